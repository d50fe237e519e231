using Autodesk.Revit.DB;

namespace SelreRia.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The line shifted across its direction, keeping direction and length, so that it passes
        /// through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var offset = point - line.Origin;
            var across = offset - line.Direction * offset.DotProduct(line.Direction);
            return (Line)line.CreateTransformed(Transform.CreateTranslation(across));
        }
    }
}
