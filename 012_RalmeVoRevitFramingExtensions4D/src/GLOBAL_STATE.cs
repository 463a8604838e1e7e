using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalmeVo.Revit.FramingExtensions4D
{
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// The built-in categories, as their integer ids, that the current tool works on. The wall
        /// tool is the one in this build, and it works on walls.
        /// </summary>
        public static List<int> GetBuiltinCategoriesOfToolInt()
        {
            return new List<int> { (int)BuiltInCategory.OST_Walls };
        }
    }
}
