/*
 * Shows the dimension-configuration dialog and ties its lifetime to its view model. After the
 * first Loaded event, it calls the view model's Load once, while the window is on screen. A Close
 * event from the view model sets DialogResult to the given value. A user-initiated close tells the
 * view model CloseView(false), sets DialogResult false and clears DataContext. Each handler
 * unsubscribes itself, so Load runs once and the two close paths cannot both report a result.
 */
using System.ComponentModel;
using System.Windows;
using RalmeVo.Common.UI.ViewInitialization;
using RalmeVo.Common.UI.ViewInitialization.ViewInitiliazers;
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalmeVo.Wpf.Preload;
using Application = System.Windows.Application;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) { }
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            // The view model's Load is deferred until the visual tree is loaded, rather than run
            // in the constructor.
            Loaded += Load;
            
            viewModel.Close += CloseView;
            
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Removed first so a repeated Closing event does not run the cleanup again.
            Closing -= ViewClosing;

            var viewModel = ((DimensionConfigurationMainViewModel)DataContext);
            viewModel.Close -= CloseView;
            // Called after unsubscribing, so a Close event raised inside it does not call back
            // into CloseView.
            viewModel.CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detached before Close, so ViewClosing does not replace the chosen result with false.
            Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // Removed before the call so Load runs once even if Loaded fires again.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
