using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreRia.Revit.InsertExtensions.Model.Base;
using SelreRia.Revit.InsertExtensions.Searching.ElementSearchers;

namespace SelreRia.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host whose location lines cross a given line.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// The candidates around the host, each with the transform of its document.
        /// </summary>
        public List<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight().ToList();
        }

        /// <summary>
        /// Each candidate whose location line crosses the intersection line, with its transform, its
        /// line in host coordinates, the crossing point and the intersection line. The crossing must
        /// lie on one of the planes and the candidate run along one of the directions; an empty list
        /// narrows nothing.
        /// </summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.GetElementsAround(_elementHost, _rule);
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            var toHost = _elementHost.Transform.Inverse;
            foreach (var candidate in GetIntersectingElementsLight())
            {
                if (!((candidate.Item1.Location as LocationCurve)?.Curve is Line location))
                {
                    continue;
                }
                var line = (Line)location.CreateTransformed(candidate.Item2).CreateTransformed(toHost);
                var crossing = GetCrossing(line, intersectionLine);
                if (crossing == null
                    || (elementPlanes.Count > 0 && !elementPlanes.Any(p => Math.Abs(p.Normal.DotProduct(crossing - p.Origin)) <= Tolerance))
                    || (intersectionSearchDirections.Count > 0 && !intersectionSearchDirections.Any(d => line.Direction.CrossProduct(d.Normalize()).GetLength() <= Tolerance)))
                {
                    continue;
                }
                yield return Tuple.Create(candidate.Item1, candidate.Item2, line, crossing, intersectionLine);
            }
        }

        /// <summary>
        /// The point where the two lines meet within their bounds, or null where they are parallel or
        /// pass each other.
        /// </summary>
        private static XYZ GetCrossing(Line line1, Line line2)
        {
            var normal = line1.Direction.CrossProduct(line2.Direction);
            var squaredLength = normal.DotProduct(normal);
            if (squaredLength <= Tolerance)
            {
                return null;
            }
            var between = line2.Origin - line1.Origin;
            var position1 = between.CrossProduct(line2.Direction).DotProduct(normal) / squaredLength;
            var position2 = between.CrossProduct(line1.Direction).DotProduct(normal) / squaredLength;
            var point = line1.Origin + line1.Direction * position1;
            return point.IsAlmostEqualTo(line2.Origin + line2.Direction * position2) && IsWithin(line1, position1) && IsWithin(line2, position2)
                ? point
                : null;
        }

        private static bool IsWithin(Line line, double position)
        {
            return !line.IsBound || (position >= -Tolerance && position <= line.GetEndPoint(1).DistanceTo(line.Origin) + Tolerance);
        }
    }
}
