using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Gui.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalmeVo.ElementUtils;
using RalmeVo.Licensing;
using RalmeVo.Revit.Framing;
using RalmeVo.Revit.FramingExtensions4D.Classes.Selection;

namespace RalmeVo.Revit.WallPlus
{
    /// <summary>
    /// Runs one command's action on the selected elements inside one Revit transaction. The commands
    /// set the properties, call Start (or StartProtected) and then read Result.
    /// </summary>
    public class Core
    {
        public UIApplication UiApp { get; set; }

        /// <summary>
        /// The name of the command class; it selects the operation.
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// The name of the transaction, and so of the undo entry.
        /// </summary>
        public string TransactionName { get; set; }

        /// <summary>
        /// Called after the work is committed, to report back to the code that started it.
        /// </summary>
        public Action CalledFromCLT { get; set; }

        /// <summary>
        /// Cancelled until the work is committed, so a run that never reaches it reports no success.
        /// </summary>
        public Result Result { get; set; } = Result.Cancelled;

        /// <summary>
        /// Checks the licence, then the protected start.
        /// </summary>
        public void Start()
        {
            LicencingValidation.StartIfValid(StartProtected, Licenses.CheckForWallLicense);
        }

        public void StartProtected()
        {
            var uiDoc = UiApp.ActiveUIDocument;
            var elements = GetElements(uiDoc);
            if (elements.Count == 0)
            {
                Result = Result.Cancelled;
                return;
            }

            var transaction = new Transaction(uiDoc.Document, TransactionName);
            try
            {
                transaction.Start();
                FramingEngine.Run(Action, elements);
                transaction.Commit();
                Result = Result.Succeeded;
            }
            catch (Exception exc)
            {
                transaction.RollBack();
                Result = Result.Failed;
                ExceptionHandler.Show(exc);
                return;
            }

            CalledFromCLT?.Invoke();
        }

        /// <summary>
        /// The selected elements the action works on: the walls for cModifyFrame, the elements of
        /// the action's category for the structural actions.
        /// </summary>
        private List<Element> GetElements(UIDocument uiDoc)
        {
            switch (Action)
            {
                case "cModifyFrame":
                    return WallSelectionManager.GetWallsFromSelection(uiDoc).Cast<Element>().ToList();
                case "cModifyStructuralConnections":
                    return SelectionUtils.GetElementsFromSelection(uiDoc, new List<int> { (int)BuiltInCategory.OST_StructConnections });
                case "cModifyStructuralFramings":
                    return SelectionUtils.GetElementsFromSelection(uiDoc, new List<int> { (int)BuiltInCategory.OST_StructuralFraming });
                default:
                    return new List<Element>();
            }
        }
    }
}
