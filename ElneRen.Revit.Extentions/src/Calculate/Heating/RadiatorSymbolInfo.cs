/*
 * Pairs a Revit family symbol with a power and a length, and formats all three as one text line.
 */
namespace ElneRen.Revit.Extentions.Calculate.Heating
{
	public class RadiatorSymbolInfo
	{
		public Autodesk.Revit.DB.FamilySymbol symbol;
		public double Power = 0.0;
		public double Length = 0.0;
		public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol,double Power,double Length)
		{
			this.symbol = symbol;
			this.Power = Power;
			this.Length = Length;
		}

		public override string ToString()
		{
			// Reading symbol.Id needs a non-null symbol; the numbers use the current culture's
			// formatting.
			return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
		}
	}
}
