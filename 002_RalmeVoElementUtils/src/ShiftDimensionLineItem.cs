using Autodesk.Revit.DB;

namespace RalmeVo.ElementUtils
{
    /// <summary>
    /// Value type: copies are independent, and the reference-type fields default to null until set.
    /// </summary>
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        /// <summary>
        /// Единичный вектор от основной линии к элементу
        /// </summary>
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
