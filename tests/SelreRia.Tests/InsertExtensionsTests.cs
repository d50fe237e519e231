using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using SelreRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreRia.Revit.InsertExtensions.Model;
using SelreRia.Revit.InsertExtensions.Model.Base;
using SelreRia.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace SelreRia.Tests
{
    public class InsertExtensionsTests
    {
        private class CountingSearcher : IElementSearcher
        {
            public List<Tuple<Element, Transform>> Candidates = new List<Tuple<Element, Transform>>();
            public int Calls;

            public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost, SDRule rule)
            {
                Calls++;
                return Candidates;
            }
        }

        private static readonly Line IntersectionLine = Line.CreateBound(new XYZ(-5, 0, 0), new XYZ(5, 0, 0));
        private readonly Document _doc = new Document();
        private readonly CountingSearcher _searcher = new CountingSearcher();
        private readonly ElementHost _host;

        public InsertExtensionsTests()
        {
            // The host's document lies 10 along X, so a candidate at world X = 10 is at host X = 0.
            _host = new ElementHost(_doc.Add(new Wall(null)), Transform.CreateTranslation(new XYZ(10, 0, 0)));
            AddCandidate(new XYZ(10, -5, 0), new XYZ(10, 5, 0));
            AddCandidate(new XYZ(50, -5, 0), new XYZ(50, 5, 0));
            AddCandidate(new XYZ(0, 1, 0), new XYZ(20, 1, 0));
            AddCandidate(new XYZ(12, 0, -3), new XYZ(12, 0, 3));
            _searcher.Candidates.Add(Tuple.Create((Element)_doc.Add(new Wall(null)), Transform.Identity));
        }

        private void AddCandidate(XYZ start, XYZ end)
        {
            var beam = _doc.Add(new FamilyInstance(null, StructuralType.Beam));
            beam.Location = new LocationCurve(Line.CreateBound(start, end));
            _searcher.Candidates.Add(Tuple.Create((Element)beam, Transform.Identity));
        }

        [Fact]
        public void CachedFinderSearchesOnceAndKeepsCrossingCandidates()
        {
            var finder = new CachedIntersectionFinder(_host, new SDRule(), _searcher);
            var empty = new List<Plane>();
            var found = finder.FindIntersectingElements(IntersectionLine, empty, new List<XYZ>());
            Assert.Equal(finder.FindIntersectingElements(IntersectionLine, empty, new List<XYZ>()), found);
            Assert.Equal(5, finder.FindElementsAround().Count);
            Assert.Equal(1, _searcher.Calls);

            Assert.Equal(new[] { _searcher.Candidates[0].Item1, _searcher.Candidates[3].Item1 }, found.Select(f => f.Item1));
            Assert.True(found[0].Item4.IsAlmostEqualTo(XYZ.Zero));
            Assert.True(found[0].Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, -5, 0)));
            Assert.True(found[1].Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.Same(IntersectionLine, found[0].Item5);
        }

        [Fact]
        public void PlanesAndDirectionsNarrowTheCrossings()
        {
            var finder = new IntersectionsFinder(_host, new SDRule(), _searcher);
            var groundPlane = Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero);
            var sidePlane = Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(2, 0, 0));
            var none = new List<XYZ>();

            Assert.Equal(2, finder.FindIntersectingElements(IntersectionLine, new List<Plane> { groundPlane }, none).Count);
            Assert.Equal(new[] { _searcher.Candidates[3].Item1 },
                finder.FindIntersectingElements(IntersectionLine, new List<Plane> { sidePlane }, none).Select(f => f.Item1));
            Assert.Equal(new[] { _searcher.Candidates[0].Item1 },
                finder.FindIntersectingElements(IntersectionLine, new List<Plane>(), new List<XYZ> { -XYZ.BasisY }).Select(f => f.Item1));
            Assert.Equal(3, _searcher.Calls);
        }
    }
}
