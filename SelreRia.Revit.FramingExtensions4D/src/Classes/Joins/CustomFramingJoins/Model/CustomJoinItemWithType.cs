namespace SelreRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom join item of a configuration, with its type.
    /// </summary>
    public class CustomJoinItemWithType
    {
    }
}
