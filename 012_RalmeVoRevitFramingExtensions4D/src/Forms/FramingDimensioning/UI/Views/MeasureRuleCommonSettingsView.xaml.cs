/*
 * Loads a user control from XAML and then turns the OrderedMeasureDetails element into both a drag
 * source and a drop target, using the GongSolutions drag-and-drop library. Its items can then be
 * dragged and dropped within it.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
