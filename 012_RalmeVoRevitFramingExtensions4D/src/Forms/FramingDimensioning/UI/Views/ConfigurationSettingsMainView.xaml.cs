/*
 * Shows a settings dialog bound to its view model and handles two ways of closing it. When the
 * view model raises Close, CloseView detaches the Closing handler first, then applies the given
 * result. When the user closes the window, ViewClosing tells the view model CloseView(false), sets
 * DialogResult false and clears DataContext. Each handler removes itself, so the two paths do not
 * run into each other.
 */
using System.ComponentModel;
using System.Windows;
using RalmeVo.Common.UI.ViewInitialization;
using RalmeVo.Common.UI.ViewInitialization.ViewInitiliazers;
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) {}
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Removed first so a second Closing event does not run the cleanup again.
            Closing -= ViewClosing;

            var viewModel = ((ConfigurationSettingsMainViewModel)DataContext);
            viewModel.Close -= CloseView;
            // Runs after unsubscribing, so a Close event raised by the view model here does not
            // reach this view.
            viewModel.CloseView(false);

            DialogResult = false;
            // Clearing the DataContext detaches the bindings from the view model.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detached before Close so ViewClosing cannot overwrite the result with false.
            Closing -= ViewClosing;

            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
