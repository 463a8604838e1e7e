using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RalmeVo.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The selected elements whose category is one of the given built-in categories; an empty
        /// list when none is.
        /// </summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc, List<int> categories)
        {
            var doc = uiDoc.Document;

            return uiDoc.Selection.GetElementIds()
                .Select(doc.GetElement)
                .Where(element => element?.Category != null && categories.Contains(element.Category.Id.IntegerValue))
                .ToList();
        }
    }
}
