using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once when the window is shown. There are no stored dimension configurations in
        /// this build, so there is nothing to load.
        /// </summary>
        public void Load()
        {
        }
    }
}
