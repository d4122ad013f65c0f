/*
 * Evaluates a chain of numeric correlations whose coefficients, exponents, thresholds and flags
 * all come from EmbeddedDataReader at fixed offsets, with tube and fin geometry and several cached
 * results held in the static DesignParameters. Small helpers built on ComputeSaturationPressure,
 * such as ComputeLinearTerm, ComputeBlendedValue, ComputeLinearScale, ComputeSeriesTerm and the
 * ratios built on them, feed the three coefficient methods ComputeDetailedState,
 * ComputeTransitionA and ComputeTransitionB, which pick a correlation by the integer ah.
 * SolveIterativeRoot inverts ComputeSaturationTerm by secant steps, and SolveProfileRoot wraps it
 * in an outer loop that updates two trial values until stored tolerances are met. The coefficient
 * methods overwrite shared DesignParameters fields such as EnhancementFactor, the correction
 * factors and the geometry coefficients, so their results can depend on which of them ran earlier.
 */
using System;
namespace Holders {
internal sealed partial class ThermalCalculator
{
  internal ThermalCalculator() {}
  /// <summary>
  /// Shifts a by a stored offset to get c, then returns c raised to a stored power over a
  /// denominator of a stored constant plus a term in 1/c minus and plus two terms in stored powers
  /// of 1/c. Which of two coefficient sets is used depends on whether c exceeds a stored threshold.
  /// A c of zero makes the 1/c terms infinite.
  /// </summary>
  internal double EvaluateBranchedRatio(double a)
  {
    double c = a + EmbeddedDataReader.ReadDouble(516);
    // Both branches have the same shape and differ only in the offsets their coefficients are read
    // from, so editing one range leaves the other untouched. The test is strict, so a c exactly
    // equal to the threshold takes the second branch.
    return c > EmbeddedDataReader.ReadDouble(524) ? Math.Pow(c, EmbeddedDataReader.ReadDouble(532)) / (EmbeddedDataReader.ReadDouble(540) + EmbeddedDataReader.ReadDouble(548) / c - EmbeddedDataReader.ReadDouble(556) / Math.Pow(c, EmbeddedDataReader.ReadDouble(564)) + EmbeddedDataReader.ReadDouble(572) / Math.Pow(c, EmbeddedDataReader.ReadDouble(580))) : Math.Pow(c, EmbeddedDataReader.ReadDouble(588)) / (EmbeddedDataReader.ReadDouble(596) + EmbeddedDataReader.ReadDouble(604) / c - EmbeddedDataReader.ReadDouble(612) / Math.Pow(c, EmbeddedDataReader.ReadDouble(620)) + EmbeddedDataReader.ReadDouble(628) / Math.Pow(c, EmbeddedDataReader.ReadDouble(636)));
  }
  /// <summary>
  /// Returns (K1*a^K2 - K3*a + K4) / K5 * K6, every K being a stored value. C# evaluates / and *
  /// left to right, so the division by K5 happens before the multiplication by K6.
  /// </summary>
  internal double EvaluateLinearFraction(double a)
  {
    return (EmbeddedDataReader.ReadDouble(880) * Math.Pow(a, EmbeddedDataReader.ReadDouble(888)) - EmbeddedDataReader.ReadDouble(896) * a + EmbeddedDataReader.ReadDouble(904)) / EmbeddedDataReader.ReadDouble(912) * EmbeddedDataReader.ReadDouble(920);
  }
  /// <summary>
  /// Splits a into three bands: below a stored lower bound it returns a stored constant; above a
  /// stored upper bound it returns one quadratic in ln(a); otherwise it returns a second quadratic
  /// with its own stored coefficients. A value of a exactly at either bound falls into the middle
  /// quadratic.
  /// </summary>
  internal double EvaluatePiecewisePolynomial(double a)
  {
    // Math.Log is evaluated even when the constant branch is taken; its result only feeds
    // the two quadratics.
    double c = Math.Log(a);
    // For a of zero or below, Math.Log gives negative infinity or NaN, which reaches the result
    // only through the two quadratic bands.
    return a < EmbeddedDataReader.ReadDouble(928) ? EmbeddedDataReader.ReadDouble(936) : (a > EmbeddedDataReader.ReadDouble(944) ? EmbeddedDataReader.ReadDouble(952) + EmbeddedDataReader.ReadDouble(960) * c + EmbeddedDataReader.ReadDouble(968) * c * c : EmbeddedDataReader.ReadDouble(976) + EmbeddedDataReader.ReadDouble(984) * c + EmbeddedDataReader.ReadDouble(992) * c * c);
  }
  /// <summary>
  /// Gets f from ComputeSaturationPressure(a), forms g = K*f/(c - f) and returns (K*a + (K +
  /// K*a)*g)*K. SolveIterativeRoot inverts this function in a for a fixed c. When c equals f, g is
  /// infinite; when c is below f, g changes sign.
  /// </summary>
  internal double ComputeSaturationTerm(double a, double c)
  {
    double f = ComputeSaturationPressure(a);
    double g = EmbeddedDataReader.ReadDouble(1000) * f / (c - f);
    return (EmbeddedDataReader.ReadDouble(1008) * a + (EmbeddedDataReader.ReadDouble(1016) + EmbeddedDataReader.ReadDouble(1024) * a) * g) * EmbeddedDataReader.ReadDouble(1032);
  }
  /// <summary>
  /// Finds the x at which ComputeSaturationTerm(x, c) equals the target a, by secant steps on the
  /// residual a - ComputeSaturationTerm(x, c). Two stored starting points seed the iteration, and
  /// it returns the newest point once the absolute residual is no larger than a stored tolerance.
  /// </summary>
  public double SolveIterativeRoot(double a, double c)
  {
    // f and t are the older and newer trial points, and p and ah are their residuals; both points
    // must be evaluated before the first step.
    double f = EmbeddedDataReader.ReadDouble(1040);
    double g = ComputeSaturationTerm(f, c);
    double p = a - g;
    double t = EmbeddedDataReader.ReadDouble(1048);
    double u = ComputeSaturationTerm(t, c);
    double ah = a - u;
    double ai;
    double aj;
    do
    {
      // Secant step through (f, p) and (t, ah): ak = f + (f - t)*p/(ah - p). Example: f = 1, p =
      // 4, t = 2, ah = 2 gives ak = 1 + (-1)(4)/(-2) = 3, where the line through the two residuals
      // crosses zero. Equal residuals make the denominator zero.
      double ak = (f - t) * p / (ah - p) + f;
      // While the new point is above a stored upper bound, it is pulled back by replacing it with
      // (ak + t) divided by a stored divisor. Taking a divisor of 2 as an example, with t = 1, ak
      // = 9 and a bound of 4, the passes give 5 and then 3. Each pass uses the latest ak and the
      // unchanged t.
      while (ak > EmbeddedDataReader.ReadDouble(1064))
      {
        ak = (ak + t) / EmbeddedDataReader.ReadDouble(1056);
      }
      // Shifts the pair so the newer point becomes the older one before the new residual is
      // computed; each step then uses the two most recent points and their residuals.
      f = t;
      t = ak;
      p = ah;
      u = ComputeSaturationTerm(t, c);
      ah = a - u;
      ai = Math.Abs(ah);
      // The tolerance is read again on each pass; the loop ends once the absolute residual of the
      // newest point is at or below it.
      aj = EmbeddedDataReader.ReadDouble(1072);
    }
    while (ai > aj);
    // The returned t is the point whose residual passed the test, not the older point f.
    return t;
  }
  /// <summary>
  /// Computes in one call several values that other methods give separately: ah has the form of
  /// ComputeBlendedValue, g that of ComputeOutputFraction, u that of ComputeScaledRatio, ai that of
  /// ComputeLinearScale, t that of ComputeSeriesTerm evaluated at c, aj that of ComputeInverseRatio
  /// and ak that of ComputeDerivativeFactor. Each reads its coefficients from its own offsets, so
  /// agreement with the separate methods depends on the stored values.
  /// </summary>
  public void ComputeStateOutputs(double a, double c, double f, out double g, out double p, out double t, out double u, out double ah, out double ai, out double aj, out double ak)
  {
    // al is the saturation pressure at c, and am = K*al/(f - al); f equal to al makes am infinite.
    double al = ComputeSaturationPressure(c);
    double am = EmbeddedDataReader.ReadDouble(1080) * al / (f - al);
    // Unlike ComputeLinearTerm, this p is not passed through Math.Max, so the two can differ for
    // the same inputs.
    p = (EmbeddedDataReader.ReadDouble(1088) * (c - a) + (EmbeddedDataReader.ReadDouble(1096) + EmbeddedDataReader.ReadDouble(1104) * c) * am) / (EmbeddedDataReader.ReadDouble(1112) + EmbeddedDataReader.ReadDouble(1120) * a);
    // ah = f*p/(K + p). Both p and ah are replaced when a equals c, and that replacement must
    // happen before g, u, aj and ak are derived from them.
    ah = f * p / (EmbeddedDataReader.ReadDouble(1128) + p);
    // double.Equals is an exact comparison; unlike ==, it is also true when both a and c are NaN.
    if (a.Equals(c)) p = am;
    if (a.Equals(c)) ah = al;
    g = EvaluatePiecewisePolynomial(ah);
    // u divides ah by the saturation pressure at a, not at c, so it is the only output here that
    // evaluates ComputeSaturationPressure at a.
    u = ah / ComputeSaturationPressure(a);
    ai = EmbeddedDataReader.ReadDouble(1136) + EmbeddedDataReader.ReadDouble(1144) * p;
    // t is built from am, which uses the saturation pressure at c, and is linear in c; it does not
    // use p or ah.
    t = (am * EmbeddedDataReader.ReadDouble(1152) + (EmbeddedDataReader.ReadDouble(1160) * am + EmbeddedDataReader.ReadDouble(1168)) * c) * EmbeddedDataReader.ReadDouble(1176);
    // aj divides by f - ah, so it grows without bound as ah approaches f; an divides by ah itself,
    // so ah of zero makes an infinite.
    aj = EmbeddedDataReader.ReadDouble(1184) * (a + EmbeddedDataReader.ReadDouble(1192)) / ((f - ah) * EmbeddedDataReader.ReadDouble(1200));
    double an = EmbeddedDataReader.ReadDouble(1208) * (a + EmbeddedDataReader.ReadDouble(1216)) / (ah * EmbeddedDataReader.ReadDouble(1224));
    // ak = K/(K/aj + K/an), a weighted harmonic combination of aj and an. If the three stored
    // values were all 1, aj = 2 and an = 2 would give 1/(0.5 + 0.5) = 1.
    ak = EmbeddedDataReader.ReadDouble(1232) / (EmbeddedDataReader.ReadDouble(1240) / aj + EmbeddedDataReader.ReadDouble(1248) / an);
  }
  /// <summary>
  /// Builds t from the bounded ComputeLinearTerm and passes it to EvaluatePiecewisePolynomial. When
  /// a equals c, the saturation pressure at c is used instead; g is computed on every call but only
  /// used in that case.
  /// </summary>
  internal double ComputeOutputFraction(double a, double c, double f)
  {
    double g = ComputeSaturationPressure(c);
    double p = ComputeLinearTerm(a, c, f);
    // t = f*p/(K + p), the same shape as ComputeBlendedValue but with its divisor read from its
    // own offset.
    double t = f * p / (EmbeddedDataReader.ReadDouble(1256) + p);
    if (a.Equals(c)) t = g;
    return EvaluatePiecewisePolynomial(t);
  }
  /// <summary>
  /// Gets the saturation pressure g at c, forms p = K*g/(f - g), then t = (K*(c - a) + (K +
  /// K*c)*p)/(K + K*a). When a equals c, the general formula is bypassed and t is p itself.
  /// </summary>
  public double ComputeLinearTerm(double a, double c, double f)
  {
    double g = ComputeSaturationPressure(c);
    double p = EmbeddedDataReader.ReadDouble(1264) * g / (f - g);
    // The denominator is linear in a, so an a making K + K*a zero gives an infinite or NaN t
    // before the bound below.
    double t = (EmbeddedDataReader.ReadDouble(1272) * (c - a) + (EmbeddedDataReader.ReadDouble(1280) + EmbeddedDataReader.ReadDouble(1288) * c) * p) / (EmbeddedDataReader.ReadDouble(1296) + EmbeddedDataReader.ReadDouble(1304) * a);
    if (a.Equals(c)) t = p;
    // The result goes through Math.Max with a stored bound. ComputeLinearScale,
    // ComputeBlendedValue and everything built on them inherit that bounded value.
    return Math.Max(t, EmbeddedDataReader.ReadDouble(1312));
  }
  /// <summary>
  /// Same shape as ComputeSaturationTerm, the saturation pressure at a turned into g = K*f/(c - f)
  /// and combined linearly with a, but with coefficients read from separate offsets.
  /// ComputeCentralDifference and SolveProfileRoot take differences of this function.
  /// </summary>
  internal double ComputeSeriesTerm(double a, double c)
  {
    double f = ComputeSaturationPressure(a);
    double g = EmbeddedDataReader.ReadDouble(1320) * f / (c - f);
    return (g * EmbeddedDataReader.ReadDouble(1328) + (EmbeddedDataReader.ReadDouble(1336) * g + EmbeddedDataReader.ReadDouble(1344)) * a) * EmbeddedDataReader.ReadDouble(1352);
  }
  /// <summary>
  /// Divides ComputeBlendedValue by the saturation pressure at a. When a equals c the numerator is
  /// the saturation pressure at c, so the result is 1 whenever that pressure is finite and nonzero.
  /// </summary>
  public double ComputeScaledRatio(double a, double c, double f)
  {
    return ComputeBlendedValue(a, c, f) / ComputeSaturationPressure(a);
  }
  /// <summary>
  /// Maps the bounded ComputeLinearTerm value g to p = f*g/(K + g). Taking the stored term as 1 for
  /// illustration, f = 100 and g = 1 give 50. When a equals c it returns
  /// ComputeSaturationPressure(c) instead. ComputeInverseRatio, ComputeDerivativeFactor and
  /// ComputeScaledRatio all depend on this result.
  /// </summary>
  internal double ComputeBlendedValue(double a, double c, double f)
  {
    double g = ComputeLinearTerm(a, c, f);
    double p = f * g / (EmbeddedDataReader.ReadDouble(1360) + g);
    if (a.Equals(c))
    {
      double u = ComputeSaturationPressure(c);
      p = u;
    }
    return p;
  }
  /// <summary>
  /// Linear map K1 + K2*ComputeLinearTerm(a, c, f), so it inherits that term's Math.Max bound. The
  /// coefficient methods use it directly and inside the bs, ba and bv values they raise to stored
  /// powers.
  /// </summary>
  internal double ComputeLinearScale(double a, double c, double f)
  {
    return EmbeddedDataReader.ReadDouble(1368) + EmbeddedDataReader.ReadDouble(1376) * ComputeLinearTerm(a, c, f);
  }
  /// <summary>
  /// Computes K*(a + K)/((f - ComputeBlendedValue)*K). The result rises sharply as the blended
  /// value approaches f and changes sign once it passes f.
  /// </summary>
  public double ComputeInverseRatio(double a, double c, double f)
  {
    return EmbeddedDataReader.ReadDouble(1384) * (a + EmbeddedDataReader.ReadDouble(1392)) / ((f - ComputeBlendedValue(a, c, f)) * EmbeddedDataReader.ReadDouble(1400));
  }
  /// <summary>
  /// Builds g with the same shape as ComputeInverseRatio but dividing by the blended value itself
  /// instead of f minus it, then returns K/(K/inverse + K/g). ComputeBlendedValue runs twice per
  /// call, once here and once inside ComputeInverseRatio. The coefficient methods divide a stored
  /// value by this result to get their an.
  /// </summary>
  public double ComputeDerivativeFactor(double a, double c, double f)
  {
    double g = EmbeddedDataReader.ReadDouble(1408) * (a + EmbeddedDataReader.ReadDouble(1416)) / (ComputeBlendedValue(a, c, f) * EmbeddedDataReader.ReadDouble(1424));
    return EmbeddedDataReader.ReadDouble(1432) / (EmbeddedDataReader.ReadDouble(1440) / ComputeInverseRatio(a, c, f) + EmbeddedDataReader.ReadDouble(1448) / g);
  }
  /// <summary>
  /// Evaluates ComputeSeriesTerm at a shifted up and down by stored steps, with its second argument
  /// fixed at a stored value, and divides the difference by a stored span. Example: series values
  /// of 12 and 10 with a span of 2 give 1. SolveProfileRoot calls it once per pass.
  /// </summary>
  public double ComputeCentralDifference(double a)
  {
    double c = EmbeddedDataReader.ReadDouble(1456);
    double f = a + EmbeddedDataReader.ReadDouble(1464);
    double g = ComputeSeriesTerm(f, c);
    double p = a - EmbeddedDataReader.ReadDouble(1472);
    double t = ComputeSeriesTerm(p, c);
    return (g - t) / EmbeddedDataReader.ReadDouble(1480);
  }
  /// <summary>
  /// Computes the coefficient al for the integer selector ah. It derives geometry from p, t and u,
  /// then runs the same banded correlation twice, keeping bi, bj and their ratio bz, and builds the
  /// correlations bh, bk and bl. Two ah values return early with a row-count formula; the others
  /// choose among bj, bh, bk and bl, blend by p and g, and store intermediate results in
  /// DesignParameters. The early returns skip those writes, so the stored results keep values from
  /// an earlier call.
  /// </summary>
  public void ComputeDetailedState(double a, double c, double f, double g, double p, double t, double u, int ah, double ai, double aj, double ak, out double al)
  {
    double am = ComputeDerivativeFactor(a, c, f);
    // an is a stored value divided by ComputeDerivativeFactor, so a derivative factor of zero
    // makes an infinite and every term using an follows.
    double an = EmbeddedDataReader.ReadDouble(1488) / am;
    double ao = EvaluateBranchedRatio(a);
    // ap is the linear function (K*a + K)/K of a and is used as a divisor in bu, bb, ca and bs.
    double ap = (EmbeddedDataReader.ReadDouble(1496) * a + EmbeddedDataReader.ReadDouble(1504)) / EmbeddedDataReader.ReadDouble(1512);
    // aq is t/p truncated toward zero by the int cast, plus a stored integer, and is used below as
    // a number of FinThickness widths. Example: t = 0.5, p = 0.003 gives 166.67, truncated to 166
    // before the offset is added.
    int aq = (int) (t / p) + EmbeddedDataReader.ReadInt32(1520);
    // When p equals a stored value, aq is set to a stored integer instead. The test is exact, so a
    // p that differs only by rounding does not match.
    if (p == EmbeddedDataReader.ReadDouble(1524)) aq = EmbeddedDataReader.ReadInt32(1532);
    // ar is the full section t*TransversePitch*u and si the section left after removing aq fin
    // widths from t and the tube diameter from the pitch. Example: t = 1, TransversePitch = 0.05,
    // TubeOuterDiameter = 0.02 and aq*FinThickness = 0.1 give at = (0.9*0.03)/(1*0.05) = 0.54; u
    // cancels.
    double ar = t * DesignParameters.TransversePitch * u;
    double si = (t - aq * DesignParameters.FinThickness) * (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter) * u;
    double at = si / ar;
    // au is the tube surface left between fins. av is the fin surface: the pitch rectangle minus a
    // stored multiple of a Math.Pow term in the tube diameter. aw is their sum.
    double au = DesignParameters.RowCount * u * EmbeddedDataReader.ReadDouble(1536) * DesignParameters.TubeOuterDiameter * (t - DesignParameters.FinThickness * aq);
    double av = DesignParameters.RowCount * u * aq * EmbeddedDataReader.ReadDouble(1544) * (DesignParameters.TransversePitch * DesignParameters.LongitudinalPitch - EmbeddedDataReader.ReadDouble(1552) * Math.Pow(DesignParameters.TubeOuterDiameter, EmbeddedDataReader.ReadDouble(1560)) / EmbeddedDataReader.ReadDouble(1568));
    double aw = av + au;
    // ax = K*si*RowCount*LongitudinalPitch/aw combines the free section with the total surface aw;
    // it appears below in the ratios p/ax, LongitudinalPitch/ax and ba/ax.
    double ax = EmbeddedDataReader.ReadDouble(1576) * si * DesignParameters.RowCount * DesignParameters.LongitudinalPitch / aw;
    double ba = EmbeddedDataReader.ReadDouble(1616);
    double bb = EmbeddedDataReader.ReadDouble(1624);
    double bc = EmbeddedDataReader.ReadDouble(1632);
    double bd = EmbeddedDataReader.ReadDouble(1640);
    double be = EmbeddedDataReader.ReadDouble(1648);
    double bf = EmbeddedDataReader.ReadDouble(1656);
    double bg = EmbeddedDataReader.ReadDouble(1664);
    double bh = EmbeddedDataReader.ReadDouble(1672);
    double bi = EmbeddedDataReader.ReadDouble(1680);
    double bj = EmbeddedDataReader.ReadDouble(1688);
    double bk = EmbeddedDataReader.ReadDouble(1696);
    double bl = EmbeddedDataReader.ReadDouble(1704);
    double bm = EmbeddedDataReader.ReadDouble(1712);
    double bn = EmbeddedDataReader.ReadDouble(1720);
    double bo = EmbeddedDataReader.ReadDouble(1728);
    double bp = EmbeddedDataReader.ReadDouble(1736);
    double bq = EmbeddedDataReader.ReadDouble(1744);
    double br = EmbeddedDataReader.ReadDouble(1752);
    double bs = EmbeddedDataReader.ReadDouble(1760);
    double bt = EmbeddedDataReader.ReadDouble(1768);
    double bu = EmbeddedDataReader.ReadDouble(1776);
    double bv = EmbeddedDataReader.ReadDouble(1784);
    double bw = EmbeddedDataReader.ReadDouble(1792);
    // First pass: bt scales g by TransversePitch/(TransversePitch - TubeOuterDiameter), and bu
    // combines it with TubeOuterDiameter, an and ap. Example: TransversePitch 0.05 and
    // TubeOuterDiameter 0.02 multiply g by 0.05/0.03, about 1.67.
    bt = g * (DesignParameters.TransversePitch / (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter));
    bu = bt * DesignParameters.TubeOuterDiameter * an / ap;
    // bv and bw are the default coefficient and exponent, which the band tests below may replace
    // according to bu.
    bv = EmbeddedDataReader.ReadDouble(1800);
    bw = EmbeddedDataReader.ReadDouble(1808);
    // When bu is not above the first stored bound, NaN included, a stored flag alone decides; when
    // it is above, the test is whether bu also exceeds a second bound, compared with a stored
    // flag. Together with the second test and the final bu > bound check, this selects one of four
    // (bv, bw) pairs.
    if (!(bu > EmbeddedDataReader.ReadDouble(1816)) ? EmbeddedDataReader.ReadInt32(1836) != 0 : (!(bu <= EmbeddedDataReader.ReadDouble(1824)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(1832))
    {
      bv = EmbeddedDataReader.ReadDouble(1840);
      bw = EmbeddedDataReader.ReadDouble(1848);
    }
    else
    {
      if (!(bu > EmbeddedDataReader.ReadDouble(1856)) ? EmbeddedDataReader.ReadInt32(1876) != 0 : (!(bu <= EmbeddedDataReader.ReadDouble(1864)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(1872))
      {
        bv = EmbeddedDataReader.ReadDouble(1880);
        bw = EmbeddedDataReader.ReadDouble(1888);
      }
      else
      {
        if (bu > EmbeddedDataReader.ReadDouble(1896))
        {
          bv = EmbeddedDataReader.ReadDouble(1904);
          bw = EmbeddedDataReader.ReadDouble(1912);
        }
      }
    }
    // Row correction: above a stored row count bv is scaled by a stored constant; otherwise it is
    // scaled by a polynomial in RowCount with stored powers and coefficients.
    if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(1920))
      bv = EmbeddedDataReader.ReadDouble(1928) * bv;
    else
      bv = EmbeddedDataReader.ReadDouble(1936) * bv * (EmbeddedDataReader.ReadDouble(1944) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(1952)) + EmbeddedDataReader.ReadDouble(1960) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(1968)) - EmbeddedDataReader.ReadDouble(1976) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(1984)) + EmbeddedDataReader.ReadDouble(1992) * DesignParameters.RowCount + EmbeddedDataReader.ReadDouble(2000));
    // bs = ComputeLinearScale*ap/ao, and bx = bv*bu^bw*bs^K; the next line divides bx by bu and a
    // power of bs.
    bs = ComputeLinearScale(a, c, f) * ap / ao;
    double bx = bv * Math.Pow(bu, bw) * Math.Pow(bs, EmbeddedDataReader.ReadDouble(2008));
    // bi divides bx by bu and by a Math.Pow term in bs; it is the first-pass result.
    bi = bx / bu / Math.Pow(bs, EmbeddedDataReader.ReadDouble(2016));
    // Second pass: by combines LongitudinalPitch and TransversePitch divided by a stored value
    // under stored powers. When by is below (TransversePitch + TubeOuterDiameter)/K, bt uses
    // TransversePitch over by - TubeOuterDiameter; otherwise it uses the first-pass ratio. A by
    // equal to TubeOuterDiameter divides by zero.
    double by = Math.Pow(Math.Pow(DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(2024)) + Math.Pow(DesignParameters.TransversePitch / EmbeddedDataReader.ReadDouble(2032), EmbeddedDataReader.ReadDouble(2040)), EmbeddedDataReader.ReadDouble(2048));
    if (by < (DesignParameters.TransversePitch + DesignParameters.TubeOuterDiameter) / EmbeddedDataReader.ReadDouble(2056))
      bt = g * DesignParameters.TransversePitch / EmbeddedDataReader.ReadDouble(2064) / (by - DesignParameters.TubeOuterDiameter);
    else
      bt = g * (DesignParameters.TransversePitch / (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter));
    // bu, bv and bw are rebuilt from the new bt, with the band coefficients read from offsets
    // separate from the first pass.
    bu = bt * DesignParameters.TubeOuterDiameter * an / ap;
    bv = EmbeddedDataReader.ReadDouble(2072);
    bw = EmbeddedDataReader.ReadDouble(2080);
    // Same band structure as the first pass; only the middle band differs, by letting bv depend on
    // TransversePitch/LongitudinalPitch.
    if (!(bu > EmbeddedDataReader.ReadDouble(2088)) ? EmbeddedDataReader.ReadInt32(2108) != 0 : (!(bu <= EmbeddedDataReader.ReadDouble(2096)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(2104))
    {
      bv = EmbeddedDataReader.ReadDouble(2112);
      bw = EmbeddedDataReader.ReadDouble(2120);
    }
    else
    {
      if (!(bu > EmbeddedDataReader.ReadDouble(2128)) ? EmbeddedDataReader.ReadInt32(2148) != 0 : (!(bu <= EmbeddedDataReader.ReadDouble(2136)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(2144))
      {
        // In this band bv depends on Pt/Pl. Judged against the stored ratio and flag, it either
        // follows a Math.Pow term in Pt/Pl or takes a constant.
        if ((!(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch <= EmbeddedDataReader.ReadDouble(2152)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(2160))
          bv = EmbeddedDataReader.ReadDouble(2164) * Math.Pow(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(2172));
        else
          bv = EmbeddedDataReader.ReadDouble(2180);
        bw = EmbeddedDataReader.ReadDouble(2188);
      }
      else
      {
        if (bu > EmbeddedDataReader.ReadDouble(2196))
        {
          bv = EmbeddedDataReader.ReadDouble(2204);
          bw = EmbeddedDataReader.ReadDouble(2212);
        }
      }
    }
    // The row correction is applied again with its own coefficients, so the two passes may scale
    // bv differently for the same RowCount.
    if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(2220))
      bv = EmbeddedDataReader.ReadDouble(2228) * bv;
    else
      bv = EmbeddedDataReader.ReadDouble(2236) * bv * (EmbeddedDataReader.ReadDouble(2244) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2252)) + EmbeddedDataReader.ReadDouble(2260) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2268)) - EmbeddedDataReader.ReadDouble(2276) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2284)) + EmbeddedDataReader.ReadDouble(2292) * DesignParameters.RowCount + EmbeddedDataReader.ReadDouble(2300));
    bs = ComputeLinearScale(a, c, f) * ap / ao;
    bx = bv * Math.Pow(bu, bw) * Math.Pow(bs, EmbeddedDataReader.ReadDouble(2308));
    // bj is the second-pass result, and bz = bi/bj compares the two passes; bz scales bg at the
    // end when CorrectionMode matches a stored string and is stored in CoefficientRatio.
    bj = bx / bu / Math.Pow(bs, EmbeddedDataReader.ReadDouble(2316));
    double bz = bi / bj;
    // ba is TubeOuterDiameter plus a stored multiple of FinThickness, and bb is g/at scaled by ba,
    // an and ap; bb is the base of the bh, bk and bl correlations.
    ba = DesignParameters.TubeOuterDiameter + EmbeddedDataReader.ReadDouble(2324) * DesignParameters.FinThickness;
    bb = g / at * ba * an / ap;
    // bc, bd and be are exponents that depend on bb and RowCount, so bh does not follow a single
    // power of bb. Math.Log(bb) divides them and must be nonzero.
    bc = EmbeddedDataReader.ReadDouble(2332) - EmbeddedDataReader.ReadDouble(2340) * DesignParameters.RowCount / Math.Log(bb) + EmbeddedDataReader.ReadDouble(2348) * Math.Log(DesignParameters.RowCount * Math.Pow(p / ba, EmbeddedDataReader.ReadDouble(2356)));
    // bd, the exponent of RowCount in bh, depends on LongitudinalPitch/ba and divides by ln(bb).
    bd = EmbeddedDataReader.ReadDouble(2364) - EmbeddedDataReader.ReadDouble(2372) * Math.Pow(DesignParameters.LongitudinalPitch / ba, EmbeddedDataReader.ReadDouble(2380)) / Math.Log(bb);
    be = EmbeddedDataReader.ReadDouble(2388) + EmbeddedDataReader.ReadDouble(2396) * DesignParameters.RowCount / Math.Log(bb);
    // bf, the exponent of p/ax in bh, uses ln(bb/RowCount), so a RowCount of zero gives an
    // infinite logarithm.
    bf = EmbeddedDataReader.ReadDouble(2404) + EmbeddedDataReader.ReadDouble(2412) * Math.Log(bb / DesignParameters.RowCount);
    // bh is a product of powers of bb, RowCount, p/ba, p/ax and p/TransversePitch. It is the value
    // that bg falls back to when p is above BlendEndPitch or g is below the lower ParameterStore
    // bound.
    bh = EmbeddedDataReader.ReadDouble(2420) * Math.Pow(bb, bc) * Math.Pow(DesignParameters.RowCount, bd) * Math.Pow(p / ba, be) * Math.Pow(p / ax, bf) * Math.Pow(p / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(2428));
    // be and bf are reassigned here for the bk correlation; be now contains ln(aj/ak), so aj/ak
    // must be positive for a finite result.
    be = EmbeddedDataReader.ReadDouble(2436) + EmbeddedDataReader.ReadDouble(2444) * Math.Pow(DesignParameters.LongitudinalPitch / ax, EmbeddedDataReader.ReadDouble(2452)) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2460)) * Math.Log(aj / ak);
    // Math.Log(bb) must differ from the stored value subtracted here.
    bf = EmbeddedDataReader.ReadDouble(2468) + EmbeddedDataReader.ReadDouble(2476) * (Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2484)) / (Math.Log(bb) - EmbeddedDataReader.ReadDouble(2492)));
    // bm is the exponent of aj/ak in bk and depends on p/ax, the pitch ratio and RowCount.
    bm = EmbeddedDataReader.ReadDouble(2500) * Math.Pow(p / ax, EmbeddedDataReader.ReadDouble(2508)) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(2516)) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2524));
    // bn is the exponent of LongitudinalPitch/TransversePitch in bk; it divides by bb, so it
    // requires bb nonzero.
    bn = EmbeddedDataReader.ReadDouble(2532) * (Math.Log(bb) - EmbeddedDataReader.ReadDouble(2540)) / bb;
    // bk is the correlation used by the selector that takes the larger of bk*HeatTransferFactor
    // and bh*CorrectionFactorA.
    bk = EmbeddedDataReader.ReadDouble(2548) * Math.Pow(bb, be) * Math.Pow(p / DesignParameters.LongitudinalPitch, bf) * Math.Pow(aj / ak, bm) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, bn) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2556));
    // bp and bo come from the fin descriptor ai. bo is p reduced by FinThickness times a
    // Math.Cos term.
    bp = Math.Cos(ai);
    bo = p - DesignParameters.FinThickness * Math.Cos(ai);
    // bq, the exponent of bb in bl, shifts with bp and with RowCount, bo/LongitudinalPitch, the
    // pitch ratio and LongitudinalPitch/ax.
    bq = EmbeddedDataReader.ReadDouble(2564) - EmbeddedDataReader.ReadDouble(2572) * bp - EmbeddedDataReader.ReadDouble(2580) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2588)) * Math.Pow(bo / DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(2596)) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(2604)) * Math.Pow(DesignParameters.LongitudinalPitch / ax, EmbeddedDataReader.ReadDouble(2612)) * Math.Pow(bp, EmbeddedDataReader.ReadDouble(2620));
    // br, the exponent of ba/ax in bl, has factors whose exponents are linear in bp, and a last
    // factor whose exponent is proportional to ln(K*RowCount).
    br = EmbeddedDataReader.ReadDouble(2628) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(2636) - EmbeddedDataReader.ReadDouble(2644) * bp) * Math.Pow(ba / ax, EmbeddedDataReader.ReadDouble(2652) - EmbeddedDataReader.ReadDouble(2660) * bp) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2668) - EmbeddedDataReader.ReadDouble(2676) * bp) * Math.Pow(bo / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(2684) * Math.Log(EmbeddedDataReader.ReadDouble(2692) * DesignParameters.RowCount));
    // bl is used by the two wave selectors, where it is multiplied by HeatTransferFactor and
    // EnhancementFactor.
    bl = EmbeddedDataReader.ReadDouble(2700) * Math.Pow(bb, bq) * Math.Pow(ba / ax, br) * Math.Pow(bo / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(2708)) * Math.Pow(DesignParameters.LongitudinalPitch / ba, EmbeddedDataReader.ReadDouble(2716)) * Math.Pow(bp, EmbeddedDataReader.ReadDouble(2724)) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2732));
    // ca is g/at scaled by TubeOuterDiameter instead of ba. bg is a power law in ca, the pitch
    // ratio, p/TubeOuterDiameter and WaveHeight/WaveLength; when p differs from its stored value
    // and ah matches none of the selectors below, this bg is what reaches the end.
    double ca = g / at * DesignParameters.TubeOuterDiameter * an / ap;
    bg = EmbeddedDataReader.ReadDouble(2780) * Math.Pow(ca, EmbeddedDataReader.ReadDouble(2788)) * Math.Pow(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(2796)) * Math.Pow(p / DesignParameters.TubeOuterDiameter, EmbeddedDataReader.ReadDouble(2804)) * Math.Pow(DesignParameters.WaveHeight / DesignParameters.WaveLength, EmbeddedDataReader.ReadDouble(2812));
    double cd = EmbeddedDataReader.ReadDouble(2820);
    // Below a stored row count, cd is bg times a correction raised to a power linear in RowCount;
    // otherwise cd keeps its stored default. cd is recorded as RowCorrectedResult.
    if (DesignParameters.RowCount < EmbeddedDataReader.ReadDouble(2828))
    {
      double cv = EmbeddedDataReader.ReadDouble(2836) * Math.Pow(ca, EmbeddedDataReader.ReadDouble(2844));
      double cw = Math.Pow(DesignParameters.RowCount / EmbeddedDataReader.ReadDouble(2852), EmbeddedDataReader.ReadDouble(2860));
      double cx = Math.Pow(cv * cw, EmbeddedDataReader.ReadDouble(2868) * (EmbeddedDataReader.ReadDouble(2876) - DesignParameters.RowCount));
      double cy = EmbeddedDataReader.ReadDouble(2884) * cx;
      cd = bg * cy;
    }
    // First early-return selector: bv is a polynomial in RowCount, replaced by a stored constant
    // above a stored row count, and da is built from 1/(a - ReferenceTemperature) and powers of
    // u*TransversePitch and an. An a equal to ReferenceTemperature divides by zero.
    if (ah == EmbeddedDataReader.ReadInt32(2892))
    {
      bv = EmbeddedDataReader.ReadDouble(2900) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2908)) + EmbeddedDataReader.ReadDouble(2916) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2924)) - EmbeddedDataReader.ReadDouble(2932) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(2940)) + EmbeddedDataReader.ReadDouble(2948) * DesignParameters.RowCount + EmbeddedDataReader.ReadDouble(2956);
      if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(2964))
        bv = EmbeddedDataReader.ReadDouble(2972);
      double da = EmbeddedDataReader.ReadDouble(2980) * (EmbeddedDataReader.ReadDouble(2988) / (a - DesignParameters.ReferenceTemperature)) * EmbeddedDataReader.ReadDouble(2996) * Math.Pow(u * DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(3004)) * Math.Pow(an, EmbeddedDataReader.ReadDouble(3012)) * ComputeLinearScale(a, c, f) / ap / ao;
      bx = EmbeddedDataReader.ReadDouble(3020) * Math.Pow(da, EmbeddedDataReader.ReadDouble(3028)) * Math.Pow(aw / au, EmbeddedDataReader.ReadDouble(3036)) * bv;
      // al is returned here without the DesignParameters writes done at the end of the method.
      al = bx * ao / (u * DesignParameters.TransversePitch);
      return;
    }
    // Second early-return selector with the same structure and its own coefficients; the linear
    // RowCount term in bv is subtracted here instead of added.
    if (ah == EmbeddedDataReader.ReadInt32(2896))
    {
      bv = EmbeddedDataReader.ReadDouble(3044) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(3052)) + EmbeddedDataReader.ReadDouble(3060) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(3068)) - EmbeddedDataReader.ReadDouble(3076) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(3084)) - EmbeddedDataReader.ReadDouble(3092) * DesignParameters.RowCount + EmbeddedDataReader.ReadDouble(3100);
      if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(3108))
        bv = EmbeddedDataReader.ReadDouble(3116);
      double da = EmbeddedDataReader.ReadDouble(3124) * (EmbeddedDataReader.ReadDouble(3132) / (a - DesignParameters.ReferenceTemperature)) * EmbeddedDataReader.ReadDouble(3140) * Math.Pow(u * DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(3148)) * Math.Pow(an, EmbeddedDataReader.ReadDouble(3156)) * ComputeLinearScale(a, c, f) / ap / ao;
      bx = EmbeddedDataReader.ReadDouble(3164) * Math.Pow(da, EmbeddedDataReader.ReadDouble(3172)) * Math.Pow(aw / au, EmbeddedDataReader.ReadDouble(3180)) * bv;
      al = bx * ao / (u * DesignParameters.TransversePitch);
      return;
    }
    // The correction factors come from this ParameterStore instance by string key, and each is
    // fetched only while it still equals a stored value.
    ParameterStore ce = ParameterStore.GetInstance();
    // When p equals a stored value, bg is the second-pass result bj and none of the ah selectors
    // below run.
    if (p == EmbeddedDataReader.ReadDouble(3188))
      bg = bj;
    else
    {
      // This selector scales bh by HeatTransferFactor and keeps the product in bh, so
      // FirstCorrelationResult receives the scaled value too.
      if (ah == EmbeddedDataReader.ReadInt32(3196))
      {
        bh = bh * DesignParameters.HeatTransferFactor;
        bg = bh;
      }
      else
      {
        if (ah == EmbeddedDataReader.ReadInt32(3200))
        {
          // CorrectionFactorA is a static DesignParameters value, so once it has been loaded and
          // no longer equals the stored value, later calls reuse it without consulting
          // ParameterStore.
          if (DesignParameters.CorrectionFactorA == EmbeddedDataReader.ReadDouble(3204))
            DesignParameters.CorrectionFactorA = ce.GetParameterValue(StringTable.ReadInternedString(930));
          // bg is the larger of bk*HeatTransferFactor and bh*CorrectionFactorA before the blend by
          // p.
          bg = Math.Max(bk * DesignParameters.HeatTransferFactor, bh * DesignParameters.CorrectionFactorA);
          // The condition is true for p at or below BlendStartPitch only when a stored flag is
          // set, and for larger p only while p is below BlendEndPitch. bg then runs linearly from
          // its value at BlendStartPitch to bh at BlendEndPitch. Example: start 2, end 4, p = 3
          // gives bh + (bg - bh)*0.5. A p above BlendEndPitch uses bh alone.
          if (!(p > DesignParameters.BlendStartPitch) ? EmbeddedDataReader.ReadInt32(3212) != 0 : p < DesignParameters.BlendEndPitch)
            bg = bh + (bg - bh) / (DesignParameters.BlendEndPitch - DesignParameters.BlendStartPitch) * (DesignParameters.BlendEndPitch - p);
          else
            if (p > DesignParameters.BlendEndPitch)
              bg = bh;
        }
        else
        {
          if (ah == EmbeddedDataReader.ReadInt32(3216))
          {
            if (DesignParameters.CorrectionFactorB == EmbeddedDataReader.ReadDouble(3220))
              DesignParameters.CorrectionFactorB = ce.GetParameterValue(StringTable.ReadInternedString(939));
            // Writes EnhancementFactor to the shared DesignParameters as sqrt(WaveLength^K +
            // WaveHeight^K)/WaveLength. Using exponents of 2 as an example, WaveLength 4 and
            // WaveHeight 3 give 5/4 = 1.25.
            DesignParameters.EnhancementFactor = Math.Sqrt(Math.Pow(DesignParameters.WaveLength, EmbeddedDataReader.ReadDouble(3228)) + Math.Pow(DesignParameters.WaveHeight, EmbeddedDataReader.ReadDouble(3236))) / DesignParameters.WaveLength;
            // bg takes the larger of bl scaled by HeatTransferFactor and EnhancementFactor and
            // bh*CorrectionFactorB, then is blended by p as in the previous selector.
            bg = Math.Max(bl * DesignParameters.HeatTransferFactor * DesignParameters.EnhancementFactor, bh * DesignParameters.CorrectionFactorB);
            if (!(p > DesignParameters.BlendStartPitch) ? EmbeddedDataReader.ReadInt32(3244) != 0 : p < DesignParameters.BlendEndPitch)
              bg = bh + (bg - bh) / (DesignParameters.BlendEndPitch - DesignParameters.BlendStartPitch) * (DesignParameters.BlendEndPitch - p);
            else
              if (p > DesignParameters.BlendEndPitch)
                bg = bh;
          }
          else
          {
            if (ah == EmbeddedDataReader.ReadInt32(3248))
            {
              // CorrectionFactorC is loaded from ParameterStore under its own key by the same rule
              // as the other two factors.
              if (DesignParameters.CorrectionFactorC == EmbeddedDataReader.ReadDouble(3252))
                DesignParameters.CorrectionFactorC = ce.GetParameterValue(StringTable.ReadInternedString(948));
              // This also overwrites the shared EnhancementFactor, here with a form in WaveHeight
              // and WaveLength through Math.Sqrt. WaveHeight must be nonzero.
              DesignParameters.EnhancementFactor = EmbeddedDataReader.ReadDouble(3260) * Math.Sqrt(DesignParameters.WaveLength * DesignParameters.WaveHeight / (EmbeddedDataReader.ReadDouble(3268) * (Math.Pow(DesignParameters.WaveHeight / EmbeddedDataReader.ReadDouble(3276), EmbeddedDataReader.ReadDouble(3284)) + Math.Pow(DesignParameters.WaveLength / EmbeddedDataReader.ReadDouble(3292), EmbeddedDataReader.ReadDouble(3300))))) * (Math.Pow(DesignParameters.WaveHeight / EmbeddedDataReader.ReadDouble(3308), EmbeddedDataReader.ReadDouble(3316)) + Math.Pow(DesignParameters.WaveLength / EmbeddedDataReader.ReadDouble(3324), EmbeddedDataReader.ReadDouble(3332))) / DesignParameters.WaveHeight / DesignParameters.WaveLength;
              // bg uses the same max-then-blend pattern, with the EnhancementFactor value computed
              // just above.
              bg = Math.Max(bl * DesignParameters.HeatTransferFactor * DesignParameters.EnhancementFactor, bh * DesignParameters.CorrectionFactorC);
              if (!(p > DesignParameters.BlendStartPitch) ? EmbeddedDataReader.ReadInt32(3340) != 0 : p < DesignParameters.BlendEndPitch)
                bg = bh + (bg - bh) / (DesignParameters.BlendEndPitch - DesignParameters.BlendStartPitch) * (DesignParameters.BlendEndPitch - p);
              else
                if (p > DesignParameters.BlendEndPitch)
                  bg = bh;
            }
          }
        }
      }
    }
    // When CorrectionMode equals a stored string, bg is scaled by bz, the ratio of the two banded
    // passes. The string == operator is ordinal and case-sensitive.
    if (DesignParameters.CorrectionMode == StringTable.ReadInternedString(957))
      bg *= bz;
    // cf and cg are lower and upper bounds on g, read from ParameterStore by key on every call.
    // Below cf bg becomes bh; between them bg moves linearly from bh at cf to the selected value
    // at cg; at or above cg it is unchanged. Example: cf = 1, cg = 3, g = 2 gives 0.5*bh + 0.5*bg.
    double cf = ParameterStore.GetInstance()
        .GetParameterValue(StringTable.ReadInternedString(960));
    double cg = ParameterStore.GetInstance()
        .GetParameterValue(StringTable.ReadInternedString(969));
    if (g < cf)
      bg = bh;
    else
      if (g < cg)
        bg = bh * (cg - g) / (cg - cf) + bg * (g - cf) / (cg - cf);
    // bs is recomputed from the same inputs, so it equals the bs used in the two banded passes.
    bs = ComputeLinearScale(a, c, f) * ap / ao;
    // Final coefficient: bg times the through-gap value g/at, times an and ComputeLinearScale,
    // divided by a Math.Pow term in bs.
    al = bg * (g / at) * an * ComputeLinearScale(a, c, f) / Math.Pow(bs, EmbeddedDataReader.ReadDouble(3344));
    // These writes make the intermediate correlations available in the static DesignParameters;
    // only paths that reach the end of the method perform them.
    DesignParameters.FirstCorrelationResult = bh;
    DesignParameters.SecondCorrelationResult = bk;
    DesignParameters.ThirdCorrelationResult = bl;
    DesignParameters.RowCorrectedResult = cd;
    DesignParameters.SelectedCoefficient = bg;
    DesignParameters.CoefficientRatio = bz;
  }
  /// <summary>
  /// be comes from the first-pass band correlation for two ah values, or from the geometry
  /// coefficients when CorrelationType differs from the stored string. The result is al = be*bb.
  /// </summary>
  public void ComputeTransitionA(double a, double c, double f, double g, double p, double t, double u, int ah, double ai, double aj, double ak, out double al)
  {
    // Here ap is ComputeLinearScale and aq is the linear function of a, the reverse of how
    // ComputeDetailedState names the two.
    double am = ComputeDerivativeFactor(a, c, f);
    double an = EmbeddedDataReader.ReadDouble(3352) / am;
    double ao = EvaluateBranchedRatio(a);
    double ap = ComputeLinearScale(a, c, f);
    double aq = (EmbeddedDataReader.ReadDouble(3360) * a + EmbeddedDataReader.ReadDouble(3368)) / EmbeddedDataReader.ReadDouble(3376);
    // ar is the same truncated t/p count plus a stored integer, replaced by a stored integer when
    // p equals a stored value.
    int ar = (int) (t / p) + EmbeddedDataReader.ReadInt32(3384);
    if (p == EmbeddedDataReader.ReadDouble(3388))
      ar = EmbeddedDataReader.ReadInt32(3396);
    // at is the free section itself, not a ratio as in ComputeDetailedState, and ay is built from
    // it in the same way ComputeDetailedState builds ax from si.
    double at = (t - ar * DesignParameters.FinThickness) * (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter) * u;
    double av = DesignParameters.RowCount * u * EmbeddedDataReader.ReadDouble(3400) * DesignParameters.TubeOuterDiameter * (t - DesignParameters.FinThickness * ar);
    double aw = DesignParameters.RowCount * u * ar * EmbeddedDataReader.ReadDouble(3408) * (DesignParameters.TransversePitch * DesignParameters.LongitudinalPitch - EmbeddedDataReader.ReadDouble(3416) * Math.Pow(DesignParameters.TubeOuterDiameter, EmbeddedDataReader.ReadDouble(3424)) / EmbeddedDataReader.ReadDouble(3432));
    double ax = aw + av;
    double ay = EmbeddedDataReader.ReadDouble(3440) * at * DesignParameters.RowCount * DesignParameters.LongitudinalPitch / ax;
    // az = g*ay*an/aq is the base raised to GeometryCoefficient4 in the geometry correlation.
    double az = g * ay * an / aq;
    double ba = ap * aq / ao;
    // bb = g*an*ap divided by a power of ba is the multiplier applied to be at the end.
    double bb = g * an * ap / Math.Pow(ba, EmbeddedDataReader.ReadDouble(3448));
    // If ah matches neither selector below and CorrelationType equals the stored string, be keeps
    // this stored value.
    double be = EmbeddedDataReader.ReadDouble(3488);
    double bf = EmbeddedDataReader.ReadDouble(3496);
    double bg = EmbeddedDataReader.ReadDouble(3504);
    double bh = EmbeddedDataReader.ReadDouble(3512);
    double bi = EmbeddedDataReader.ReadDouble(3520);
    double bj;
    // First selector: the first-pass banded correlation of ComputeDetailedState with its own
    // offsets, ending in be = bo/bg/ba^K.
    if (ah == EmbeddedDataReader.ReadInt32(3528))
    {
      bf = g * (DesignParameters.TransversePitch / (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter));
      bg = bf * DesignParameters.TubeOuterDiameter * an / aq;
      bh = EmbeddedDataReader.ReadDouble(3560);
      bi = EmbeddedDataReader.ReadDouble(3568);
      if (!(bg > EmbeddedDataReader.ReadDouble(3576)) ? EmbeddedDataReader.ReadInt32(3596) != 0 : (!(bg <= EmbeddedDataReader.ReadDouble(3584)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(3592))
      {
        bh = EmbeddedDataReader.ReadDouble(3600);
        bi = EmbeddedDataReader.ReadDouble(3608);
      }
      else
      {
        if (!(bg > EmbeddedDataReader.ReadDouble(3616)) ? EmbeddedDataReader.ReadInt32(3636) != 0 : (!(bg <= EmbeddedDataReader.ReadDouble(3624)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(3632))
        {
          bh = EmbeddedDataReader.ReadDouble(3640);
          bi = EmbeddedDataReader.ReadDouble(3648);
        }
        else
        {
          if (bg > EmbeddedDataReader.ReadDouble(3656))
          {
            bh = EmbeddedDataReader.ReadDouble(3664);
            bi = EmbeddedDataReader.ReadDouble(3672);
          }
        }
      }
      if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(3680))
        bh = EmbeddedDataReader.ReadDouble(3688) * bh;
      else
        bh = EmbeddedDataReader.ReadDouble(3696) * bh * (EmbeddedDataReader.ReadDouble(3704) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(3712)) + EmbeddedDataReader.ReadDouble(3720) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(3728)) - EmbeddedDataReader.ReadDouble(3736) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(3744)) + EmbeddedDataReader.ReadDouble(3752) * DesignParameters.RowCount + EmbeddedDataReader.ReadDouble(3760));
      ba = ComputeLinearScale(a, c, f) * aq / ao;
      double bo = bh * Math.Pow(bg, bi) * Math.Pow(ba, EmbeddedDataReader.ReadDouble(3768));
      be = bo / bg / Math.Pow(ba, EmbeddedDataReader.ReadDouble(3776));
    }
    else if (ah == EmbeddedDataReader.ReadInt32(3532))
    {
      double bp = Math.Pow(Math.Pow(DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(3808)) + Math.Pow(DesignParameters.TransversePitch / EmbeddedDataReader.ReadDouble(3816), EmbeddedDataReader.ReadDouble(3824)), EmbeddedDataReader.ReadDouble(3832));
      if (bp < (DesignParameters.TransversePitch + DesignParameters.TubeOuterDiameter) / EmbeddedDataReader.ReadDouble(3840))
        bf = g * DesignParameters.TransversePitch / EmbeddedDataReader.ReadDouble(3848) / (bp - DesignParameters.TubeOuterDiameter);
      else
        bf = g * (DesignParameters.TransversePitch / (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter));
      bg = bf * DesignParameters.TubeOuterDiameter * an / aq;
      bh = EmbeddedDataReader.ReadDouble(3856);
      bi = EmbeddedDataReader.ReadDouble(3864);
      if (!(bg > EmbeddedDataReader.ReadDouble(3872)) ? EmbeddedDataReader.ReadInt32(3892) != 0 : (!(bg <= EmbeddedDataReader.ReadDouble(3880)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(3888))
      {
        bh = EmbeddedDataReader.ReadDouble(3896);
        bi = EmbeddedDataReader.ReadDouble(3904);
      }
      else
      {
        if (!(bg > EmbeddedDataReader.ReadDouble(3912)) ? EmbeddedDataReader.ReadInt32(3932) != 0 : (!(bg <= EmbeddedDataReader.ReadDouble(3920)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(3928))
        {
          if ((!(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch <= EmbeddedDataReader.ReadDouble(3936)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(3944))
            bh = EmbeddedDataReader.ReadDouble(3948) * Math.Pow(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(3956));
          else
            bh = EmbeddedDataReader.ReadDouble(3964);
          bi = EmbeddedDataReader.ReadDouble(3972);
        }
        else
        {
          if (bg > EmbeddedDataReader.ReadDouble(3980))
          {
            bh = EmbeddedDataReader.ReadDouble(3988);
            bi = EmbeddedDataReader.ReadDouble(3996);
          }
        }
      }
      if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(4004))
        bh = EmbeddedDataReader.ReadDouble(4012) * bh;
      else
        bh = EmbeddedDataReader.ReadDouble(4020) * bh * (EmbeddedDataReader.ReadDouble(4028) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4036)) + EmbeddedDataReader.ReadDouble(4044) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4052)) - EmbeddedDataReader.ReadDouble(4060) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4068)) + EmbeddedDataReader.ReadDouble(4076) * DesignParameters.RowCount + EmbeddedDataReader.ReadDouble(4084));
      ba = ComputeLinearScale(a, c, f) * aq / ao;
      double bo = bh * Math.Pow(bg, bi) * Math.Pow(ba, EmbeddedDataReader.ReadDouble(4092));
      be = bo / bg / Math.Pow(ba, EmbeddedDataReader.ReadDouble(4100));
    }
    bool reload;
    // The cached geometry coefficients are reloaded from welveVia.Geometries when the first five
    // equal their stored initial values and the sixth does too; otherwise a stored flag decides. A
    // reload writes back to DesignParameters, so it affects later calls.
    if (DesignParameters.GeometryCoefficient1 == EmbeddedDataReader.ReadDouble(4108) &&
        DesignParameters.GeometryCoefficient2 == EmbeddedDataReader.ReadDouble(4116) &&
        DesignParameters.GeometryCoefficient3 == EmbeddedDataReader.ReadDouble(4124) &&
        DesignParameters.GeometryCoefficient4 == EmbeddedDataReader.ReadDouble(4132) &&
        DesignParameters.GeometryCoefficient5 == EmbeddedDataReader.ReadDouble(4140))
      reload = DesignParameters.GeometryCoefficient6 == EmbeddedDataReader.ReadDouble(4148);
    else
      reload = EmbeddedDataReader.ReadInt32(4156) != 0;
    // FindGeometry looks up by GeometryName and GeometryIndex, and each holder reads one
    // coefficient from the result. CorrelationType is replaced from the geometry only in the case
    // tested below, so any other value survives a reload.
    if (reload)
    {
      welveVia.Geometry cf = welveVia.Geometries.GetInstance()
          .FindGeometry(DesignParameters.GeometryName, DesignParameters.GeometryIndex);
      DesignParameters.GeometryCoefficient1 = GeometryCoefficientHolder.GetValue(cf);
      DesignParameters.GeometryCoefficient2 = SingletonHolder0842.GetValue(cf);
      DesignParameters.GeometryCoefficient3 = SharedHolder055.GetValue(cf);
      DesignParameters.GeometryCoefficient4 = InstanceHolder0826.GetValue(cf);
      DesignParameters.GeometryCoefficient5 = InstanceHolder1016.GetValue(cf);
      DesignParameters.GeometryCoefficient6 = InstanceHolder1346.GetValue(cf);
      if (DesignParameters.CorrelationType == "")
        DesignParameters.CorrelationType =
          InstanceHolder0114.GetValue(cf);
    }
    // bj defaults to a stored value; the branches below replace it according to RowCount.
    bj = EmbeddedDataReader.ReadDouble(4160);
    // Any CorrelationType other than the stored string replaces be with the geometry power law,
    // discarding the value chosen by ah above.
    if (DesignParameters.CorrelationType != StringTable.ReadInternedString(978))
    {
      // For this type, bj is GeometryCoefficient5 or GeometryCoefficient6 when RowCount exactly
      // equals one of two stored counts, and a stored value otherwise.
      if (DesignParameters.CorrelationType == StringTable.ReadInternedString(981))
      {
        if (DesignParameters.RowCount == EmbeddedDataReader.ReadDouble(4168))
          bj = DesignParameters.GeometryCoefficient5;
        else
        {
          if (DesignParameters.RowCount == EmbeddedDataReader.ReadDouble(4176))
            bj = DesignParameters.GeometryCoefficient6;
          else
            bj = EmbeddedDataReader.ReadDouble(4184);
        }
      }
      else
      {
        // This variant passes g raised by the row coefficient, together with a stored value, to
        // Math.Min instead of using the coefficient directly.
        if (DesignParameters.RowCount == EmbeddedDataReader.ReadDouble(4192))
          bj = Math.Min(EmbeddedDataReader.ReadDouble(4200), Math.Pow(g, DesignParameters.GeometryCoefficient5));
        else
        {
          if (DesignParameters.RowCount == EmbeddedDataReader.ReadDouble(4208))
            bj = Math.Min(EmbeddedDataReader.ReadDouble(4216), Math.Pow(g, DesignParameters.GeometryCoefficient6));
          else
            bj = EmbeddedDataReader.ReadDouble(4224);
        }
      }
      // be = C1*g^C2*(CharacteristicLength/K)^C3*az^C4*bj, using the geometry coefficients
      // reloaded above when a reload took place.
      be = DesignParameters.GeometryCoefficient1 * Math.Pow(g, DesignParameters.GeometryCoefficient2) *
          Math.Pow(DesignParameters.CharacteristicLength / EmbeddedDataReader.ReadDouble(4232), DesignParameters.GeometryCoefficient3) * Math.Pow(az, DesignParameters.GeometryCoefficient4) * bj;
    }
    al = be * bb;
  }
  /// <summary>
  /// Like ComputeDetailedState but selects one correlation by switching on ah minus a stored
  /// integer, without the blends or correction factors. Cases 0 to 5 set bg and reach the common
  /// end, which writes SelectedCoefficient and BaseCoefficient; cases 6 and 7 return their
  /// row-count formulas without those writes. Any other ah leaves bg at its stored initial value.
  /// </summary>
  public void ComputeTransitionB(double a, double c, double f, double g, double p, double t, double u, int ah, double ai, double aj, double ak, out double al)
  {
    double am = ComputeDerivativeFactor(a, c, f);
    double an = EmbeddedDataReader.ReadDouble(4240) / am;
    double ao = EvaluateBranchedRatio(a);
    double ap = (EmbeddedDataReader.ReadDouble(4248) * a + EmbeddedDataReader.ReadDouble(4256)) / EmbeddedDataReader.ReadDouble(4264);
    int aq = (int) (t / p) + EmbeddedDataReader.ReadInt32(4272);
    if (p == EmbeddedDataReader.ReadDouble(4276))
      aq = EmbeddedDataReader.ReadInt32(4284);
    double ar = t * DesignParameters.TransversePitch * u;
    double @as = (t - aq * DesignParameters.FinThickness) * (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter) * u;
    double at = @as / ar;
    double au = DesignParameters.RowCount * u * EmbeddedDataReader.ReadDouble(4288) * DesignParameters.TubeOuterDiameter * (t - DesignParameters.FinThickness * aq);
    double av = DesignParameters.RowCount * u * aq * EmbeddedDataReader.ReadDouble(4296) * (DesignParameters.TransversePitch * DesignParameters.LongitudinalPitch - EmbeddedDataReader.ReadDouble(4304) * Math.Pow(DesignParameters.TubeOuterDiameter, EmbeddedDataReader.ReadDouble(4312)) / EmbeddedDataReader.ReadDouble(4320));
    double aw = av + au;
    // at, au, av, aw and ax follow the same geometry steps as ComputeDetailedState, with
    // coefficients from this method's own offsets.
    double ax = EmbeddedDataReader.ReadDouble(4328) * @as * DesignParameters.RowCount * DesignParameters.LongitudinalPitch / aw;
    double ba = EmbeddedDataReader.ReadDouble(4344);
    double bb = EmbeddedDataReader.ReadDouble(4352);
    double bc = EmbeddedDataReader.ReadDouble(4360);
    double bd = EmbeddedDataReader.ReadDouble(4368);
    double be = EmbeddedDataReader.ReadDouble(4376);
    double bf = EmbeddedDataReader.ReadDouble(4384);
    double bg = EmbeddedDataReader.ReadDouble(4392);
    double bh = EmbeddedDataReader.ReadDouble(4400);
    double bi = EmbeddedDataReader.ReadDouble(4408);
    double bj = EmbeddedDataReader.ReadDouble(4416);
    double bk = EmbeddedDataReader.ReadDouble(4424);
    double bn = EmbeddedDataReader.ReadDouble(4448);
    double bo = EmbeddedDataReader.ReadDouble(4456);
    double bp = EmbeddedDataReader.ReadDouble(4464);
    double bq = EmbeddedDataReader.ReadDouble(4472);
    double br = EmbeddedDataReader.ReadDouble(4480);
    double bs = EmbeddedDataReader.ReadDouble(4488);
    double bt = EmbeddedDataReader.ReadDouble(4496);
    double bu = EmbeddedDataReader.ReadDouble(4504);
    double bv = EmbeddedDataReader.ReadDouble(4512);
    double bw = EmbeddedDataReader.ReadDouble(4520);
    double bx = EmbeddedDataReader.ReadDouble(4528);
    double by = EmbeddedDataReader.ReadDouble(4536);
    double bz = EmbeddedDataReader.ReadDouble(4544);
    // ba, bb and bh are computed before the switch because bh is both the case 0 result and the
    // BaseCoefficient written for every case that reaches the end.
    ba = DesignParameters.TubeOuterDiameter + EmbeddedDataReader.ReadDouble(4552) * DesignParameters.FinThickness;
    bb = g / at * ba * an / ap;
    bc = EmbeddedDataReader.ReadDouble(4560) - EmbeddedDataReader.ReadDouble(4568) * DesignParameters.RowCount / Math.Log(bb) + EmbeddedDataReader.ReadDouble(4576) * Math.Log(DesignParameters.RowCount * Math.Pow(p / ba, EmbeddedDataReader.ReadDouble(4584)));
    bd = EmbeddedDataReader.ReadDouble(4592) - EmbeddedDataReader.ReadDouble(4600) * Math.Pow(DesignParameters.LongitudinalPitch / ba, EmbeddedDataReader.ReadDouble(4608)) / Math.Log(bb);
    be = EmbeddedDataReader.ReadDouble(4616) + EmbeddedDataReader.ReadDouble(4624) * DesignParameters.RowCount / Math.Log(bb);
    bf = EmbeddedDataReader.ReadDouble(4632) + EmbeddedDataReader.ReadDouble(4640) * Math.Log(bb / DesignParameters.RowCount);
    bh = EmbeddedDataReader.ReadDouble(4648) * Math.Pow(bb, bc) * Math.Pow(DesignParameters.RowCount, bd) * Math.Pow(p / ba, be) * Math.Pow(p / ax, bf) * Math.Pow(p / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(4656));
    double cc;
    double cd;
    double ce;
    // ah is matched as an offset from a stored base; for example, ah equal to that base plus 2
    // selects the cosine-based correlation of case 2.
    switch (ah - EmbeddedDataReader.ReadInt32(4664))
    {
      case 0:
        bg = bh;
        break;
      // Case 1 recomputes ba and bb with its own stored fin multiple; its exponents need aj/ak
      // positive and ln(bb) different from the stored value subtracted in bf.
      case 1:
        ba = DesignParameters.TubeOuterDiameter + EmbeddedDataReader.ReadDouble(4716) * DesignParameters.FinThickness;
        bb = g / at * ba * an / ap;
        be = EmbeddedDataReader.ReadDouble(4724) + EmbeddedDataReader.ReadDouble(4732) * Math.Pow(DesignParameters.LongitudinalPitch / ax, EmbeddedDataReader.ReadDouble(4740)) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4748)) * Math.Log(aj / ak);
        bf = EmbeddedDataReader.ReadDouble(4756) + EmbeddedDataReader.ReadDouble(4764) * (Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4772)) / (Math.Log(bb) - EmbeddedDataReader.ReadDouble(4780)));
        bi = EmbeddedDataReader.ReadDouble(4788) * Math.Pow(p / ax, EmbeddedDataReader.ReadDouble(4796)) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(4804)) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4812));
        bj = EmbeddedDataReader.ReadDouble(4820) * (Math.Log(bb) - EmbeddedDataReader.ReadDouble(4828)) / bb;
        bg = EmbeddedDataReader.ReadDouble(4836) * Math.Pow(bb, be) * Math.Pow(p / DesignParameters.LongitudinalPitch, bf) * Math.Pow(aj / ak, bi) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, bj) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4844));
        break;
      // Case 2 uses bs = cos(ai) and br = p - FinThickness*cos(ai) in the exponents and bases of
      // the bl-style correlation.
      case 2:
        bs = Math.Cos(ai);
        br = p - DesignParameters.FinThickness * Math.Cos(ai);
        ba = DesignParameters.TubeOuterDiameter + EmbeddedDataReader.ReadDouble(4876) * DesignParameters.FinThickness;
        bb = g / at * ba * an / ap;
        bt = EmbeddedDataReader.ReadDouble(4884) - EmbeddedDataReader.ReadDouble(4892) * bs - EmbeddedDataReader.ReadDouble(4900) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4908)) * Math.Pow(br / DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(4916)) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(4924)) * Math.Pow(DesignParameters.LongitudinalPitch / ax, EmbeddedDataReader.ReadDouble(4932)) * Math.Pow(bs, EmbeddedDataReader.ReadDouble(4940));
        bu = EmbeddedDataReader.ReadDouble(4948) * Math.Pow(DesignParameters.LongitudinalPitch / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(4956) - EmbeddedDataReader.ReadDouble(4964) * bs) *
        Math.Pow(ba / ax, EmbeddedDataReader.ReadDouble(4972) - EmbeddedDataReader.ReadDouble(4980) * bs) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(4988) - EmbeddedDataReader.ReadDouble(4996) * bs) *
        Math.Pow(br / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(5004) * Math.Log(EmbeddedDataReader.ReadDouble(5012) * DesignParameters.RowCount));
        bg = EmbeddedDataReader.ReadDouble(5020) *
             Math.Pow(bb, bt) *
             Math.Pow(ba / ax, bu) *
             Math.Pow(br / DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(5028)) *
             Math.Pow(DesignParameters.LongitudinalPitch / ba, EmbeddedDataReader.ReadDouble(5036)) *
             Math.Pow(bs, EmbeddedDataReader.ReadDouble(5044)) *
             Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5052));
        break;
      // Case 3: bk is g/at scaled by TubeOuterDiameter, bg is the wave power law, and below a
      // stored row count bg is multiplied by a row correction.
      case 3:
        bk = g / at * DesignParameters.TubeOuterDiameter * an / ap;
        bg = EmbeddedDataReader.ReadDouble(5124) * Math.Pow(bk, EmbeddedDataReader.ReadDouble(5132)) * Math.Pow(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(5140)) * Math.Pow(p / DesignParameters.TubeOuterDiameter, EmbeddedDataReader.ReadDouble(5148)) * Math.Pow(DesignParameters.WaveHeight / DesignParameters.WaveLength, EmbeddedDataReader.ReadDouble(5156));
        if (DesignParameters.RowCount < EmbeddedDataReader.ReadDouble(5164))
        {
          bn = EmbeddedDataReader.ReadDouble(5172) * Math.Pow(bk, EmbeddedDataReader.ReadDouble(5180));
          bo = Math.Pow(DesignParameters.RowCount / EmbeddedDataReader.ReadDouble(5188), EmbeddedDataReader.ReadDouble(5196));
          bp = Math.Pow(bn * bo, EmbeddedDataReader.ReadDouble(5204) * (EmbeddedDataReader.ReadDouble(5212) - DesignParameters.RowCount));
          bq = EmbeddedDataReader.ReadDouble(5220) * bp;
          bg *= bq;
        }
        break;
      // Case 4 is the first-pass banded correlation, with bx, by and bz playing the roles of bu,
      // bv and bw in ComputeDetailedState.
      case 4:
        bw = g * (DesignParameters.TransversePitch / (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter));
        bx = bw * DesignParameters.TubeOuterDiameter * an / ap;
        by = EmbeddedDataReader.ReadDouble(5252);
        bz = EmbeddedDataReader.ReadDouble(5260);
        if (!(bx > EmbeddedDataReader.ReadDouble(5268)) ? EmbeddedDataReader.ReadInt32(5288) != 0 : (!(bx <= EmbeddedDataReader.ReadDouble(5276)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(5284))
        {
          by = EmbeddedDataReader.ReadDouble(5292);
          bz = EmbeddedDataReader.ReadDouble(5300);
        }
        else
        {
          if (!(bx > EmbeddedDataReader.ReadDouble(5308)) ? EmbeddedDataReader.ReadInt32(5328) != 0 : (!(bx <= EmbeddedDataReader.ReadDouble(5316)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(5324))
          {
            by = EmbeddedDataReader.ReadDouble(5332);
            bz = EmbeddedDataReader.ReadDouble(5340);
          }
          else
          {
            if (bx > EmbeddedDataReader.ReadDouble(5348))
            {
              by = EmbeddedDataReader.ReadDouble(5356);
              bz = EmbeddedDataReader.ReadDouble(5364);
            }
          }
        }
        if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(5372))
          by = EmbeddedDataReader.ReadDouble(5380) * by;
        else
          by = EmbeddedDataReader.ReadDouble(5388) * by * (EmbeddedDataReader.ReadDouble(5396) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5404)) +
                                                          EmbeddedDataReader.ReadDouble(5412) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5420)) -
                                                          EmbeddedDataReader.ReadDouble(5428) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5436)) +
                                                          EmbeddedDataReader.ReadDouble(5444) * DesignParameters.RowCount +
                                                          EmbeddedDataReader.ReadDouble(5452));
        bv = ComputeLinearScale(a, c, f) * ap / ao;
        cc = by * Math.Pow(bx, bz) * Math.Pow(bv, EmbeddedDataReader.ReadDouble(5460));
        bg = cc / bx / Math.Pow(bv, EmbeddedDataReader.ReadDouble(5468));
        break;
      // Case 5 is the combined-pitch second pass; a cd equal to TubeOuterDiameter divides by zero.
      case 5:
        cd = Math.Pow(Math.Pow(DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(5500)) + Math.Pow(DesignParameters.TransversePitch / EmbeddedDataReader.ReadDouble(5508), EmbeddedDataReader.ReadDouble(5516)), EmbeddedDataReader.ReadDouble(5524));
        if (cd < (DesignParameters.TransversePitch + DesignParameters.TubeOuterDiameter) / EmbeddedDataReader.ReadDouble(5532))
          bw = g * DesignParameters.TransversePitch / EmbeddedDataReader.ReadDouble(5540) / (cd - DesignParameters.TubeOuterDiameter);
        else
          bw = g * (DesignParameters.TransversePitch / (DesignParameters.TransversePitch - DesignParameters.TubeOuterDiameter));
        bx = bw * DesignParameters.TubeOuterDiameter * an / ap;
        by = EmbeddedDataReader.ReadDouble(5548);
        bz = EmbeddedDataReader.ReadDouble(5556);
        if (!(bx > EmbeddedDataReader.ReadDouble(5564)) ? EmbeddedDataReader.ReadInt32(5584) != 0 : (!(bx <= EmbeddedDataReader.ReadDouble(5572)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(5580))
        {
          by = EmbeddedDataReader.ReadDouble(5588);
          bz = EmbeddedDataReader.ReadDouble(5596);
        }
        else
        {
          if (!(bx > EmbeddedDataReader.ReadDouble(5604)) ? EmbeddedDataReader.ReadInt32(5624) != 0 : (!(bx <= EmbeddedDataReader.ReadDouble(5612)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(5620))
          {
            if ((!(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch <= EmbeddedDataReader.ReadDouble(5628)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(5636))
              by = EmbeddedDataReader.ReadDouble(5640) * Math.Pow(DesignParameters.TransversePitch / DesignParameters.LongitudinalPitch, EmbeddedDataReader.ReadDouble(5648));
            else
              by = EmbeddedDataReader.ReadDouble(5656);
            bz = EmbeddedDataReader.ReadDouble(5664);
          }
          else
          {
            if (bx > EmbeddedDataReader.ReadDouble(5672))
            {
              by = EmbeddedDataReader.ReadDouble(5680);
              bz = EmbeddedDataReader.ReadDouble(5688);
            }
          }
        }
        if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(5696))
          by = EmbeddedDataReader.ReadDouble(5704) * by;
        else
          by = EmbeddedDataReader.ReadDouble(5712) * by * (EmbeddedDataReader.ReadDouble(5720) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5728)) +
                                                          EmbeddedDataReader.ReadDouble(5736) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5744)) -
                                                          EmbeddedDataReader.ReadDouble(5752) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5760)) +
                                                          EmbeddedDataReader.ReadDouble(5768) * DesignParameters.RowCount +
                                                          EmbeddedDataReader.ReadDouble(5776));
        bv = ComputeLinearScale(a, c, f) * ap / ao;
        cc = by * Math.Pow(bx, bz) * Math.Pow(bv, EmbeddedDataReader.ReadDouble(5784));
        bg = cc / bx / Math.Pow(bv, EmbeddedDataReader.ReadDouble(5792));
        break;
      // Cases 6 and 7 compute al from a RowCount polynomial and 1/(a - ReferenceTemperature) and
      // return at once.
      case 6:
        by = EmbeddedDataReader.ReadDouble(5800) *
             Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5808)) +
             EmbeddedDataReader.ReadDouble(5816) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5824)) -
             EmbeddedDataReader.ReadDouble(5832) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5840)) +
             EmbeddedDataReader.ReadDouble(5848) * DesignParameters.RowCount +
             EmbeddedDataReader.ReadDouble(5856);
        if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(5864))
          by = EmbeddedDataReader.ReadDouble(5872);
        ce = EmbeddedDataReader.ReadDouble(5880) * (EmbeddedDataReader.ReadDouble(5888) / (a - DesignParameters.ReferenceTemperature))
           * EmbeddedDataReader.ReadDouble(5896) * Math.Pow(u * DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(5904)) * Math.Pow(an, EmbeddedDataReader.ReadDouble(5912)) * ComputeLinearScale(a, c, f) / ap / ao;
        cc = EmbeddedDataReader.ReadDouble(5920) * Math.Pow(ce, EmbeddedDataReader.ReadDouble(5928)) * Math.Pow(aw / au, EmbeddedDataReader.ReadDouble(5936)) * by;
        al = cc * ao / (u * DesignParameters.TransversePitch);
        return;
      case 7:
        by = EmbeddedDataReader.ReadDouble(5944) *
             Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5952)) +
             EmbeddedDataReader.ReadDouble(5960) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5968)) -
             EmbeddedDataReader.ReadDouble(5976) * Math.Pow(DesignParameters.RowCount, EmbeddedDataReader.ReadDouble(5984)) -
             EmbeddedDataReader.ReadDouble(5992) * DesignParameters.RowCount +
             EmbeddedDataReader.ReadDouble(6000);
        if (DesignParameters.RowCount > EmbeddedDataReader.ReadDouble(6008))
          by = EmbeddedDataReader.ReadDouble(6016);
        ce = EmbeddedDataReader.ReadDouble(6024) * (EmbeddedDataReader.ReadDouble(6032) / (a - DesignParameters.ReferenceTemperature))
           * EmbeddedDataReader.ReadDouble(6040) * Math.Pow(u * DesignParameters.TransversePitch, EmbeddedDataReader.ReadDouble(6048)) * Math.Pow(an, EmbeddedDataReader.ReadDouble(6056)) * ComputeLinearScale(a, c, f) / ap / ao;
        cc = EmbeddedDataReader.ReadDouble(6064) * Math.Pow(ce, EmbeddedDataReader.ReadDouble(6072)) * Math.Pow(aw / au, EmbeddedDataReader.ReadDouble(6080)) * by;
        al = cc * ao / (u * DesignParameters.TransversePitch);
        return;
    }
    // bv is set here for every case that reaches the end, whatever cases 4 and 5 assigned to it.
    bv = ComputeLinearScale(a, c, f) * ap / ao;
    DesignParameters.SelectedCoefficient = bg;
    DesignParameters.BaseCoefficient = bh;
    // The final form matches ComputeDetailedState: bg times g/at, an and ComputeLinearScale,
    // divided by a power of bv.
    al = bg * (g / at) * an * ComputeLinearScale(a, c, f) / Math.Pow(bv, EmbeddedDataReader.ReadDouble(6088));
  }
  /// <summary>
  /// Iterates two trial values, ah and ai, which start at a plus stored offsets. Each pass finds a
  /// coefficient ap, the output t and a value am, solves for a new ah with SolveIterativeRoot, and
  /// either keeps ai or moves it to a + bb/FluidCapacity. The do-while runs at least once and
  /// repeats while al is true; after the loop u is SolveIterativeRoot applied to the last am.
  /// </summary>
  public void SolveProfileRoot(double a, double c, double f, double g, int p, out double t, out double u)
  {
    double ah = a + EmbeddedDataReader.ReadDouble(10300);
    double ai = a + EmbeddedDataReader.ReadDouble(10308);
    // aj is the ComputeSeriesTerm value at a and stays fixed; (aq - aj)/(ai - a) below is the
    // slope of that function between a and the current ai, so ai equal to a divides by zero.
    double aj = ComputeSeriesTerm(a, f);
    // ak starts as ComputeLinearScale at a, and each pass replaces it with the value at the
    // current ai, so ao in later passes uses the ai from the previous pass.
    double ak = ComputeLinearScale(a, a, f);
    bool al = EmbeddedDataReader.ReadInt32(10316) != 0;
    double am = EmbeddedDataReader.ReadDouble(10320);
    CoefficientSolver an = new CoefficientSolver();
    do
    {
      // ao scales g by the central difference at the current ah and divides by ak.
      double ao = g * ComputeCentralDifference(ah) / ak;
      double ap = EmbeddedDataReader.ReadDouble(10328);
      // The condition takes a stored flag when p equals the first selector and otherwise tests p
      // against the second; when it is true, ap is a stored constant and CoefficientSolver is not
      // used.
      if (p == EmbeddedDataReader.ReadInt32(10336) ? EmbeddedDataReader.ReadInt32(10344) != 0 : p == EmbeddedDataReader.ReadInt32(10340))
        ap = EmbeddedDataReader.ReadDouble(10348);
      else
      {
        double bf;
        // ComputeRatio fills bf from ao. With CoatingThickness above a stored value, bf is scaled
        // by K - ao*CoatingThickness/CoatingConductivity before ap = K - FinArea/Efficiency*(K -
        // bf).
        an.ComputeRatio(ao, out bf);
        if (DesignParameters.CoatingThickness > EmbeddedDataReader.ReadDouble(10356))
          bf = (EmbeddedDataReader.ReadDouble(10364) - ao * DesignParameters.CoatingThickness / DesignParameters.CoatingConductivity) * bf;
        ap = EmbeddedDataReader.ReadDouble(10372) - DesignParameters.FinArea / DesignParameters.Efficiency * (EmbeddedDataReader.ReadDouble(10380) - bf);
      }
      ak = ComputeLinearScale(ai, ai, f);
      double aq = ComputeSeriesTerm(ai, f);
      // t is the reciprocal of a sum: the slope (aq - aj)/(ai - a) times the inner terms (a stored
      // value over FluidCapacity, InnerFoulingResistance, and two logarithmic wall and coating
      // terms) plus ak/Efficiency times a term in 1/(g*ap) and OuterFoulingResistance. A
      // CoatingThickness of zero makes the coating term ln(1) = 0.
      t = EmbeddedDataReader.ReadDouble(10388) / ((aq - aj) / (ai - a) * (EmbeddedDataReader.ReadDouble(10396) / DesignParameters.FluidCapacity + DesignParameters.InnerFoulingResistance +
                                                              DesignParameters.TubeCount * Math.Log(DesignParameters.TubeOuterDiameter / DesignParameters.TubeCount) / (
                                                              EmbeddedDataReader.ReadDouble(10404) * DesignParameters.TubeConductivity * EmbeddedDataReader.ReadDouble(10412)) + DesignParameters.TubeCount * Math.Log((DesignParameters.TubeOuterDiameter + DesignParameters.CoatingThickness) / DesignParameters.TubeOuterDiameter) / (
                                                              EmbeddedDataReader.ReadDouble(10420) * DesignParameters.CoatingConductivity * EmbeddedDataReader.ReadDouble(10428))) +
                                                          ak / DesignParameters.Efficiency * (EmbeddedDataReader.ReadDouble(10436) / (g * ap) + DesignParameters.OuterFoulingResistance));
      // bb = (c - aj)*t, and am lowers c by bb*ak/(g*Efficiency); g and Efficiency must be
      // nonzero.
      double bb = (c - aj) * t;
      am = c - bb * (ak / g / DesignParameters.Efficiency);
      double bc = EmbeddedDataReader.ReadDouble(10564);
      double bd = EmbeddedDataReader.ReadDouble(10572);
      // For the two p selectors, the new ah comes straight from SolveIterativeRoot(am, f) and ai
      // is kept; convergence needs only the ah change to fall below a stored tolerance.
      if (p == EmbeddedDataReader.ReadInt32(10580) ? EmbeddedDataReader.ReadInt32(10588) != 0 : p == EmbeddedDataReader.ReadInt32(10584))
      {
        bc = SolveIterativeRoot(am, f);
        bd = ai;
        if (Math.Abs(bc - ah) < EmbeddedDataReader.ReadDouble(10592))
          al = EmbeddedDataReader.ReadInt32(10600) != 0;
      }
      else
      {
        // Otherwise the root is taken for bj, which combines am and aq through Efficiency and
        // FinArea, and ai moves to a + bb/FluidCapacity. When the ah change is not small a stored
        // flag decides; when it is, the ai change is tested against its own tolerance.
        double bj = (DesignParameters.Efficiency * am -
                     aq * (DesignParameters.Efficiency - DesignParameters.FinArea)) / DesignParameters.FinArea;
        bc = SolveIterativeRoot(bj, f);
        bd = a + bb / DesignParameters.FluidCapacity;
        if (!(Math.Abs(bc - ah) < EmbeddedDataReader.ReadDouble(10604)) ? EmbeddedDataReader.ReadInt32(10620) != 0 : Math.Abs(bd - ai) < EmbeddedDataReader.ReadDouble(10612))
        {
          al = EmbeddedDataReader.ReadInt32(10624) != 0;
        }
      }
      // The new values replace the old only after both tests, so each test compares the new pair
      // with the one from the previous pass.
      ah = bc;
      ai = bd;
    } while (al);
    // u is solved from am of the last pass, so it can differ from the final ah that the
    // convergence test used.
    u = SolveIterativeRoot(am, f);
  }
}
}
