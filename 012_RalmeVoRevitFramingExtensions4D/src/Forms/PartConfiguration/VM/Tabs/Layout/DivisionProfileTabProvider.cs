/*
 * Defines the inner and outer sheathing tabs for the division profile settings. They share the TAG
 * DivisionProfileTab and the SheathingLayout image folder, and differ in caption key and in image
 * name (Sheathing_LayoutTree_Tab1 for inner, Tab2 for outer).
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

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public DivisionProfileInnerTabProvider()
        {
            // Shared with DivisionProfileOuterTabProvider below, so TAG alone does not separate
            // the two.
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Called after the folder and name are set; it yields Sheathing_LayoutTree_Tab1_2D.png
            // and Sheathing_LayoutTree_Tab1_3D.png in the resolved folder.
            SetDefaultImages();
        }
        #endregion

        #region Methods.
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion
    }

    /// <summary>
    /// Outer-sheathing variant that mirrors the inner tab, with its own caption and image name.
    /// </summary>
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public DivisionProfileOuterTabProvider()
        {
            // Same TAG value as the inner division profile tab.
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // The default paths come from Sheathing_LayoutTree_Tab2 in the same SheathingLayout
            // folder used by the inner tab.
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
