/*
 * Revit external command for structural connections. It sets up a new Core with the running
 * application, the action key and a localized transaction name, then starts it and returns the
 * Result that Core holds afterwards.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;

namespace RalmeVo.Revit.WallPlus
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyStructuralConnections : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Core core = new Core();
            core.UiApp = commandData.Application;
            core.Action = "cModifyStructuralConnections";
            core.TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralConnections");
            core.Start();
            return core.Result;
        }
    }
}
