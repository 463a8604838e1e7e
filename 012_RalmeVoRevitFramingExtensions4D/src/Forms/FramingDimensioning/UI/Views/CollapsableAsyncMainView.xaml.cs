/*
 * Runs a window for an AsyncMainViewModel that can shrink to a narrow strip and widen again
 * through a collapse button taken from its template. Once the window has settled on its width, the
 * size handler stores that width as the expanded width. It then switches SizeToContent to height
 * only and pins Width, so later toggles can set Width directly. Any collapse requested through
 * SetStartAsCollapsed before that point is applied then. When the native handle exists, the window
 * asks DWM for square corners and hides its minimize and maximize buttons. The button click swaps
 * between the two widths, the arrow icon and the title.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalmeVo.Wpf.Preload;
using RalmeVo.Wpf.Styles.Controls;
using RalmeVo.Wpf.Styles.Helpers;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Native DWM call used only by SetWindowSharpCorners; its return code is not read.
        /// </summary>
        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
        /// <summary>
        /// Collapsed width in device-independent units, shared by SetStartAsCollapsed, IsCollapsed
        /// and the toggle.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Stays 0 until the size handler stores the expanded width, and that 0 is the handler's
        /// "not yet captured" test.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Set by SetStartAsCollapsed so the collapse is repeated once, right after the expanded
        /// width has been captured.
        /// </summary>
        private bool _startCollapsed = false;
        /// <summary>
        /// Title to restore on expand; it can be null because the constructor parameter defaults to
        /// null.
        /// </summary>
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;

            // Preloader.Load runs before InitializeComponent, ahead of XAML parsing.
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;

            // Runs in addition to the OnSourceInitialized override below; both need the native
            // handle that exists only from this event onward.
            SourceInitialized += OnSourceInitialized;
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
            
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            DwmWindowCornerPreference preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // Passes the enum by reference with a byte size of 4, which matches the size of its
            // int backing type.
            DwmSetWindowAttribute(hwnd, 33, ref preference, 4);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            ((Window)((FrameworkElement)sender).TemplatedParent).Close();
        }


        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double newWidth = e.NewSize.Width;
            double prevWidth = e.PreviousSize.Width;

            // The first SizeChanged arrives with PreviousSize 0 and is skipped, so the capture
            // happens on a later change: for 0→800 then 800→820, the stored width is 820.
            if (_widthOnStart == 0 && prevWidth != 0)
            {
                _widthOnStart = newWidth;

                // Height keeps following content, but width no longer does, so the explicit Width
                // set next and by later toggles takes effect.
                SizeToContent = SizeToContent.Height;
                Width = newWidth;


                if (_startCollapsed)
                {
                    SetStartAsCollapsed();

                    // Cleared so the collapse is not applied again on a later resize.
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // The button is a template part; without it, no click handler is attached and
            // collapsing only happens in code.
            var btnCollapse = GetTemplateChild("btnCollapse");

            if (btnCollapse != null)
            {
                ((System.Windows.Controls.Button)btnCollapse).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Sets the flag before changing Width, so the size handler can reapply the collapse if the
        /// expanded width is not yet captured.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;

            var btnCollapse = GetTemplateChild("btnCollapse");
            
            Width = _widthCollapsed;

            // Shows the right-arrow icon, the same one the toggle uses for the collapsed state.
            if (btnCollapse != null)
            {
                (((Button)btnCollapse).Content as XamlImage)
                        .SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Allows a tolerance of 1 unit, so 59.4 counts as collapsed; the toggle below instead
            // uses an exact comparison.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Only an exact 59 expands; any other width collapses the window.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;

                (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                // The title is emptied while collapsed and restored from the constructor argument
                // on expand.
                Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // Hides the minimize and maximize buttons through a helper extension, once the handle
            // exists.
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
