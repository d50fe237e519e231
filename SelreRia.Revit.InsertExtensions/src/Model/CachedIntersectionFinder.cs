/*
 * Caches the two element searches of the base finder: each override runs the base search on its
 * first call, stores the result as a list and returns that same list afterwards. Arguments given
 * after the first call are not used.
 */
using SelreRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreRia.Revit.InsertExtensions.Model.Base;
using SelreRia.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelreRia.Revit.InsertExtensions.Model {
    public class CachedIntersectionFinder : IntersectionsFinder {
        /// <summary>
        /// Stays null until the first full search; an empty result is still cached and never
        /// searched again.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher) {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections) {
            if (_cachedAroundElements == null) {
                // ToList evaluates the base sequence once, so callers enumerating the result
                // repeatedly don't repeat the search.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() {
            if (_cachedAroundElementsLight == null) {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
