/*
 * Defines the exterior sheathing nailing tab. Unlike the parameterless CNC tabs, its caller
 * supplies localization keys and default texts for both the tab caption and the group box caption.
 * The tag and the CNC_Nailing_Tab1 images are fixed.
 */
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;
using RalmeVo.Wpf.Extensions.Base;
using System.Text;
using System.Xml.Serialization;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Microsoft.Win32;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RalmeVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RalmeVo.Revit.FramingExtensions4D.Classes.Utils;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Controls;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            // Each key is passed together with its default text, and the two captions are resolved
            // independently, so they can differ.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Image paths are computed here from the folder and name above, using the host type
            // and tool state current at construction.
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
