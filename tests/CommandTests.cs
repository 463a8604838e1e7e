/*
 * Tests the three wall and structural commands against a Revit session built by Select, where each
 * test picks a mix of elements and catches console output. The public Execute entry is expected to
 * stop at the licence refusal with Cancelled, print no per-element lines and leave the undo list
 * empty. The entries behind the licence, cModifyFrame.Start and Core.StartProtected, are checked
 * for which elements they act on and in what order. They are also checked for the single undo
 * entry each successful run leaves.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalmeVo.Revit.WallPlus;
using RalmeVo.Revit.WallPlus.Commands;
using Xunit;

namespace RalmeVo.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Builds an element that carries only a category, so a test can mix categories in one
        /// selection without further setup.
        /// </summary>
        private static Element Of(BuiltInCategory category) => new Element { Category = new Category(category) };

        /// <summary>
        /// A Revit session whose active document holds the elements, all of them selected.
        /// </summary>
        private static UIApplication Select(params Element[] elements)
        {
            var document = new Document();
            var uiDocument = new UIDocument(document);
            // Each element is added to the document first and the returned ids are selected in
            // argument order, which the order-sensitive line comparisons rely on.
            uiDocument.Selection.SetElementIds(elements.Select(document.Add).ToList());
            return new UIApplication(uiDocument);
        }

        /// <summary>
        /// The lines the framing engine stand-in wrote: one for each element it was given.
        /// </summary>
        private static string[] EngineLines(string output) =>
            output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Where(line => line.Contains(": element ")).ToArray();

        /// <summary>
        /// Gives the expected lines in the same "action: element id" form and in element order;
        /// Assert.Equal against the parsed output fails on any extra, missing or reordered line.
        /// </summary>
        private static string[] EngineLines(string action, params Element[] elements) =>
            elements.Select(element => action + ": element " + element.Id).ToArray();

        /// <summary>
        /// Each command is created by reflection and driven only through IExternalCommand, the
        /// entry Revit itself calls.
        /// </summary>
        [Theory]
        [InlineData(typeof(cModifyFrame))]
        [InlineData(typeof(cModifyStructuralConnections))]
        [InlineData(typeof(cModifyStructuralFramings))]
        public void Execute_EndsAtTheRefusedLicence(Type commandType)
        {
            // The selection holds one element of each kind the commands act on, so an empty result
            // can only come from the licence check.
            var uiApp = Select(new Wall(), Of(BuiltInCategory.OST_StructuralFraming), Of(BuiltInCategory.OST_StructConnections));
            var command = (IExternalCommand)Activator.CreateInstance(commandType);
            var message = string.Empty;

            using (var console = new ConsoleCapture())
            {
                var result = command.Execute(new ExternalCommandData { Application = uiApp }, ref message, new ElementSet());

                Assert.Equal(Result.Cancelled, result);
                Assert.Contains("Warning: You don't have a license for this feature.", console.Text);
                // No per-element line means no element reached the processing step.
                Assert.Empty(EngineLines(console.Text));
            }

            // Checked after the capture is disposed; an empty undo list means no transaction was
            // recorded.
            Assert.Empty(uiApp.ActiveUIDocument.Document.UndoList);
        }

        [Fact]
        public void ModifyFrame_BehindTheLicence_FramesTheSelectedWallsOnly()
        {
            var firstWall = new Wall();
            var secondWall = new Wall();
            // Framing and a door sit between the two walls; the expected lines name only the
            // walls, first then second.
            var uiApp = Select(firstWall, Of(BuiltInCategory.OST_StructuralFraming), secondWall, Of(BuiltInCategory.OST_Doors));
            var callbacks = 0;

            using (var console = new ConsoleCapture())
            {
                // The callback must run exactly once on success, as checked after the block.
                Assert.Equal(Result.Succeeded, cModifyFrame.Start(uiApp, () => callbacks++, false));
                Assert.Equal(EngineLines("cModifyFrame", firstWall, secondWall), EngineLines(console.Text));
            }

            // Exactly one undo entry, under this fixed name, however many walls were framed.
            Assert.Equal(new[] { "Change Framing Parameters" }, uiApp.ActiveUIDocument.Document.UndoList);
            Assert.Equal(1, callbacks);
        }

        [Fact]
        public void ModifyFrame_WithNoWallSelected_IsCancelledWithoutTransaction()
        {
            // With no wall in the selection the run is Cancelled, the callback never runs and no
            // transaction is left.
            var uiApp = Select(Of(BuiltInCategory.OST_StructuralFraming), Of(BuiltInCategory.OST_Doors));
            var callbacks = 0;

            using (var console = new ConsoleCapture())
            {
                Assert.Equal(Result.Cancelled, cModifyFrame.Start(uiApp, () => callbacks++, false));
                Assert.Empty(EngineLines(console.Text));
            }

            Assert.Empty(uiApp.ActiveUIDocument.Document.UndoList);
            Assert.Equal(0, callbacks);
        }

        [Theory]
        [InlineData("cModifyStructuralConnections", BuiltInCategory.OST_StructConnections)]
        [InlineData("cModifyStructuralFramings", BuiltInCategory.OST_StructuralFraming)]
        public void StructuralAction_BehindTheLicence_WorksOnItsCategoryOnly(string action, BuiltInCategory category)
        {
            var connection = Of(BuiltInCategory.OST_StructConnections);
            var framing = Of(BuiltInCategory.OST_StructuralFraming);
            var uiApp = Select(new Wall(), connection, framing, Of(BuiltInCategory.OST_Doors));
            // TransactionName is set to the action, so the undo list check can expect the action
            // name.
            var core = new Core { UiApp = uiApp, Action = action, TransactionName = action };

            using (var console = new ConsoleCapture())
            {
                core.StartProtected();

                // For "cModifyStructuralFramings" only the framing line is expected; the wall, the
                // connection and the door must not appear.
                var expected = category == BuiltInCategory.OST_StructConnections ? connection : framing;
                Assert.Equal(EngineLines(action, expected), EngineLines(console.Text));
            }

            // StartProtected returns nothing, so the outcome is read from Result afterwards.
            Assert.Equal(Result.Succeeded, core.Result);
            Assert.Equal(new[] { action }, uiApp.ActiveUIDocument.Document.UndoList);
        }
    }
}
