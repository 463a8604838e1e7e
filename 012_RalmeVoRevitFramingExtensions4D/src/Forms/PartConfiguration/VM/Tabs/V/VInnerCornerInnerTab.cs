/*
 * Defines the V-connection tab for the inner sheathing at the inner corner. It reuses the L tab
 * image name LConnectionTree_Tab2 but loads it from the V folder, and it carries an IsModification
 * flag.
 */
using System.Windows;
using System.Windows.Controls;
using Ac.Mui;
using Ac.WpfControls.TreeConfiguration.Classes;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using RalmeVo.Revit.FramingExtensions4D;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab:
        MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            // The same TAG as the L and T connection tabs.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";
            // The image name matches an L tab, but the paths resolve under the V folder set just
            // above.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
