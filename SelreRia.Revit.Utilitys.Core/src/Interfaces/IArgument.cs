namespace SelreRia.Revit.Utilitys.Core.Interfaces
{
    /// <summary>
    /// A value handed to a command as an argument.
    /// </summary>
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
