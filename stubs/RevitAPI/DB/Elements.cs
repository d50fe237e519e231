// Stand-in for Revit's element classes: an element gets its id, unique id and document when the one
// playing the host adds it to a Document.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public static ElementId InvalidElementId => new ElementId(-1);

        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
        public static bool operator ==(ElementId a, ElementId b) => a?.IntegerValue == b?.IntegerValue;
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }

    public class Element
    {
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; internal set; }
        public Document Document { get; internal set; }
        public virtual string Name { get; set; }

        /// <summary>
        /// Set by the one playing the host, where Revit would place the element.
        /// </summary>
        public Location Location { get; set; }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class ElementType : Element
    {
    }

    public class WallType : ElementType
    {
    }

    public class Wall : Element
    {
        public Wall(WallType wallType)
        {
            WallType = wallType;
        }

        public WallType WallType { get; }
    }

    public class FamilySymbol : ElementType
    {
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(FamilySymbol symbol, Structure.StructuralType structuralType)
        {
            Symbol = symbol;
            StructuralType = structuralType;
        }

        public FamilySymbol Symbol { get; }
        public Structure.StructuralType StructuralType { get; }
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Reference
    {
    }

    public class ReferenceArray : List<Reference>
    {
    }
}
