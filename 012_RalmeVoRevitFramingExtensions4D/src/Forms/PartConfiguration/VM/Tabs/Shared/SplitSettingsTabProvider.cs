/*
 * Defines the special layout split settings tab, a parameterless hover-image tab that reuses the
 * Sheathing_LayoutTree_Tab2 images from the SheathingLayout folder.
 */
using System.Text;
using System.Windows.Controls;
using Ac.WpfControls.TreeConfiguration.Classes;
using Ac.Mui;
using System.Windows;
using System.Xml.Serialization;
using RalmeVo.Wpf.Extensions.Base;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using RalmeVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RalmeVo.Revit.FramingExtensions4D.Classes.Utils;
using Ac.WpfControls.TreeConfiguration.Tabs.ProviderFactories;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            // The caption key is passed with an English text argument; no group box caption is
            // assigned.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Resolves the default paths from the outer-sheathing image name, so this tab shows
            // the same preview files as the outer layout tabs.
            SetDefaultImages();
        }
        #endregion

        #region Methods.
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }
        #endregion
    }
}
