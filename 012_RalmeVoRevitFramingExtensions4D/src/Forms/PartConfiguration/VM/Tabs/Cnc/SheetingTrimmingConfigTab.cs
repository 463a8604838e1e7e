/*
 * Sets up the sheathing trimming tab of the CNC part configuration view: the constructor assigns
 * its tag, localized caption and image path and name, then calls the base class to load default
 * images.
 */
using RalmeVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheetingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SheetingTrimmingConfigTab()
        {
            TAG = nameof(SheetingTrimmingConfigTab);
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming",
                "Sheathing Trimming");
            // The WPF pack URI points at image resources built into this assembly, not at files on
            // disk.
            BaseImagePath = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration" +
                $"\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SheathingTrimming_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {

        }
    }
}
