namespace SelreRia.Common.Model
{
    /// <summary>
    /// Something chosen in a list, shown by its name.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }
    }
}
