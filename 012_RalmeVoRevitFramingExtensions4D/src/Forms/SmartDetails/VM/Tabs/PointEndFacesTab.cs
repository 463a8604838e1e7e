/*
 * Sets up a tab view model: the constructor passes both weak tab actions and both weak guards to
 * MouseMoveChangeImageTabBase unchanged, then assigns the tab's tag and the pack URI of its inner
 * image.
 */
using System.Runtime.InteropServices;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using RalmeVo.Revit.MenuBuilder;
using RalmeVo.Wpf.Extensions.EventsHandlers.WeakAction;
using static RalmeVo.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointEndFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Binds the GDI DeleteObject function, which frees a GDI object handle and returns true on
    /// success.
    /// </summary>
    [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
    public static extern bool DeleteObject(nint hObject);

    public PointEndFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        this.TAG = "PointEndFacesTab";
        // The localized file name goes into a pack URI naming a resource compiled into the
        // RalmeVo.Revit.FramingExtensions4D assembly.
        this.TabInnerImage =
            $"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
    }
}
