using System;
namespace Holders {
internal sealed partial class ThermalCalculator
{
  /// <summary>
  /// Saturation pressure of water vapour at a in °C: Hyland-Wexler (ASHRAE Fundamentals), over ice
  /// below 0 °C and over water above. The formula gives Pa; the result is in kPa, the unit of the
  /// ASHRAE psychrometric set (0.622*p/(P - p), ln p of the dew point) the callers use it in.
  /// </summary>
  internal double ComputeSaturationPressure(double a)
  {
    double t = a + 273.15;
    double l = a < 0
      ? -5.6745359e3 / t + 6.3925247 - 9.677843e-3 * t + 6.2215701e-7 * t * t + 2.0747825e-9 * t * t * t - 9.484024e-13 * t * t * t * t + 4.1635019 * Math.Log(t)
      : -5.8002206e3 / t + 1.3914993 - 4.8640239e-2 * t + 4.1764768e-5 * t * t - 1.4452093e-8 * t * t * t + 6.5459673 * Math.Log(t);
    return Math.Exp(l) / 1000;
  }
  /// <summary>
  /// Air-side pressure loss of the dry coil, with the inputs of ComputeDetailedState (g face
  /// velocity, fins at pitch p over length t, u tubes in a row). Core friction loss (Kays and London)
  /// f*(A/Amin)*rho*v^2/2 at the velocity v through the free area; the friction factor is a fit in
  /// powers of the Reynolds number and the pitch ratios whose coefficients are hidden data, read by
  /// name. k, ah, ai, aj and ak complete the callers' argument list; the fit does not use them.
  /// </summary>
  public void ComputeDefaultPressureLoss(double k, double a, double c, double f, double g, double p, double t, double u, double ah, double ai, double aj, double ak, out double al)
  {
    double[] h = (double[])ResourceStrings.ResourceManager.GetObject("ThermalCalculator.ComputeDefaultPressureLoss", ResourceStrings.Culture);
    double rho = h[0] / ComputeDerivativeFactor(a, c, f);
    double n = t / p;
    double free = (t - n * DesignParameters.FinThickness) * (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter) * u;
    double area = DesignParameters.RowCount * u * (Math.PI * DesignParameters.TubeOuterDiameter * (t - n * DesignParameters.FinThickness) + 2 * n * (DesignParameters.TransversePitch * DesignParameters.LongitudinalPitch - Math.PI * DesignParameters.TubeOuterDiameter * DesignParameters.TubeOuterDiameter / 4));
    double v = g * t * DesignParameters.TransversePitch * u / free;
    double re = rho * v * DesignParameters.TubeOuterDiameter / (h[1] * a + h[2]);
    double fr = h[3] * Math.Pow(re, h[4]) * Math.Pow(p / DesignParameters.TubeOuterDiameter, h[5]) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, h[6]) * Math.Pow(DesignParameters.RowCount, h[7]);
    al = fr * area / free * rho * v * v / 2;
  }
  /// <summary>
  /// ComputeDefaultPressureLoss for a coil carrying the duty q, raised on a wet coil by a hidden fit
  /// in the share r/q that the callers pass with it. A zero q leaves the dry loss.
  /// </summary>
  public void ComputePressureLoss(double k, double a, double c, double f, double g, double p, double t, double u, double ah, double ai, double aj, double ak, double q, double r, out double al)
  {
    ComputeDefaultPressureLoss(k, a, c, f, g, p, t, u, ah, ai, aj, ak, out al);
    double[] h = (double[])ResourceStrings.ResourceManager.GetObject("ThermalCalculator.ComputePressureLoss", ResourceStrings.Culture);
    if (q != 0)
      al *= h[0] + h[1] * Math.Pow(r / q, h[2]);
  }
}
}
