using System;
using System.Collections.Generic;

namespace Holders
{
    internal sealed partial class CoilSolver
    {
        /// <summary>
        /// Overall coefficient of a dry zone at the mean refrigerant and air state, referred to the
        /// inner surface like those of AdvanceStep and ComputeStep. The refrigerant side comes from
        /// CalculateHeatTransferCoefficient at the heat flux and wall superheat the last coefficients
        /// give, and is iterated, as SolveStep does in CoilSolver2, until its relative change is below
        /// tolerance. A change seen before means the iteration cycles: it stops with message 1839,
        /// which SolveCoilState tests.
        /// </summary>
        private void ComputeDryCoefficient(int circuit, double massFlow, double refrigerantTemperature, double quality, double airTemperature, double airPressure, ref double overallCoefficient, ref double criticalPressure, double airCoefficient, ref double refrigerantCoefficient, double tubeLength, out int errorCode, out string errorMessage)
        {
            double outerCoefficient = airCoefficient * SurfaceEfficiency(airCoefficient);
            // Tube wall and coating, ln(d2/d1) / (2 pi k L), on the tube length as in ComputeStep.
            double length = 2 * Math.PI * tubeLength / DesignParameters.UnitScale;
            double wall = Math.Log(DesignParameters.TubeDiameter / DesignParameters.TubeCount) / (DesignParameters.TubeConductivity * length)
                + Math.Log((DesignParameters.TubeDiameter + DesignParameters.WallAllowance) / DesignParameters.TubeDiameter) / (DesignParameters.CoatingConductivity * length);
            List<double> changes = new List<double>();
            while (true)
            {
                double previous = refrigerantCoefficient;
                double heatFlux = overallCoefficient * (airTemperature - refrigerantTemperature);
                DesignParameters.Equations.CalculateHeatTransferCoefficient(circuit, massFlow, refrigerantTemperature, heatFlux / previous, quality, heatFlux, criticalPressure, (int)DesignParameters.LayerMode, true, out refrigerantCoefficient, out errorCode, out errorMessage);
                if (errorMessage != "") return;
                // One over the series resistances: film, fouling, wall, contact and the air side.
                overallCoefficient = 1 / (1 / refrigerantCoefficient + DesignParameters.FoulingResistance + wall
                    + (DesignParameters.ContactResistance + 1 / outerCoefficient) / DesignParameters.Efficiency);
                double change = Math.Abs((refrigerantCoefficient - previous) / (refrigerantCoefficient + previous));
                if (change < tolerance) return;
                if (changes.Contains(change))
                {
                    errorMessage = StringTable.ReadInternedString(1839);
                    return;
                }
                changes.Add(change);
            }
        }

        /// <summary>
        /// Wet zone at the mean refrigerant temperature and mean air enthalpy, by the
        /// enthalpy-potential method (Threlkeld): wetCoefficient drives the air enthalpy towards the
        /// saturated-air enthalpy at the refrigerant temperature, the slope b of the saturation line
        /// between refrigerant and wet surface turns the film resistances into enthalpy terms, and the
        /// wet fins see h b / cp. The surface temperature and the refrigerant side are iterated together
        /// until the surface temperature moves less than tolerance; a repeated move stops with 1839.
        /// </summary>
        private void ComputeWetCoefficient(int circuit, double massFlow, double refrigerantTemperature, double quality, double airEnthalpy, double airPressure, ref double surfaceTemperature, ref double wetCoefficient, ref double airCoefficient, ref double refrigerantCoefficient, ref double criticalPressure, out int errorCode, out string errorMessage)
        {
            ThermalCalculator air = new ThermalCalculator();
            double refrigerantEnthalpy = air.ComputeSeriesTerm(refrigerantTemperature, airPressure);
            List<double> changes = new List<double>();
            while (true)
            {
                double slope = (air.ComputeSeriesTerm(surfaceTemperature, airPressure) - refrigerantEnthalpy) / (surfaceTemperature - refrigerantTemperature);
                double specificHeat = air.ComputeLinearScale(surfaceTemperature, surfaceTemperature, airPressure);
                double wetAirCoefficient = airCoefficient * slope / specificHeat;
                double previous = refrigerantCoefficient;
                double heatFlux = wetCoefficient * (airEnthalpy - refrigerantEnthalpy);
                DesignParameters.Equations.CalculateHeatTransferCoefficient(circuit, massFlow, refrigerantTemperature, heatFlux / previous, quality, heatFlux, criticalPressure, (int)DesignParameters.LayerMode, true, out refrigerantCoefficient, out errorCode, out errorMessage);
                if (errorMessage != "") return;
                double airResistance = specificHeat / (airCoefficient * SurfaceEfficiency(wetAirCoefficient) * DesignParameters.Efficiency);
                wetCoefficient = 1 / (slope * (1 / refrigerantCoefficient + DesignParameters.FoulingResistance + DesignParameters.ContactResistance / DesignParameters.Efficiency) + airResistance);
                // The surface enthalpy sits below the air enthalpy by the air side's share of the
                // total resistance.
                double surfaceEnthalpy = airEnthalpy - (airEnthalpy - refrigerantEnthalpy) * wetCoefficient * airResistance;
                double nextTemperature = air.SolveIterativeRoot(surfaceEnthalpy, airPressure);
                double change = Math.Abs(nextTemperature - surfaceTemperature);
                surfaceTemperature = nextTemperature;
                if (change < tolerance) return;
                if (changes.Contains(change))
                {
                    errorMessage = StringTable.ReadInternedString(1839);
                    return;
                }
                changes.Add(change);
            }
        }

        /// <summary>
        /// Surface efficiency 1 - (fin area / area)(1 - fin efficiency), with the fin efficiency of
        /// CoefficientSolver.ComputeRatio for the given coefficient, as AdvanceStep forms it.
        /// </summary>
        private static double SurfaceEfficiency(double coefficient)
        {
            double finEfficiency;
            new CoefficientSolver().ComputeRatio(coefficient, out finEfficiency);
            return 1 - DesignParameters.FinArea / DesignParameters.Efficiency * (1 - finEfficiency);
        }
    }
}
