/*
 * Compares Revit lines for hash sets and dictionaries: equality comes from
 * LineUtils.AreLinesEqual, and the hash comes from the text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SelreRia.Geometry {
    public class LineComparer : IEqualityComparer<Autodesk.Revit.DB.Line> {
        public bool Equals(Autodesk.Revit.DB.Line x, Autodesk.Revit.DB.Line y) {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Autodesk.Revit.DB.Line obj) {
            try {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch {
            }

            // Used only when reading an endpoint throws; it falls back to the line object's own
            // hash.
            return obj.GetHashCode();
        }
    }
}
