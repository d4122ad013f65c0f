/*
 * Turns one single-value property line into a parameter name and a value held in one of several
 * typed properties. The value argument is taken whole and tested against each keyword in turn. A
 * property whose keyword is present gets the number parsed with the invariant culture; for the
 * measure keywords, Revit's UnitUtils also converts it into internal units. Properties whose
 * keyword is absent keep a sentinel of double.MinValue, int.MinValue or null. The name and label
 * text also pass through CustomIndex.ConvertText.
 */
using Autodesk.Revit.DB;
using System.Globalization;

namespace BelriVel
{
    public class IFCPROPERTYSINGLEVALUE
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }

        public string ParameterName_1 { get; set; }
        public string Nothing_2 { get; set; }
        public string ParameterValueAsString_3 { get; set; }
        public double ParameterValueAsDouble_3 { get; set; }
        public int ParameterValueAsInteger_3 { get; set; }
        public double ParameterValueAsVolume_3 { get; set; }
        public double ParameterValueAsArea_3 { get; set; }
        public double ParameterValueAsLength_3 { get; set; }
        public double ParameterValueAsMass_3 { get; set; }
        public double ParameterValueAsPressure_3 { get; set; }
        public double ParameterValueAsPower_3 { get; set; }
        public double ParameterValueAsElectricCurrent_3 { get; set; }
        public string Nothing_4 { get; set; }


        public IFCPROPERTYSINGLEVALUE(string line)
        {
            IFCName = "IFCPROPERTYSINGLEVALUE";
            Kod = line.Substring(line.CustomIndexOf('#', 1), line.CustomIndexOf('=', 1) - line.CustomIndexOf('#', 1)).Trim();

            this.ParameterName_1 = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim().Replace("'", "");
            this.ParameterName_1 = CustomIndex.ConvertText(ParameterName_1);

            this.Nothing_2 = line.Substring(line.CustomIndexOf(',', 1) + 1, line.CustomIndexOf(',', 2) - line.CustomIndexOf(',', 1) - 1).Trim();

            // The value spans from the second ',' to the last ',' in the line, so commas inside
            // the value are kept. The text after that final ',' goes to Nothing_4.
            string IMFCParameterValueAsSomething_3 = line.Substring(line.CustomIndexOf(',', 2) + 1, line.LastIndexOf(',') - line.CustomIndexOf(',', 2) - 1).Trim();

            // Each keyword is removed, then the leading '(', trailing ')' and surrounding
            // apostrophes are trimmed: IFCLABEL('Pump') becomes ('Pump'), then 'Pump'), then
            // 'Pump', then Pump.
            this.ParameterValueAsString_3 = IMFCParameterValueAsSomething_3.Contains("IFCLABEL") ?
                IMFCParameterValueAsSomething_3.Replace("IFCLABEL", "").TrimStart('(').TrimEnd(')').Trim('\'')
                : null;
            if(ParameterValueAsString_3 != null)
                this.ParameterValueAsString_3 = CustomIndex.ConvertText(ParameterValueAsString_3);

            // int.Parse and double.Parse here throw on malformed numbers, unlike the TryParse
            // calls in the geometry records.
            this.ParameterValueAsInteger_3 = IMFCParameterValueAsSomething_3.Contains("IFCINTEGER") ?
                int.Parse(IMFCParameterValueAsSomething_3.Replace("IFCINTEGER", "").TrimStart('(').TrimEnd(')').Trim('\''))
                : int.MinValue;
            // Numeric properties whose keyword is absent hold double.MinValue, so an absent value
            // can be told apart from a real 0.
            this.ParameterValueAsDouble_3 = IMFCParameterValueAsSomething_3.Contains("IFCREAL") ?
                double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCREAL", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture)
                : double.MinValue;
            this.ParameterValueAsVolume_3 = IMFCParameterValueAsSomething_3.Contains("IFCVOLUMEMEASURE") ?
                UnitUtils.ConvertToInternalUnits(double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCVOLUMEMEASURE", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture), DisplayUnitType.DUT_CUBIC_METERS)
                : double.MinValue;
            this.ParameterValueAsArea_3 = IMFCParameterValueAsSomething_3.Contains("IFCAREAMEASURE") ?
                UnitUtils.ConvertToInternalUnits(double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCAREAMEASURE", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture), DisplayUnitType.DUT_SQUARE_METERS)
                : double.MinValue;
            // The number is converted as metres and then divided by 1000, so it is effectively
            // read as millimetres: 1500 becomes 1.5 m in internal units, about 4.92 feet.
            this.ParameterValueAsLength_3 = IMFCParameterValueAsSomething_3.Contains("IFCLENGTHMEASURE") ?
                UnitUtils.ConvertToInternalUnits(double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCLENGTHMEASURE", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture), DisplayUnitType.DUT_METERS) / 1000
                : double.MinValue;
            this.ParameterValueAsMass_3 = IMFCParameterValueAsSomething_3.Contains("IFCMASSMEASURE") ?
                UnitUtils.ConvertToInternalUnits(double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCMASSMEASURE", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture), DisplayUnitType.DUT_KILOGRAMS_MASS)
                : double.MinValue;
            this.ParameterValueAsPressure_3 = IMFCParameterValueAsSomething_3.Contains("IFCPRESSUREMEASURE") ?
                UnitUtils.ConvertToInternalUnits(double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCPRESSUREMEASURE", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture), DisplayUnitType.DUT_PASCALS)
                : double.MinValue;
            // The number is converted as watts and then multiplied by 1000, so it is effectively
            // read as kilowatts: 2 becomes 2000 W before conversion to internal units.
            this.ParameterValueAsPower_3 = IMFCParameterValueAsSomething_3.Contains("IFCPOWERMEASURE") ?
                UnitUtils.ConvertToInternalUnits(double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCPOWERMEASURE", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture), DisplayUnitType.DUT_WATTS) * 1000
                : double.MinValue;
            this.ParameterValueAsElectricCurrent_3 = IMFCParameterValueAsSomething_3.Contains("IFCELECTRICCURRENTMEASURE") ?
                UnitUtils.ConvertToInternalUnits(double.Parse(IMFCParameterValueAsSomething_3.Replace("IFCELECTRICCURRENTMEASURE", "").TrimStart('(').TrimEnd(')').Trim('\''), NumberStyles.Any, CultureInfo.InvariantCulture), DisplayUnitType.DUT_AMPERES)
                : double.MinValue;

            // Nothing_4 is the text after the last ',' up to the last ')', which is the final
            // argument.
            this.Nothing_4 = line.Substring(line.LastIndexOf(',') + 1, line.LastIndexOf(')') - line.LastIndexOf(',') - 1).Trim();
        }
    }
}
