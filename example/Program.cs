/*
 * Plays Revit's part in a console run. It fills a document with five elements and selects them
 * all. It then creates and executes each command that the add-in manifest lists, printing each
 * result. Last, it prints how many transactions were committed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RalmeVo.Example
{
    /// <summary>
    /// Does Revit's part: builds a document, selects its elements, reads the add-in manifest, creates
    /// each command it names and calls it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var document = new Document();
            // Document.Add numbers these 1 to 5 in order: walls 1 and 2, framing 3, connection 4,
            // door 5; no Core action selects the door's category.
            var elements = new[]
            {
                new Wall(),
                new Wall(),
                new Element { Category = new Category(BuiltInCategory.OST_StructuralFraming) },
                new Element { Category = new Category(BuiltInCategory.OST_StructConnections) },
                new Element { Category = new Category(BuiltInCategory.OST_Doors) }
            };

            var uiDocument = new UIDocument(document);
            uiDocument.Selection.SetElementIds(elements.Select(document.Add).ToList());
            var commandData = new ExternalCommandData { Application = new UIApplication(uiDocument) };

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // The manifest and the assemblies it names must sit in the executable's folder.
            var manifest = XDocument.Load(Path.Combine(folder, "RalmeVo.Revit.WallPlus.addin"));
            foreach (var addIn in manifest.Root.Elements("AddIn"))
            {
                var assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
                var className = (string)addIn.Element("FullClassName");
                var command = (IExternalCommand)assembly.CreateInstance(className);

                var message = string.Empty;
                var result = command.Execute(commandData, ref message, new ElementSet());
                Console.WriteLine(className + " -> " + result);
            }

            // Only a committed transaction adds to the undo list, so a rollback or an early return
            // adds nothing here.
            Console.WriteLine("Committed transactions: " + document.UndoList.Count);
        }
    }
}
