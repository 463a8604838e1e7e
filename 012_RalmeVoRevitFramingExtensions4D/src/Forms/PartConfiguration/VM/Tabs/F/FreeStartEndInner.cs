/*
 * Defines the two start-end connection tabs, one for the inner and one for the outer sheathing.
 * Both share one TAG and differ only in caption key, image folder and image name
 * (EndConnectionTree_Tab1 versus EndConnectionTree_Tab2).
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
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        #region Consturctor.
        public FreeStartEndInner()
        {
            // The same TAG value as the free-end end tab, so TAG alone does not distinguish these
            // end connection tabs.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
            // Builds the inner tab's default paths from the Start-End-Connection-Inner folder.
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
    /// Outer-sheathing counterpart of FreeStartEndInner, with its own folder and image name.
    /// </summary>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        #region Constructor.
        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath =
                @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";
            // Builds EndConnectionTree_Tab2_2D.png and EndConnectionTree_Tab2_3D.png under
            // Start-End-Connection-Outer, after the folder and name are set.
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
