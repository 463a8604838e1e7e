/*
 * Defines the inner and outer sheathing layout tabs. Both carry the TAG SheathingLayoutTab and the
 * same SheathingLayout image folder, and each uses its own caption key and image name: Tab1 for
 * the inner tab, Tab2 for the outer.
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
using RalmeVo.Revit.FramingExtensions4D;

using RalmeVo.Revit.FramingExtensions4D.Classes.Utils;
using Ac.WpfControls.TreeConfiguration.Tabs.ProviderFactories;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public SheatingLayoutInnerTabProvider()
        {
            // This TAG is used by both classes in this file.
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Runs last, so the preview paths use Sheathing_LayoutTree_Tab1 together with the
            // host-dependent root chosen by the base class.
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
    /// Outer counterpart of SheatingLayoutInnerTabProvider, built the same way apart from the
    /// caption and the image name.
    /// </summary>
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public SheatingLayoutOuterTabProvider()
        {
            // Identical TAG to the inner layout tab.
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Resolves Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png after
            // the folder and name are assigned.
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
