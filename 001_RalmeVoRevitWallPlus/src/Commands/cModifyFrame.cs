/*
 * Revit external command that passes the change of framing parameters to a new Core object. It
 * fills in the running application, an action key, a localized transaction name and an optional
 * callback, starts Core, and returns Core's Result to Revit.
 */
using Autodesk.Revit.Attributes;
using System;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace RalmeVo.Revit.WallPlus.Commands
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyFrame : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return cModifyFrame.Start(commandData.Application);

        }
        public static Result Start(UIApplication uiApp, Action calledFromCLT = null, bool checkForLicence = true)
        {
            Core core = new Core();
            core.UiApp = uiApp;
            core.Action = "cModifyFrame";
            core.TransactionName = Ac.Mui.Localization.GetString("cChangeFramingParametersDEBUG");
            core.CalledFromCLT = calledFromCLT;
            // Execute always uses the default true, so it always calls Start. StartProtected is
            // reached only when code calling Start directly passes false.
            if (checkForLicence)
            {
                core.Start();
            }
            else
            {
                core.StartProtected();
            }

            return core.Result;
        }
    }
}
