using Autodesk.Revit.DB;

namespace SelreRia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when they have the same end points, in either order, within Revit's
        /// tolerance.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            var start1 = CurveUtils.GetEndPoint(line1, 0);
            var end1 = CurveUtils.GetEndPoint(line1, 1);
            var start2 = CurveUtils.GetEndPoint(line2, 0);
            var end2 = CurveUtils.GetEndPoint(line2, 1);
            return (start1.IsAlmostEqualTo(start2) && end1.IsAlmostEqualTo(end2))
                || (start1.IsAlmostEqualTo(end2) && end1.IsAlmostEqualTo(start2));
        }
    }
}
