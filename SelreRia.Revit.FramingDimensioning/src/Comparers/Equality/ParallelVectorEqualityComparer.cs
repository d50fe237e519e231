using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreRia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            var direction1 = vector1.Normalize();
            var direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(-direction2);
        }

        /// <summary>
        /// Built from the absolute components of the unit vector, which opposite vectors share.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            var direction = vector.Normalize();
            return Tuple.Create(Math.Round(Math.Abs(direction.X), 6), Math.Round(Math.Abs(direction.Y), 6),
                Math.Round(Math.Abs(direction.Z), 6)).GetHashCode();
        }
    }
}
