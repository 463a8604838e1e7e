/*
 * Pairs a Revit family symbol with a power and length, and renders all three as one
 * semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace RalmeVo.Revit.Extentions.Calculate.Heating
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
            // The double values are formatted with the current culture, so the decimal separator
            // follows the machine's locale.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
