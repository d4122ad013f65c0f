using System;

namespace Holders
{
    /// <summary>
    /// Modified Bessel functions of integer order for the annular-fin efficiency in
    /// CoefficientSolver.ComputeRatio. Evaluate gives the first kind I, EvaluateSequence the
    /// second kind K, each with its derivative. x must be positive.
    /// </summary>
    internal sealed class BesselSolver
    {
        internal BesselSolver()
        {
        }

        /// <summary>
        /// I_n(x) and I_n'(x) = I_(n+1)(x) + n/x I_n(x).
        /// </summary>
        internal void Evaluate(double x, int order, out double value, out double derivative)
        {
            int n = Math.Abs(order);
            value = FirstKind(x, n);
            derivative = FirstKind(x, n + 1) + n / x * value;
        }

        /// <summary>
        /// K_n(x) by the upward recurrence K_(m+1) = K_(m-1) + 2m/x K_m from K_0 and K_1, and
        /// K_n'(x) = n/x K_n(x) - K_(n+1)(x).
        /// </summary>
        internal void EvaluateSequence(double x, int order, out double value, out double derivative)
        {
            int n = Math.Abs(order);
            double previous = SecondKind(x, 0);
            double current = SecondKind(x, 1);
            for (int m = 1; m <= n; m++)
            {
                double next = previous + 2.0 * m / x * current;
                previous = current;
                current = next;
            }
            // previous now holds K_n and current K_(n+1).
            value = previous;
            derivative = n / x * value - current;
        }

        /// <summary>
        /// Power series I_n(x) = sum over k of (x/2)^(2k+n) / (k! (k+n)!).
        /// </summary>
        private static double FirstKind(double x, int n)
        {
            double half = x / 2.0;
            double term = 1.0;
            for (int k = 1; k <= n; k++)
                term *= half / k;
            double sum = term;
            double square = half * half;
            for (int k = 1; term > 1e-17 * sum; k++)
            {
                term *= square / (k * (double)(k + n));
                sum += term;
            }
            return sum;
        }

        /// <summary>
        /// K_nu(x) as the integral over t from 0 to infinity of exp(-x cosh t) cosh(nu t), summed
        /// by the trapezoidal rule. The integrand decays double-exponentially, so a step of 0.1
        /// is accurate to rounding.
        /// </summary>
        private static double SecondKind(double x, int nu)
        {
            const double step = 0.1;
            double sum = 0.5 * Math.Exp(-x);
            for (int j = 1; ; j++)
            {
                double t = j * step;
                double term = Math.Exp(-x * Math.Cosh(t)) * Math.Cosh(nu * t);
                sum += term;
                if (term < 1e-17 * sum)
                    break;
            }
            return step * sum;
        }
    }
}
