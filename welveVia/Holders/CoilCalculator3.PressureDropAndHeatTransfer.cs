/*
 * Computes a coil's pressure drop and a per-row heat transfer coefficient from flow inputs,
 * geometry held in DesignParameters, and constants read by offset through EmbeddedDataReader.
 * CalculatePressureDrop turns a mass flux into a power-law drop, scaled by three drop factors and,
 * in one calculation mode, by a mode factor. CalculateHeatTransferCoefficient first advances a
 * state through StepState, then sums a convective, a nucleate and an extra term into a base
 * coefficient. In one calculation mode it also builds an enhanced coefficient and picks between
 * the two. Coefficients and correction factors are written back into DesignParameters, so later
 * reads of those fields see the values from the last call.
 */
using System;
namespace Holders
{
internal sealed partial class CoilCalculator3
{
internal void CalculatePressureDrop(double flowRate, double temperature, out double pressureDrop)
{
// The flux divides flowRate by tube count times tube area. A zero count or area gives an infinite
// or NaN flux, because double division does not throw.
double massFlux = EmbeddedDataReader.ReadDouble(54044) *
flowRate / (EmbeddedDataReader.ReadDouble(54052) *
DesignParameters.TubeCount *
DesignParameters.TubeArea);
// The drop grows with coil length and falls with tube count.
pressureDrop = EmbeddedDataReader.ReadDouble(54060) *
Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(54068)) *
Math.Pow(DesignParameters.FinPitch, EmbeddedDataReader.ReadDouble(54076)) *
DesignParameters.CoilLength /
DesignParameters.TubeCount;
// The three drop factors multiply together, so any of them being zero makes the drop zero.
pressureDrop = pressureDrop *
(DesignParameters.DropFactorA *
DesignParameters.DropFactorB *
DesignParameters.DropFactorC);
// ModeFactor is applied only when CalculationMode equals the stored integer.
if (DesignParameters.CalculationMode ==
EmbeddedDataReader.ReadInt32(54084))
{
pressureDrop = pressureDrop *
DesignParameters.ModeFactor;
}
}
/// <summary>
/// Returns the coefficient through an out parameter and also stores it in
/// DesignParameters.ResultCoefficient. Along the way it overwrites BaseCoefficient, the correction
/// factors, and, in one calculation mode, EnhancedCoefficient. errorCode and errorMessage come
/// straight from StepState and are not checked before the computation continues.
/// </summary>
internal void CalculateHeatTransferCoefficient(int rowIndex, double massFlow, double temperature, double specificHeat, double quality, double diameterRatio,
double viscosity, int mode, bool applyCorrection, out double coefficient, out int errorCode, out string errorMessage)
{
double currentQuality = quality;
double ratio = diameterRatio;
// Only an exact match is shifted. Values that are merely close pass through unchanged.
if (currentQuality == EmbeddedDataReader.ReadDouble(54088))
{
currentQuality -= EmbeddedDataReader.ReadDouble(54096);
}
int stateMode = EmbeddedDataReader.ReadInt32(54104);
double stepValue = temperature -
DesignParameters.ReferenceTemperature;
double propertyA = EmbeddedDataReader.ReadDouble(54108);
double propertyB = EmbeddedDataReader.ReadDouble(54116);
double propertyC = EmbeddedDataReader.ReadDouble(54124);
// StepState updates the step and the three properties by ref. Only propertyA is read after this
// call.
StepState(stateMode, ref stepValue, ref propertyA, ref propertyB, ref propertyC, out errorCode, out errorMessage);
double stateProperty = propertyA;
double massFlux = massFlow / (EmbeddedDataReader.ReadDouble(54132) *
Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(54140)) /
EmbeddedDataReader.ReadDouble(54148));
double reducedProperty = stateProperty / viscosity;
// -Log10 is negative once reducedProperty exceeds 1. Math.Pow of a negative base with a
// non-integer exponent returns NaN, which would then flow into every later term.
double liquidFactor = EmbeddedDataReader.ReadDouble(54156) *
Math.Pow(reducedProperty, EmbeddedDataReader.ReadDouble(54164)) *
Math.Pow(-Math.Log10(reducedProperty), EmbeddedDataReader.ReadDouble(54172)) *
Math.Pow(DesignParameters.Roughness, EmbeddedDataReader.ReadDouble(54180)) *
Math.Pow(ratio, EmbeddedDataReader.ReadDouble(54188));
// A quality of zero divides by zero here.
double martinelli = Math.Pow((EmbeddedDataReader.ReadDouble(54196) -
currentQuality) / currentQuality, EmbeddedDataReader.ReadDouble(54204)) *
Math.Pow(Coefficient15 / Coefficient14, EmbeddedDataReader.ReadDouble(54212))
* Math.Pow(Coefficient20 / Coefficient21, EmbeddedDataReader.ReadDouble(54220));
// Caps martinelli by replacing it with a stored value once it exceeds the threshold.
if (martinelli > EmbeddedDataReader.ReadDouble(54228))
{
martinelli = EmbeddedDataReader.ReadDouble(54236);
}
double multiplierBase = EmbeddedDataReader.ReadDouble(54244);
double multiplierExponent = EmbeddedDataReader.ReadDouble(54252);
// Coefficient01 is a shared field. The calculation-mode branch below recomputes it, possibly with
// different multipliers.
Coefficient01 = multiplierBase *
Math.Pow(martinelli, multiplierExponent);
double tubeFactor = Math.Pow(EmbeddedDataReader.ReadDouble(54260) /
DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(54268));
double convectiveTerm = liquidFactor * Coefficient01 *
tubeFactor;
// stepValue is reused from here on. It no longer holds the temperature difference but an exponent
// chosen by flux, and it is read only when the enhanced nucleate term is built.
if (massFlux < EmbeddedDataReader.ReadDouble(54276))
{
stepValue = EmbeddedDataReader.ReadDouble(54284);
}
else
{
stepValue = EmbeddedDataReader.ReadDouble(54292);
}
double boilingBase = EmbeddedDataReader.ReadDouble(54300) * Coefficient18 /
DesignParameters.TubeCount *
Math.Pow(massFlux * DesignParameters.TubeCount / Coefficient20, EmbeddedDataReader.ReadDouble(54308)) *
Math.Pow(Coefficient16 * Coefficient20 / Coefficient18, EmbeddedDataReader.ReadDouble(54316));
double boilingTerm = boilingBase *
Math.Pow(EmbeddedDataReader.ReadDouble(54324) - currentQuality + EmbeddedDataReader.ReadDouble(54332) * currentQuality *
Math.Pow(Coefficient14 / Coefficient15, EmbeddedDataReader.ReadDouble(54340)), EmbeddedDataReader.ReadDouble(54348));
double tubeScale = EmbeddedDataReader.ReadDouble(54356) /
DesignParameters.TubeCount;
double fluxExponent;
if (massFlux > EmbeddedDataReader.ReadDouble(54364))
{
fluxExponent = EmbeddedDataReader.ReadDouble(54372);
}
else
{
fluxExponent = EmbeddedDataReader.ReadDouble(54380);
}
// A zero massFlux makes this ratio infinite.
double fluxFactor = Math.Pow(EmbeddedDataReader.ReadDouble(54388) / massFlux, fluxExponent);
double nucleateTerm = boilingTerm * tubeScale * fluxFactor;
// Captured here for the extra term of the enhanced branch.
double temperatureSpan = Coefficient08 -
Coefficient07;
double extraTerm = EmbeddedDataReader.ReadDouble(54396);
DesignParameters.BaseCoefficient = convectiveTerm + nucleateTerm + extraTerm;
// In this mode the enhancement factor reads the BaseCoefficient just written above, so the sum
// must be stored first. The result combines the boiling terms and a film term as resistances in
// series.
if (mode == EmbeddedDataReader.ReadInt32(54404))
{
double span = Coefficient08 - Coefficient07;
double transferUnits = convectiveTerm * specificHeat / (Coefficient14 * span *
EmbeddedDataReader.ReadDouble(54408));
double enhancement = Math.Pow(EmbeddedDataReader.ReadDouble(54416) +
DesignParameters.BaseCoefficient / (convectiveTerm * specificHeat) *
Coefficient22 * (EmbeddedDataReader.ReadDouble(54424) -
Math.Exp(-transferUnits)), EmbeddedDataReader.ReadDouble(54432));
double reynolds = massFlux * currentQuality *
DesignParameters.TubeCount /
Coefficient21;
double prandtl = Coefficient17 * Coefficient21 /
Coefficient19;
double nusselt = EmbeddedDataReader.ReadDouble(54440) * Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(54448)) *
Math.Pow(prandtl, EmbeddedDataReader.ReadDouble(54456));
double filmCoefficient = nusselt * Coefficient19 /
DesignParameters.TubeCount;
DesignParameters.BaseCoefficient = EmbeddedDataReader.ReadDouble(54464) /
(EmbeddedDataReader.ReadDouble(54472) / (convectiveTerm * enhancement + nucleateTerm) + currentQuality * Coefficient17 * Coefficient22 / span / filmCoefficient);
}
// Stays the base value unless the calculation-mode branch below replaces it.
coefficient = DesignParameters.BaseCoefficient;
if (DesignParameters.CalculationMode ==
EmbeddedDataReader.ReadInt32(54480))
{
// Tests whether flux exceeds the threshold and compares that 0/1 value with the stored flag. If
// they match, the multipliers are rebuilt from the inclination. If not, the values read at the
// start are kept.
if ((!(massFlux <= EmbeddedDataReader.ReadDouble(54484)) ? 1 : 0) ==
EmbeddedDataReader.ReadInt32(54492))
{
multiplierBase = EmbeddedDataReader.ReadDouble(54496) *
Math.Sin(DesignParameters.InclinationAngle) +
EmbeddedDataReader.ReadDouble(54504) * (EmbeddedDataReader.ReadDouble(54512) -
Math.Sin(DesignParameters.InclinationAngle)) *
Math.Pow(massFlux / EmbeddedDataReader.ReadDouble(54520), EmbeddedDataReader.ReadDouble(54528));
multiplierExponent = EmbeddedDataReader.ReadDouble(54536) *
Math.Pow(massFlux / EmbeddedDataReader.ReadDouble(54544), EmbeddedDataReader.ReadDouble(54552));
}
Coefficient01 = multiplierBase *
Math.Pow(martinelli, multiplierExponent);
convectiveTerm = liquidFactor *
Coefficient01 * tubeFactor;
// A cosine of zero for the inclination or the helix expression makes this factor infinite.
double geometryFactor = (EmbeddedDataReader.ReadDouble(54560) *
DesignParameters.InnerDiameter *
DesignParameters.FinHeight *
(EmbeddedDataReader.ReadDouble(54568) -
Math.Sin(DesignParameters.HelixAngle /
EmbeddedDataReader.ReadDouble(54576))) /
(EmbeddedDataReader.ReadDouble(54584) * DesignParameters.TubeCount *
Math.Cos(DesignParameters.HelixAngle /
EmbeddedDataReader.ReadDouble(54592))) + EmbeddedDataReader.ReadDouble(54600)) /
Math.Cos(DesignParameters.InclinationAngle);
double surfaceFactor = EmbeddedDataReader.ReadDouble(54608) * Coefficient14 *
DesignParameters.InnerDiameter * EmbeddedDataReader.ReadDouble(54616) *
DesignParameters.TubeCount / (EmbeddedDataReader.ReadDouble(54624) * Coefficient23 * DesignParameters.FinHeight);
double fluxRatio = Math.Pow(massFlux / Coefficient15, EmbeddedDataReader.ReadDouble(54632)) / (EmbeddedDataReader.ReadDouble(54640) * DesignParameters.TubeCount);
// Same boiling and flux terms as before, now scaled by geometry and surface factors. The surface
// product is raised to the stepValue chosen by flux.
nucleateTerm = boilingTerm * Math.Pow(geometryFactor, EmbeddedDataReader.ReadDouble(54648)) *
Math.Pow(surfaceFactor * fluxRatio, stepValue) * tubeScale * fluxFactor;
double flowFactor;
// Chooses one of three flow factors by flux band: a constant above the upper threshold, a linear
// term, or one minus a power.
if (massFlux > EmbeddedDataReader.ReadDouble(54656))
{
flowFactor = EmbeddedDataReader.ReadDouble(54664);
}
else if ((!(massFlux <= EmbeddedDataReader.ReadDouble(54672)) ? 1 : 0) ==
EmbeddedDataReader.ReadInt32(54680))
{
flowFactor = EmbeddedDataReader.ReadDouble(54684) * (massFlux / EmbeddedDataReader.ReadDouble(54692));
}
else
{
flowFactor = EmbeddedDataReader.ReadDouble(54700) - Math.Pow(massFlux / EmbeddedDataReader.ReadDouble(54708), EmbeddedDataReader.ReadDouble(54716));
}
extraTerm = EmbeddedDataReader.ReadDouble(54724) * Coefficient18 /
DesignParameters.InnerDiameter *
Math.Pow(massFlux * temperatureSpan *
Math.Sin(DesignParameters.InclinationAngle) / ratio, EmbeddedDataReader.ReadDouble(54732)) * flowFactor;
DesignParameters.EnhancedCoefficient = convectiveTerm + nucleateTerm + extraTerm;
if (mode == EmbeddedDataReader.ReadInt32(54740))
{
double span = Coefficient08 -
Coefficient07;
double transferUnits = convectiveTerm * specificHeat / (Coefficient14 * span *
EmbeddedDataReader.ReadDouble(54744));
double enhancement = Math.Pow(EmbeddedDataReader.ReadDouble(54752) +
DesignParameters.EnhancedCoefficient / (convectiveTerm * specificHeat) *
Coefficient22 * (EmbeddedDataReader.ReadDouble(54760) -
Math.Exp(-transferUnits)), EmbeddedDataReader.ReadDouble(54768));
double reynolds = massFlux * currentQuality *
DesignParameters.TubeCount /
Coefficient21;
double prandtl = Coefficient17 * Coefficient21 /
Coefficient19;
double nusselt = EmbeddedDataReader.ReadDouble(54776) * Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(54784)) * Math.Pow(prandtl, EmbeddedDataReader.ReadDouble(54792));
double filmCoefficient = nusselt * Coefficient19 /
DesignParameters.TubeCount;
DesignParameters.EnhancedCoefficient =
EmbeddedDataReader.ReadDouble(54800) / (EmbeddedDataReader.ReadDouble(54808) / (convectiveTerm * enhancement + nucleateTerm) + currentQuality * Coefficient17 * Coefficient22 / span / filmCoefficient);
}
// If the enhanced value is at least Base*ModeFactor, the stored integer decides, truncated to a
// byte, and a nonzero value picks Base*ModeFactor. Otherwise Base*ModeFactor is used only for rows
// below the scaled RowLimit; later rows get the enhanced value.
if ((byte)(!(DesignParameters.EnhancedCoefficient < DesignParameters.BaseCoefficient *
DesignParameters.ModeFactor) ?
EmbeddedDataReader.ReadInt32(54824) : rowIndex < EmbeddedDataReader.ReadDouble(54816) *
DesignParameters.RowLimit ?
1 : 0) != 0)
{
coefficient = DesignParameters.BaseCoefficient * DesignParameters.ModeFactor;
}
else
coefficient = DesignParameters.EnhancedCoefficient;
}
// Defaults are stored first, then replaced according to which band the coefficient falls in.
DesignParameters.CorrectionFactor =
EmbeddedDataReader.ReadDouble(54828);
DesignParameters.SecondaryCorrectionFactor =
EmbeddedDataReader.ReadDouble(54836);
if (coefficient < EmbeddedDataReader.ReadDouble(54844))
{
DesignParameters.CorrectionFactor = EmbeddedDataReader.ReadDouble(54852);
DesignParameters.SecondaryCorrectionFactor = EmbeddedDataReader.ReadDouble(54860);
}
else if (coefficient < EmbeddedDataReader.ReadDouble(54868))
{
// Between the two thresholds the factor moves linearly toward CorrectionLimit. When the
// coefficient equals the subtracted offset, the factor equals the first constant read for it.
DesignParameters.CorrectionFactor = EmbeddedDataReader.ReadDouble(54876) - (EmbeddedDataReader.ReadDouble(54884) -
DesignParameters.CorrectionLimit) * (coefficient - EmbeddedDataReader.ReadDouble(54892)) / EmbeddedDataReader.ReadDouble(54900);
DesignParameters.SecondaryCorrectionFactor = EmbeddedDataReader.ReadDouble(54908) - (EmbeddedDataReader.ReadDouble(54916) -
DesignParameters.SecondaryCorrectionLimit) * (coefficient - EmbeddedDataReader.ReadDouble(54924)) / EmbeddedDataReader.ReadDouble(54932);
}
else
{
// Above the upper threshold both factors take their limits directly.
DesignParameters.CorrectionFactor = DesignParameters.CorrectionLimit;
DesignParameters.SecondaryCorrectionFactor =
DesignParameters.SecondaryCorrectionLimit;
}
// Only CorrectionFactor is applied. The secondary factor is just stored.
if (applyCorrection)
coefficient = coefficient * DesignParameters.CorrectionFactor;
// Holds the final value, with or without the correction.
DesignParameters.ResultCoefficient = coefficient;
}
}
}
