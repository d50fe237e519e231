/*
 * Two lines compare equal when the vector comparer judges their directions equal; their positions
 * and lengths are ignored.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SelreRia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
  public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    public ParallelLinesDirectionEqualityComparer() {
      Initialize();
    }

    public void Initialize() {
      _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line line1, Line line2) {
      return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    /// <summary>
    /// Hashing only the direction keeps GetHashCode consistent with Equals, so lines with matching
    /// directions share a hash bucket.
    /// </summary>
    public int GetHashCode(Line line) {
      return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }
  }
}
