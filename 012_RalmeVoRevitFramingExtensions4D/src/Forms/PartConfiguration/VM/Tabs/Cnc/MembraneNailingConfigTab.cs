/*
 * Defines the membrane nailing tab, a parameterless hover-image tab that uses its own
 * MembraneNailing_Tab images from the CNC folder.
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
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            // The key and the English text are handed to the localization helper together; only
            // the tab caption is set, not the group box caption.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "MembraneNailing_Tab";
            // Builds MembraneNailing_Tab_2D.png and MembraneNailing_Tab_3D.png under the resolved
            // folder, so these files must exist there.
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
