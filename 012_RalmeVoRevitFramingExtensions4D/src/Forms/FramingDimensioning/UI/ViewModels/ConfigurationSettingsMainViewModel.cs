/*
 * Configuration settings view model; it has only the Close event and CloseView it inherits.
 */
using RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
