// Stand-in for Revit's geometry classes (Curve, Line, Transform, Plane): the same names and shapes,
// doing the real math.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        public abstract bool IsBound { get; }

        /// <summary>
        /// Index 0 is the start and 1 the end; an unbound curve has no end points and throws.
        /// </summary>
        public abstract XYZ GetEndPoint(int index);

        public abstract Curve CreateTransformed(Transform transform);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ origin, XYZ direction, XYZ end)
        {
            Origin = origin;
            Direction = direction;
            _start = end == null ? null : origin;
            _end = end;
        }

        public XYZ Origin { get; }
        public XYZ Direction { get; }
        public override bool IsBound => _end != null;

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1.IsAlmostEqualTo(endpoint2))
            {
                throw new ArgumentException("The curve is too short.");
            }
            return new Line(endpoint1, (endpoint2 - endpoint1).Normalize(), endpoint2);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            return new Line(origin, direction.Normalize(), null);
        }

        public override XYZ GetEndPoint(int index)
        {
            if (!IsBound)
            {
                throw new InvalidOperationException("The curve is unbound.");
            }
            if (index < 0 || index > 1)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            return index == 0 ? _start : _end;
        }

        public override Curve CreateTransformed(Transform transform)
        {
            return IsBound
                ? CreateBound(transform.OfPoint(_start), transform.OfPoint(_end))
                : CreateUnbound(transform.OfPoint(Origin), transform.OfVector(Direction));
        }
    }

    public class Transform
    {
        private Transform()
        {
        }

        public static Transform Identity => CreateTranslation(XYZ.Zero);

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }

        public static Transform CreateTranslation(XYZ vector)
        {
            return new Transform { Origin = vector, BasisX = XYZ.BasisX, BasisY = XYZ.BasisY, BasisZ = XYZ.BasisZ };
        }

        public Transform Inverse
        {
            get
            {
                // The rows of the inverse basis are the cross products of the columns, over the determinant.
                var determinant = BasisX.DotProduct(BasisY.CrossProduct(BasisZ));
                var rowX = BasisY.CrossProduct(BasisZ) * (1 / determinant);
                var rowY = BasisZ.CrossProduct(BasisX) * (1 / determinant);
                var rowZ = BasisX.CrossProduct(BasisY) * (1 / determinant);
                var inverse = new Transform
                {
                    BasisX = new XYZ(rowX.X, rowY.X, rowZ.X),
                    BasisY = new XYZ(rowX.Y, rowY.Y, rowZ.Y),
                    BasisZ = new XYZ(rowX.Z, rowY.Z, rowZ.Z),
                    Origin = XYZ.Zero
                };
                inverse.Origin = -inverse.OfVector(Origin);
                return inverse;
            }
        }

        public XYZ OfVector(XYZ vector) => BasisX * vector.X + BasisY * vector.Y + BasisZ * vector.Z;

        public XYZ OfPoint(XYZ point) => Origin + OfVector(point);
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }
}
