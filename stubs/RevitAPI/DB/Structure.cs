// Stand-in for Revit's Autodesk.Revit.DB.Structure enumerations.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        NonStructural,
        Beam,
        Column
    }

    public enum RebarStyle
    {
        Standard,
        StirrupTie
    }
}
