/*
 * Defines the interior sheathing nailing tab. It is built like the exterior one, with
 * caller-supplied caption keys and defaults and the same CNC_Nailing_Tab1 images, but it has its
 * own TAG.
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
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            // The tab caption and the group box caption come from separate key and default pairs,
            // so callers can give them different texts.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Last step, so the starting inner and outer images reflect the BaseImagePath and
            // BaseImageName just assigned.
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
