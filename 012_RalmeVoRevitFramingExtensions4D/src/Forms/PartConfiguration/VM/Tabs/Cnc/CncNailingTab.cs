/*
 * Defines the CNC nailing tab, a hover-image tab whose constructor fills in its tag, localized
 * captions and image location, then computes its starting images.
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
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            // The same localization key feeds both the tab caption and the group box caption, so
            // the two always match.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs after BaseImagePath and BaseImageName are set because the paths are built from
            // them now. With the general host state this gives CNC_Nailing_Tab1_2D.png and
            // CNC_Nailing_Tab1_3D.png in the CNC folder; floor or steel states swap the resource
            // root.
            SetDefaultImages();
        }
        #endregion
    }
}
