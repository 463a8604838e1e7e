/*
 * Defines the inner and outer sheathing tabs for the additional opening offset settings. Both
 * carry the same TAG and take their images from the SheathingLayout folder. The inner tab uses
 * Sheathing_LayoutTree_Tab1 and the inner sheathing caption; the outer tab uses
 * Sheathing_LayoutTree_Tab2 and the outer sheathing caption.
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
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region AdditionalOpeningOffsetTabProvider.
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // Both tabs in this file carry this TAG, so the caption and the images are what tell
            // inner from outer.
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Resolves Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png; the
            // floor and steel tool states replace the Images root in this path.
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
    /// Outer-sheathing counterpart of AdditionalOpeningOffsetInnerTabProvider; only the caption key
    /// and the image name differ.
    /// </summary>
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            // Same TAG as the inner tab above.
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Builds the default paths from Sheathing_LayoutTree_Tab2, so the outer tab shows
            // different preview files from the inner one.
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
