/*
 * Shows a configuration-selection dialog bound to its view model and closes it when the view model
 * raises Close. The bool carried by that event becomes DialogResult, so the caller of ShowDialog
 * receives it. Both close paths unsubscribe from the view model. The cast inside them requires the
 * DataContext to be a ConfigurationSelectionMainViewModel.
 */
using System.ComponentModel;
using System.Windows;
using RalmeVo.Common.UI.ViewInitialization;
using RalmeVo.Common.UI.ViewInitialization.ViewInitiliazers;
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalmeVo.Wpf.Preload;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Uses an initializer that applies no extra setup to the window.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer()) { }
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// If the user closes the window, the handler only detaches; DialogResult keeps its
        /// default.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
