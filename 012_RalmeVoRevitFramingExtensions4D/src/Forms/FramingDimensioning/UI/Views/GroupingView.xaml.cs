/*
 * User control that only loads its XAML content.
 */
using System.Windows.Controls;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GroupingView : UserControl
    {
        public GroupingView() => InitializeComponent();
    }
}
