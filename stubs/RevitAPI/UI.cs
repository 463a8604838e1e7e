// Stand-in for Revit's API (namespace Autodesk.Revit.UI); see DB.cs. Revit shows a task dialog to
// the user; here it is written to standard output.
using System;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
