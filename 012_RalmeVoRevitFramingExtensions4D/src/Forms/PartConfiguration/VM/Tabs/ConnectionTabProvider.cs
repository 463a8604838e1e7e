/*
 * Defines the T-connection inner sheathing tab. It takes its caption from Localization, uses the
 * TConnectionTree_Tab1 images in the T folder, and carries a settable IsModification flag.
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

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        #region ConstructorPartDimensionsTreeCaptionProvider.
        public ConnectionTabProvider()
        {
            // The L and V corner tabs use this same TAG string.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";
            // Must follow the two image assignments, because SetDefaultImages reads them when it
            // builds the TConnectionTree_Tab1 paths.
            SetDefaultImages();
        }
        #endregion

        #region Properties.
        /// <summary>
        /// Plain auto-property with no change notification; it is false until a caller sets it.
        /// </summary>
        public bool IsModification { get; set; }
        #endregion

        #region Methods.
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion
    }
}
