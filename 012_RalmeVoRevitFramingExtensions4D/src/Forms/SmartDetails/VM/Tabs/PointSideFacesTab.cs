/*
 * Sets up the side-faces counterpart of the end-faces tab: base construction receives the add and
 * remove actions and their guards, and only the tag and image path differ.
 */
using System.Runtime.InteropServices;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using RalmeVo.Revit.MenuBuilder;
using RalmeVo.Wpf.Extensions.EventsHandlers.WeakAction;
using static RalmeVo.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointSideFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Same GDI DeleteObject binding as in the end-faces tab, taking a native handle as nint.
    /// </summary>
    [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
    public static extern bool DeleteObject(nint hObject);

    public PointSideFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        this.TAG = "PointSideFacesTab";
        // The URI is built from GetLocalizedFileName's result, so the image shown depends on the
        // localized name it returns.
        this.TabInnerImage =
            $"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
    }
}
