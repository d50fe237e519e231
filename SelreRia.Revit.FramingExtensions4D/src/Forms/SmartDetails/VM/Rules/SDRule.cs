namespace SelreRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A smart detail rule. The intersection search hands it on to the element searcher, which
    /// decides what the rule makes a candidate.
    /// </summary>
    public class SDRule
    {
    }
}
