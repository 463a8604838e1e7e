// Stand-in for Revit's API (namespace Autodesk.Revit.UI); see DB.cs. Revit shows a task dialog to
// the user; here it is written to standard output.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }

    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    /// <summary>
    /// A command that Revit creates from the add-in manifest and calls.
    /// </summary>
    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }

    public class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
        }

        public UIDocument ActiveUIDocument { get; }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public Selection.Selection Selection { get; } = new Selection.Selection();
    }
}

namespace Autodesk.Revit.UI.Selection
{
    /// <summary>
    /// The ids of the elements the user has selected.
    /// </summary>
    public class Selection
    {
        private List<ElementId> _elementIds = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() => _elementIds;

        public void SetElementIds(ICollection<ElementId> elementIds) => _elementIds = new List<ElementId>(elementIds);
    }
}
