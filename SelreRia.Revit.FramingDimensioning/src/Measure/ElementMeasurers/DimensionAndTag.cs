/*
 * Holds a Revit Dimension and an IndependentTag together as one value, with both properties
 * settable after construction.
 */
using Autodesk.Revit.DB;

namespace SelreRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension
        {
            get;
            set;
        }
        public IndependentTag Tag
        {
            get;
            set;
        }

        /// <summary>
        /// Stores both arguments as given, with no null checks, so either property may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
