/*
 * Defines the free-end end connection sheathing tab, which takes its images from the
 * Free-End-Outer folder under the name EndConnectionTree_Tab4.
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
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        #region ConstructorPartDimensionsTreeCaptionProvider.
        public FreeEndEndTabProvider()
        {
            // FreeStartEndInner and FreeStartEndOuter use this same TAG string.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Computes EndConnectionTree_Tab4_2D.png and EndConnectionTree_Tab4_3D.png from the
            // folder set just above.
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
