/*
 * Defines the L-connection tab for the inner sheathing at the outer corner. It draws the
 * LConnectionTree_Tab1 images from the Outer-Corner-Inner-Sheating folder and carries an
 * IsModification flag.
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

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region ConstructorPartDimensionsTreeCaptionProvider.
        public LOutterCornerInnerTabProvider()
        {
            // The TAG is shared with the other corner connection tabs rather than unique to this
            // class.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";
            // Must follow the folder and name assignments, since the default image paths are built
            // from them at this moment.
            SetDefaultImages();
        }
        #endregion

        #region Properties.
        /// <summary>
        /// Plain flag with no change notification, false until set.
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
