using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreRia.Geometry;
using SelreRia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using SelreRia.Revit.FramingDimensioning.BusinessLogic.Measure;
using SelreRia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace SelreRia.Tests
{
    public class GeometryTests
    {
        private static Line Line(double x1, double y1, double x2, double y2) =>
            Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

        [Fact]
        public void LineComparerMatchesSameEndPoints()
        {
            var comparer = new LineComparer();
            Assert.True(comparer.Equals(Line(0, 0, 5, 1), Line(5, 1, 0, 0)));
            Assert.False(comparer.Equals(Line(0, 0, 5, 1), Line(0, 0, 5, 2)));

            var lines = new HashSet<Line>(comparer) { Line(0, 0, 5, 1), Line(0, 0, 5, 1), Line(0, 0, 5, 2) };
            Assert.Equal(2, lines.Count);
            // An unbound line has no end points to hash, so it falls back to its own hash.
            lines.Add(Autodesk.Revit.DB.Line.CreateUnbound(XYZ.Zero, XYZ.BasisX));
            Assert.Equal(3, lines.Count);
        }

        [Fact]
        public void ParallelLinesGroupTogether()
        {
            var groups = new[] { Line(0, 0, 1, 0), Line(5, 5, 2, 5), Line(0, 0, 0, 3), Line(0, 0, 1, 1), Line(3, 3, 4, 4) }
                .GroupBy(l => l, new ParallelLinesDirectionEqualityComparer())
                .Select(g => g.Count());
            Assert.Equal(new[] { 2, 1, 2 }, groups);
        }

        [Fact]
        public void MeasurementMovesAcrossToThePoint()
        {
            var measurement = new MeasurementBase { MeasureLine = Line(0, 0, 4, 0) };
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MoveTo(new XYZ(10, 3, 0));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 3, 0)));

            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }
    }
}
