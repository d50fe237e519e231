/*
 * Holds a Revit family symbol together with a power and a length, and formats all three as one
 * semicolon-separated text line.
 */
using Autodesk.Revit.DB;


namespace SelreRia.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // The symbol must be set before this is called, because its Id is read here; the
            // numbers use the current culture's format.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
