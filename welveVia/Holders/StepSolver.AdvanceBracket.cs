/*
 * Computes a required area by dividing a duty-like quantity by TransferCoefficient times the
 * TemperatureHigh minus TemperatureLow span, storing results in static DesignParameters fields.
 * AdvanceBracket first checks its flag, then compares several fields against values read at fixed
 * offsets through EmbeddedDataReader, and picks one of three formulas. These use SectionLength
 * directly, a ThermalCalculator linear scale, or a difference of ThermalCalculator series terms.
 * Only the series-term path also stores its intermediate terms, AreaPercentage and IsCalculated.
 */
using System.Xml.Schema;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System;



namespace Holders
{
    internal sealed partial class StepSolver
    {

        public static void AdvanceBracket(bool a)
        {
            // The flag is turned into 0 or 1; if that matches the embedded integer, nothing is
            // written.
            if ((a ? 1 : 0) == EmbeddedDataReader.ReadInt32(19548)) return;
            // If BaseValue equals the first embedded double, the embedded integer decides alone;
            // otherwise the 0/1 result of a second equality test is compared with another embedded
            // integer. The block runs only when the outcome is nonzero.
            if ((DesignParameters.BaseValue == EmbeddedDataReader.ReadDouble(19552) ? EmbeddedDataReader.ReadInt32(19572) : ((DesignParameters.BaseValue == EmbeddedDataReader.ReadDouble(19560) ? 1 : 0) == EmbeddedDataReader.ReadInt32(19568) ? 1 : 0)) != 0)
            {
                if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(19576))
                {
                    if (DesignParameters.SectionLength > EmbeddedDataReader.ReadDouble(19580))
                    {
                        // Example: SectionLength 500, TransferCoefficient 10, temperatures 80 and
                        // 30 give 500 / (10 × 50) = 1.
                        DesignParameters.RequiredArea = Math.Abs(DesignParameters.SectionLength / (DesignParameters.TransferCoefficient * (DesignParameters.TemperatureHigh - DesignParameters.TemperatureLow)));
                    }
                    else if (DesignParameters.OutletPressure > EmbeddedDataReader.ReadDouble(19588))
                    {
                        ThermalCalculator c = new ThermalCalculator();
                        // The branch depends on whether the 0/1 result of InletPressure exceeding
                        // TemperatureLow matches an embedded integer.
                        if (((!(DesignParameters.InletPressure <= DesignParameters.TemperatureLow)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(19596))
                        {
                            double v = c.ComputeLinearScale(DesignParameters.InletPressure, DesignParameters.SecondaryPressure, DesignParameters.ReferencePressure);
                            // The duty is HeatTransfer times the scale times the pressure rise
                            // from inlet to outlet.
                            double p = DesignParameters.HeatTransfer * v * (DesignParameters.OutletPressure - DesignParameters.InletPressure);
                            DesignParameters.RequiredArea = Math.Abs(p / (DesignParameters.TransferCoefficient * (DesignParameters.TemperatureHigh - DesignParameters.TemperatureLow)));
                        }
                        else
                        {
                            double mean = (DesignParameters.TemperatureLow + DesignParameters.TemperatureHigh) / EmbeddedDataReader.ReadDouble(19600);
                            DesignParameters.MeanTermValue = c.ComputeSeriesTerm(mean, DesignParameters.ReferencePressure);
                            DesignParameters.SecondaryTermValue = c.ComputeSeriesTerm(DesignParameters.SecondaryPressure, DesignParameters.ReferencePressure);
                            // Both pressures are measured from the mean temperature before they
                            // are divided.
                            DesignParameters.PressureRatio = (DesignParameters.OutletPressure - mean) / (DesignParameters.InletPressure - mean);
                            DesignParameters.TermDifference = (DesignParameters.SecondaryTermValue - DesignParameters.MeanTermValue) * (EmbeddedDataReader.ReadDouble(19608) - DesignParameters.PressureRatio);
                            double duty = DesignParameters.HeatTransfer * DesignParameters.TermDifference;
                            DesignParameters.RequiredArea = Math.Abs(duty / (DesignParameters.TransferCoefficient * (DesignParameters.TemperatureHigh - DesignParameters.TemperatureLow)));
                            // The area is expressed relative to ReferenceArea, then multiplied by
                            // an embedded factor.
                            DesignParameters.AreaPercentage = DesignParameters.RequiredArea / DesignParameters.ReferenceArea * EmbeddedDataReader.ReadDouble(19616);
                            DesignParameters.IsCalculated = EmbeddedDataReader.ReadInt32(19624) != 0;
                        }
                    }
                }
            }
        }
    }
}
