/*
 * Defines a hover-image tab with the same TAG string, caption key and CNC_Mark_Tab images as
 * ElementIdNameConfigTab; the one difference is that its RefreshTabImages takes an
 * AdvancedConfigVM.
 */
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;
using RalmeVo.Wpf.Extensions.Base;
using System.Text;
using System.Xml.Serialization;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RalmeVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RalmeVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public ElementNamingConfigTab()
        {
            // A lookup by TAG matches this tab under the string ElementIdNameConfigTab, the same
            // value the other identification tab uses.
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            // Called after the path and name are set. The images then stay fixed until a hover or
            // another call recomputes them.
            SetDefaultImages();
        }
        #endregion

        #region Methods.
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
        #endregion
    }
}
