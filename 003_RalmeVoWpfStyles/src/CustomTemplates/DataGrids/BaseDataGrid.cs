/*
 * Subclasses WPF's DataGrid to add two boolean dependency properties, both false by default, and
 * to look up its default style under its own type instead of DataGrid's.
 */
namespace RalmeVo.Wpf.Styles.CustomTemplates.DataGrids
{
    using System.Windows;
    using System.Windows.Controls;

    public class BaseDataGrid : DataGrid
    {
        /// <summary>
        /// Registered without a change callback, so setting it does nothing in this class; only
        /// styles, triggers or bindings that read it react.
        /// </summary>
        public static readonly DependencyProperty NoScrollProperty = DependencyProperty.Register("NoScroll", typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));

        public static readonly DependencyProperty RowHeadersVisibleProperty = DependencyProperty.Register("RowHeadersVisible", typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));

        static BaseDataGrid()
        {
            // Without this override the inherited DataGrid style would apply, so a style keyed by
            // this type must exist to supply the template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseDataGrid), new FrameworkPropertyMetadata(typeof(BaseDataGrid)));
        }

        public bool NoScroll
        {
            get { return (bool)GetValue(NoScrollProperty); }
            set { SetValue(NoScrollProperty, value); }
        }

        public bool RowHeadersVisible
        {
            get { return (bool)GetValue(RowHeadersVisibleProperty); }
            set { SetValue(RowHeadersVisibleProperty, value); }
        }
    }
}
