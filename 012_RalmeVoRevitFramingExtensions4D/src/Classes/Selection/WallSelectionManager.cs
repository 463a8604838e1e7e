/*
 * Collects the walls from the user's current Revit selection by fetching selected elements in the
 * tool's categories through SelectionUtils, then keeping only the Wall instances.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalmeVo.ElementUtils;

namespace RalmeVo.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc)
        {
            // The category list is read from GLOBAL_STATE on each call.
            var selectedWalls = SelectionUtils.GetElementsFromSelection(uiDoc, GLOBAL_STATE.GetBuiltinCategoriesOfToolInt());

            return ElementWallsToWalls(selectedWalls);
        }

        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            var wallList = new List<Wall>();

            foreach (var w in selectedWalls)
            {
                // Elements that are not Wall instances are skipped without error, so an empty or
                // wall-free selection returns an empty list.
                if(w is Wall wall)
                {
                    wallList.Add(wall);
                }
            }

            return wallList;
        }
    }
}
