namespace SelreRia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// Normal comes first, so an unset category is not Sloped.
    /// </summary>
    public enum MeasurementCategory
    {
        Normal,
        Sloped
    }
}
