/*
 * Code-behind for a user control whose content is set in XAML; it only loads that component.
 */
using System.Windows.Controls;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
