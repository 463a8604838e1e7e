/*
 * Lets hash-based collections compare Revit lines with the LineUtils equality test, hashing each
 * line from the text of its two endpoints.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace RalmeVo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) =>
            LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                var point0 = CurveUtils.GetEndPoint(obj, 0);
                var point1 = CurveUtils.GetEndPoint(obj, 1);
                return (point0.ToString() + point1.ToString()).GetHashCode();
            }
            catch { }

            // If reading either endpoint throws, the line object's own hash code is used instead.
            return obj.GetHashCode();
        }
    }
}
