namespace SelreRia.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value computed from its input.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
