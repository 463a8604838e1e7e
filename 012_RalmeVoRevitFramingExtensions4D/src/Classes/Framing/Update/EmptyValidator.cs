/*
 * Opening-curve validator that accepts every curve without inspecting it.
 */
using Autodesk.Revit.DB;

namespace RalmeVo.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never read, so even null is accepted.
            return true;
        }
    }
}
