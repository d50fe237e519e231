using Autodesk.Revit.DB;

namespace SelreRia.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// Index 0 is the start and 1 the end; an unbound curve throws.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
