/*
 * Defines a plain tree tab that derives from TreeViewTabProviderBase rather than the hover-image
 * base, so it has no preview images or mouse commands.
 */
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Windows.Controls;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        #region Constructor.
        public TreeWindowTab(string displayName, string tag)
            :base()
        {
            // The tag and the caption are taken exactly as the caller passes them, with no
            // localization lookup.
            this.TAG = tag;
            this.DisplayName = displayName;
        }
        #endregion
    }
}
