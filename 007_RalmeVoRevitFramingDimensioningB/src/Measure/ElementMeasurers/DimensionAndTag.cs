/*
 * Holds a Revit dimension and an independent tag together as one value.
 */
using Autodesk.Revit.DB;

namespace RalmeVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments unchanged; neither is checked for null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            this.Dimension = dimension;
            this.Tag = tag;
        }
    }
}
