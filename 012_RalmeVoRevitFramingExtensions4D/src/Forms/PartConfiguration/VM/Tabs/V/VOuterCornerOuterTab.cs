/*
 * Defines the V-connection tab for the outer sheathing at the outer corner. It loads
 * LConnectionTree_Tab3 images from its V folder and carries an IsModification flag.
 */
using System.Windows;
using System.Windows.Controls;
using Ac.Mui;
using Ac.WpfControls.TreeConfiguration.Classes;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using RalmeVo.Revit.FramingExtensions4D;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab:
        MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            // This TAG is shared with the other corner connection tabs.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";
            // Computes the default 2D and 3D paths from the V Outer-Corner-Outer-Sheating folder
            // after it is assigned.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
