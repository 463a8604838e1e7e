namespace RalmeVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the collapsable main window.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
