/*
 * Code-behind for a measure details user control; it only calls InitializeComponent, and its
 * layout and bindings are defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
