/*
 * Code-behind for a dimension configuration user control whose content is defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Application = System.Windows.Application;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
