using System;
namespace Holders
{
    internal sealed partial class CoefficientSolver
    {
        /// <summary>
        /// Properties of a water mixture from its mass concentration in percent (first) and its
        /// temperature (second), in the out order of ComputeTerms, and its freezing temperature.
        /// Modes 1, 2 and 3 use the A, B and C mixtures.
        /// </summary>
        internal void ComputePropertiesA(double first, double second, out double coefficientA, out double coefficientB, out double coefficientC, out double coefficientD, out double freezingPoint)
        {
            ComputeFit("CoefficientSolver.ComputePropertiesA", first, second, out coefficientA, out coefficientB, out coefficientC, out coefficientD, out freezingPoint);
        }

        internal void ComputePropertiesB(double first, double second, out double coefficientA, out double coefficientB, out double coefficientC, out double coefficientD, out double freezingPoint)
        {
            ComputeFit("CoefficientSolver.ComputePropertiesB", first, second, out coefficientA, out coefficientB, out coefficientC, out coefficientD, out freezingPoint);
        }

        internal void ComputePropertiesC(double first, double second, out double coefficientA, out double coefficientB, out double coefficientC, out double coefficientD, out double freezingPoint)
        {
            ComputeFit("CoefficientSolver.ComputePropertiesC", first, second, out coefficientA, out coefficientB, out coefficientC, out coefficientD, out freezingPoint);
        }

        /// <summary>
        /// The fit of the named method, read from the resource set: for each of the five outputs a
        /// term count, then c, p and q of each term c * first^p * second^q (the terms of
        /// ComputeCoefficients).
        /// </summary>
        private static void ComputeFit(string name, double first, double second, out double coefficientA, out double coefficientB, out double coefficientC, out double coefficientD, out double freezingPoint)
        {
            double[] c = (double[])ResourceStrings.ResourceManager.GetObject(name);
            int index = 0;
            coefficientA = SumTerms(c, ref index, first, second);
            coefficientB = SumTerms(c, ref index, first, second);
            coefficientC = SumTerms(c, ref index, first, second);
            coefficientD = SumTerms(c, ref index, first, second);
            freezingPoint = SumTerms(c, ref index, first, second);
        }

        private static double SumTerms(double[] c, ref int index, double first, double second)
        {
            double sum = 0;
            for (int count = (int)c[index++]; count > 0; count--, index += 3)
                sum += c[index] * Math.Pow(first, c[index + 1]) * Math.Pow(second, c[index + 2]);
            return sum;
        }

        // Freezing points in degrees C of aqueous solutions by mass percent, interpolated linearly
        // in the ASHRAE Handbook - Fundamentals tables; above the last row the last value holds.
        private static readonly double[] GlycolPercent = { 0, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 };
        private static readonly double[] EthyleneGlycolFreezing = { 0, -1.4, -3.2, -5.4, -7.8, -10.7, -14.1, -17.9, -22.3, -27.5, -33.8, -41.1, -48.3 };
        private static readonly double[] PropyleneGlycolFreezing = { 0, -1.6, -3.3, -5.1, -7.1, -9.6, -12.7, -16.4, -21.1, -26.7, -33.5, -41.6, -51.1 };
        // Sodium chloride brine up to its eutectic point.
        private static readonly double[] SaltPercent = { 0, 5, 10, 15, 20, 23.3 };
        private static readonly double[] SaltFreezing = { 0, -3.05, -6.56, -10.89, -16.46, -21.1 };

        internal void FreezPTempGlycolEtileno(double concentration, out double freezingTemperature)
        {
            freezingTemperature = Interpolate(GlycolPercent, EthyleneGlycolFreezing, concentration);
        }

        internal void FreezPTempGlycolPropileno(double concentration, out double freezingTemperature)
        {
            freezingTemperature = Interpolate(GlycolPercent, PropyleneGlycolFreezing, concentration);
        }

        internal void FreezPTempSaltSolution(double concentration, out double freezingTemperature)
        {
            freezingTemperature = Interpolate(SaltPercent, SaltFreezing, concentration);
        }

        private static double Interpolate(double[] x, double[] y, double value)
        {
            if (!(value > x[0]))
                return y[0];
            for (int i = 1; i < x.Length; i++)
                if (value <= x[i])
                    return y[i - 1] + (y[i] - y[i - 1]) * (value - x[i - 1]) / (x[i] - x[i - 1]);
            return y[x.Length - 1];
        }
    }
}
