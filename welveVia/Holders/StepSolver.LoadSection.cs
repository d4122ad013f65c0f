/*
 * Chooses a tube for the current design, derives flow coefficients for the selected calculation
 * mode, and writes velocity and pressure-loss results. All input and output goes through the
 * shared static DesignParameters state. CoefficientSolver may overwrite the default coefficients
 * and limitValue, and the resulting limit is checked against the active input. Tube collection
 * searches then set TubeIndex, BaseValue and WallThickness. The tube found by that index, together
 * with a geometry-linked tube, gives two flow areas, from which Velocity, the four loss fields and
 * TotalLoss are computed.
 */
using System.Collections;
using System;

namespace Holders
{
	internal sealed partial class StepSolver
	{
		/// <summary>
		/// Picks a tube, derives coefficients for the calculation mode, checks the input against
		/// limitValue and fills in velocity and loss fields. Any exception is caught and its
		/// message goes to status; fields written before it keep their new values.
		/// </summary>
		private static void LoadSection(ref string status)
		{
			// One try covers every step, so a failed lookup, cast or solver call ends the method.
			// Whatever was already stored in DesignParameters at that point stays as it is.
			try
			{
				CoefficientSolver solver = new CoefficientSolver();
				// These defaults survive only when no CalculationMode branch matches, or in the
				// ComputeCoefficients branch where they are copied back. secondTerm and fourthTerm
				// are the only two that reach the loss formulas further down.
				double firstTerm = DesignParameters.FirstCoefficient;
				double secondTerm = DesignParameters.SecondCoefficient;
				double thirdTerm = DesignParameters.ThirdCoefficient;
				double fourthTerm = DesignParameters.FourthCoefficient;
				// limitValue begins as an embedded constant and is replaced only by the three
				// ComputeProperties branches. The limit check below uses whichever value is
				// current at that point.
				double limitValue = EmbeddedDataReader.ReadDouble(18544);
				// factor keeps InitialFactor unless the matching polynomial guard below holds.
				// That lets a ComputeProperties call receive either value.
				double factor = DesignParameters.InitialFactor;
				double alternateSecondTerm = EmbeddedDataReader.ReadDouble(18552);
				if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(18560))
				{
					// When PrimaryInput equals the embedded comparison value, FallbackInput is
					// used instead. The ComputeProperties calls apply the same substitution
					// through an inverted ternary.
					double inputValue;
					if (DesignParameters.PrimaryInput == EmbeddedDataReader.ReadDouble(18564))
					{
						inputValue = DesignParameters.FallbackInput;
					}
					else
					{
						inputValue = DesignParameters.PrimaryInput;
					}
					solver.ComputeTerms(inputValue, out firstTerm, out secondTerm, out thirdTerm, out fourthTerm);
				}
				else
				{
					if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(18572))
					{
						// The equality result is turned into 1 or 0 and compared with an embedded
						// integer. Whether the polynomial runs when PolynomialInput matches, or
						// when it differs, therefore depends on that stored integer.
						if ((DesignParameters.PolynomialInput == EmbeddedDataReader.ReadDouble(18576) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18584))
						{
							// Mode 2 subtracts its fifth Math.Pow term, while modes 3 and
							// 4 add it.
							factor = EmbeddedDataReader.ReadDouble(18588) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18596)) - EmbeddedDataReader.ReadDouble(18604) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18612)) + EmbeddedDataReader.ReadDouble(18620) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18628)) - EmbeddedDataReader.ReadDouble(18636) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18644)) - EmbeddedDataReader.ReadDouble(18652) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18660)) + EmbeddedDataReader.ReadDouble(18668) * DesignParameters.PolynomialInput + EmbeddedDataReader.ReadDouble(18676);
						}
						// The out list includes limitValue, so in this mode the limit comes from
						// the solver rather than from the embedded default.
						solver.ComputePropertiesA(factor, (DesignParameters.PrimaryInput != EmbeddedDataReader.ReadDouble(18684)) ? DesignParameters.PrimaryInput : DesignParameters.FallbackInput, out firstTerm, out secondTerm, out thirdTerm, out fourthTerm, out limitValue);
					}
					else
					{
						if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(18692))
						{
							if ((DesignParameters.PolynomialInput == EmbeddedDataReader.ReadDouble(18696) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18704))
							{
								factor = EmbeddedDataReader.ReadDouble(18708) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18716)) - EmbeddedDataReader.ReadDouble(18724) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18732)) + EmbeddedDataReader.ReadDouble(18740) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18748)) - EmbeddedDataReader.ReadDouble(18756) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18764)) + EmbeddedDataReader.ReadDouble(18772) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18780)) + EmbeddedDataReader.ReadDouble(18788) * DesignParameters.PolynomialInput + EmbeddedDataReader.ReadDouble(18796);
							}
							// The second call routes its second output into alternateSecondTerm,
							// so secondTerm keeps the value from this first call. The first,
							// third, fourth and limit outputs are overwritten by the second call.
							solver.ComputePropertiesB(factor, (DesignParameters.PrimaryInput != EmbeddedDataReader.ReadDouble(18804)) ? DesignParameters.PrimaryInput : DesignParameters.FallbackInput, out firstTerm, out secondTerm, out thirdTerm, out fourthTerm, out limitValue);
							solver.ComputePropertiesB(factor, (DesignParameters.PrimaryInput != EmbeddedDataReader.ReadDouble(18812)) ? DesignParameters.PrimaryInput : DesignParameters.FallbackInput, out firstTerm, out alternateSecondTerm, out thirdTerm, out fourthTerm, out limitValue);
						}
						else
						{
							if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(18820))
							{
								if ((DesignParameters.PolynomialInput == EmbeddedDataReader.ReadDouble(18824) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18832))
								{
									factor = EmbeddedDataReader.ReadDouble(18836) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18844)) - EmbeddedDataReader.ReadDouble(18852) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18860)) + EmbeddedDataReader.ReadDouble(18868) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18876)) - EmbeddedDataReader.ReadDouble(18884) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18892)) + EmbeddedDataReader.ReadDouble(18900) * Math.Pow(DesignParameters.PolynomialInput, EmbeddedDataReader.ReadDouble(18908)) + EmbeddedDataReader.ReadDouble(18916) * DesignParameters.PolynomialInput + EmbeddedDataReader.ReadDouble(18924);
								}
								solver.ComputePropertiesC(factor, (DesignParameters.PrimaryInput != EmbeddedDataReader.ReadDouble(18932)) ? DesignParameters.PrimaryInput : DesignParameters.FallbackInput, out firstTerm, out secondTerm, out thirdTerm, out fourthTerm, out limitValue);
							}
							else if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(18940))
							{
								// This mode writes straight into DesignParameters, then copies the
								// new coefficients into the locals used by the loss formulas below.
								solver.ComputeCoefficients(DesignParameters.CoefficientInput, DesignParameters.PrimaryInput, out DesignParameters.FirstCoefficient, out DesignParameters.SecondCoefficient, out DesignParameters.ThirdCoefficient, out DesignParameters.FourthCoefficient);
								firstTerm = DesignParameters.FirstCoefficient;
								secondTerm = DesignParameters.SecondCoefficient;
								thirdTerm = DesignParameters.ThirdCoefficient;
								fourthTerm = DesignParameters.FourthCoefficient;
							}
						}
					}
				}
				// The same bool-to-integer pattern appears here. The block runs either for the
				// matching mode or for every other mode, as the embedded integer decides.
				if ((DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(18944) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18948))
				{
					// The third argument is empty here. The follow-up calls inside the branches
					// pass the same interned string as both second and third argument.
					SingletonHolder069.Invoke(DesignParameters.LogKey, StringTable.ReadInternedString(1239), "");
					if ((DesignParameters.PrimaryInput == EmbeddedDataReader.ReadDouble(18952) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18960))
					{
						// !(x <= limit) is also true when either value is NaN, so a NaN limit from
						// the solver counts as exceeded.
						if ((!(DesignParameters.PrimaryInput <= limitValue) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18964))
						{
							// Setting status does not stop the method: tube selection and the loss
							// calculations still run. A later exception would replace this
							// message.
							status = StringTable.ReadInternedString(1250);
						}
						else if (DesignParameters.PrimaryInput < limitValue + EmbeddedDataReader.ReadDouble(18968))
						{
							SingletonHolder069.Invoke(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
						}
					}
					else if ((!(DesignParameters.FallbackInput <= limitValue) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18976))
					{
						status = StringTable.ReadInternedString(1250);
					}
					else if (DesignParameters.FallbackInput < limitValue + EmbeddedDataReader.ReadDouble(18980))
					{
						SingletonHolder069.Invoke(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
					}
				}
				// optionId narrows the final tube lookup further down, alongside TubeIndex.
				int optionId = welveVia.XML_T_OPTIONS.GetInstance().FindIdByNameAndCode(StringTable.ReadInternedString(2154), StringTable.ReadInternedString(2165));
				ArrayList tubes;
				// With a FluidDensity of zero, double division gives infinity or NaN and no
				// exception. A NaN ratio fails the comparison and falls to the else branch.
				if (DesignParameters.UnitScale / DesignParameters.FluidDensity > EmbeddedDataReader.ReadDouble(18988))
				{
					int needsSearch;
					// TubeIndex is promoted to double for the second comparison. A search is
					// forced when the index is zero or equals the embedded value; otherwise it
					// runs only if BaseValue is below RequiredValue.
					if (DesignParameters.TubeIndex != 0 && DesignParameters.TubeIndex != EmbeddedDataReader.ReadDouble(18996))
					{
						needsSearch = ((DesignParameters.BaseValue < DesignParameters.RequiredValue) ? 1 : 0);
					}
					else
					{
						needsSearch = EmbeddedDataReader.ReadInt32(19004);
					}
					if (needsSearch != 0)
					{
						ArrayList candidates = welveVia.XML_T_TUBI_COLLETT.GetDefaultCollection().ListSortedByKind(DesignParameters.TubeKind, StringTable.ReadInternedString(2178), DesignParameters.RequiredValue, DesignParameters.SortOrder);
						// The start index and the step both come from embedded integers.
						for (int i = EmbeddedDataReader.ReadInt32(19008); i < candidates.Count; i += EmbeddedDataReader.ReadInt32(19084))
						{
							welveVia.XML_T_TUBO_COLLETT tube = (welveVia.XML_T_TUBO_COLLETT)candidates[i];
							double outerSize = Holder048.Invoke(tube) / EmbeddedDataReader.ReadDouble(19012);
							double wall = TubeWallReader.Invoke(tube) / EmbeddedDataReader.ReadDouble(19020);
							// The area is an embedded coefficient times (outerSize minus a
							// multiple of wall) raised to an embedded power, divided by an
							// embedded constant. outerSize and wall are each scaled by their own
							// embedded divisor first.
							double flowArea = EmbeddedDataReader.ReadDouble(19028) * Math.Pow(outerSize - EmbeddedDataReader.ReadDouble(19036) * wall, EmbeddedDataReader.ReadDouble(19044)) / EmbeddedDataReader.ReadDouble(19052);
							double velocity = DesignParameters.FlowRate / EmbeddedDataReader.ReadDouble(19060) / (flowArea * DesignParameters.FluidDensity);
							// A passing velocity yields an embedded integer truncated to byte, so
							// acceptance needs that value to be nonzero modulo 256. Otherwise only
							// the candidate at Count minus an embedded offset is accepted, which
							// stops the search at that position when no earlier tube passed.
							if ((byte)((velocity <= EmbeddedDataReader.ReadDouble(19068)) ? EmbeddedDataReader.ReadInt32(19080) : ((i == candidates.Count - EmbeddedDataReader.ReadInt32(19076)) ? 1 : 0)) != 0)
							{
								DesignParameters.TubeIndex = Holder103.Invoke(tube);
								DesignParameters.BaseValue = Holder048.Invoke(tube);
								DesignParameters.WallThickness = TubeWallReader.Invoke(tube);
								// Only the first accepted candidate is stored. If none is
								// accepted, TubeIndex, BaseValue and WallThickness keep their
								// prior values.
								break;
							}
						}
					}
				}
				else
				{
					ArrayList sortedTubes = welveVia.XML_T_TUBI_COLLETT.GetDefaultCollection().ListSorted(DesignParameters.Limit, EmbeddedDataReader.ReadDouble(19088), StringTable.ReadInternedString(2178), StringTable.ReadInternedString(978), DesignParameters.SortOrder, EmbeddedDataReader.ReadInt32(19096));
					// j walks downward from Count minus an embedded offset, and the loop test is
					// another bool-to-integer comparison. Nothing breaks out, so each qualifying
					// tube overwrites the previous one and the last one visited wins.
					for (int j = sortedTubes.Count - EmbeddedDataReader.ReadInt32(19100); (j < EmbeddedDataReader.ReadInt32(19116) ? 1 : 0) == EmbeddedDataReader.ReadInt32(19120); j -= EmbeddedDataReader.ReadInt32(19112))
					{
						welveVia.XML_T_TUBO_COLLETT sortedTube = (welveVia.XML_T_TUBO_COLLETT)sortedTubes[j];
						double tubeOuter = Holder048.Invoke(sortedTube);
						double tubeWall = TubeWallReader.Invoke(sortedTube);
						// The negated >= test also counts a NaN outer size as qualifying,
						// depending on the embedded integer it is compared with.
						if ((!(tubeOuter >= DesignParameters.RequiredValue) ? 1 : 0) == EmbeddedDataReader.ReadInt32(19104))
						{
							DesignParameters.TubeIndex = Holder103.Invoke(sortedTube);
							DesignParameters.BaseValue = Holder048.Invoke(sortedTube);
							DesignParameters.WallThickness = TubeWallReader.Invoke(sortedTube);
							// Only this branch resets TubeKind, which changes which description
							// prefix is chosen below.
							DesignParameters.TubeKind = EmbeddedDataReader.ReadInt32(19108);
						}
					}
				}
				tubes = welveVia.XML_T_TUBI_COLLETT.GetDefaultCollection().ListByKindIndex(optionId, DesignParameters.TubeIndex, StringTable.ReadInternedString(2178));
				// The description is cleared before the count check, so it stays empty whenever
				// the lookup returns an unexpected number of tubes.
				DesignParameters.TubeDescription = "";
				// Velocity and the loss fields are computed only when the count equals the
				// embedded value. Otherwise the results from an earlier run remain.
				if (tubes.Count == EmbeddedDataReader.ReadInt32(19124))
				{
					welveVia.XML_T_TUBO_COLLETT selectedTube = (welveVia.XML_T_TUBO_COLLETT)tubes[EmbeddedDataReader.ReadInt32(19128)];
					if (DesignParameters.TubeKind == EmbeddedDataReader.ReadInt32(19132))
					{
						DesignParameters.TubeDescription = string.Concat(StringTable.ReadInternedString(2181), SingletonHolder0144.Invoke(selectedTube));
					}
					else if (DesignParameters.TubeKind == EmbeddedDataReader.ReadInt32(19136))
					{
						DesignParameters.TubeDescription = string.Concat(StringTable.ReadInternedString(2190), InstanceHolder07.Invoke(selectedTube));
					}
					// innerArea uses the tube chosen by TubeIndex, before selectedTube is
					// reassigned to the geometry tube.
					double innerArea = EmbeddedDataReader.ReadDouble(19140) * Math.Pow(Holder048.Invoke(selectedTube) / EmbeddedDataReader.ReadDouble(19148) - EmbeddedDataReader.ReadDouble(19156) * TubeWallReader.Invoke(selectedTube) / EmbeddedDataReader.ReadDouble(19164), EmbeddedDataReader.ReadDouble(19172));
					AmberMesa.Invoke(DesignParameters.ScaleValue, Holder0753.Invoke(selectedTube));
					// These dimensions are captured before the reassignment, so FirstLoss and
					// FourthLoss use the indexed tube, while geometryArea uses the geometry tube.
					double selectedOuter = Holder048.Invoke(selectedTube);
					double selectedWall = TubeWallReader.Invoke(selectedTube);
					bool useFlag = EmbeddedDataReader.ReadInt32(19180) != 0;
					welveVia.Geometry geometry = welveVia.Geometries.GetInstance().FindGeometryByFlag(DesignParameters.GeometryName, "", useFlag, StringTable.ReadInternedString(2178));
					// Returning here leaves status untouched and the loss fields at their earlier
					// values, even though TubeIndex may already have changed.
					if (geometry == null)
					{
						return;
					}
					selectedTube = welveVia.XML_T_TUBI_COLLETT.GetDefaultCollection().FindByName(SingletonHolder0544.Invoke(geometry));
					double geometryArea = EmbeddedDataReader.ReadDouble(19184) * Math.Pow(Holder048.Invoke(selectedTube) / EmbeddedDataReader.ReadDouble(19192) - EmbeddedDataReader.ReadDouble(19200) * TubeWallReader.Invoke(selectedTube) / EmbeddedDataReader.ReadDouble(19208), EmbeddedDataReader.ReadDouble(19216));
					// Velocity divides by FluidDensity, whereas geometryVelocity divides by
					// UnitScale, so the two velocities use different scalings of the same
					// FlowRate.
					DesignParameters.Velocity = DesignParameters.FlowRate / EmbeddedDataReader.ReadDouble(19224) / (innerArea * DesignParameters.FluidDensity);
					double geometryVelocity = DesignParameters.FlowRate / EmbeddedDataReader.ReadDouble(19232) / (geometryArea * DesignParameters.UnitScale);
					double pressureTerm = EmbeddedDataReader.ReadDouble(19240);
					// DensityMode decides whether PressureValue is divided by FluidDensity before
					// the embedded offset is subtracted and PressureFactor applied.
					if (DesignParameters.DensityMode == EmbeddedDataReader.ReadInt32(19248))
					{
						pressureTerm = (DesignParameters.PressureValue / DesignParameters.FluidDensity - EmbeddedDataReader.ReadDouble(19252)) * DesignParameters.PressureFactor;
					}
					else
					{
						pressureTerm = (DesignParameters.PressureValue - EmbeddedDataReader.ReadDouble(19260)) * DesignParameters.PressureFactor;
					}
					// This is the same UnitScale/FluidDensity ratio as the tube search, tested
					// against its own embedded threshold.
					if (DesignParameters.UnitScale / DesignParameters.FluidDensity > EmbeddedDataReader.ReadDouble(19268))
					{
						// pressureTerm appears only in this FirstLoss formula. The formula scales
						// secondTerm and Velocity by embedded powers and uses the indexed tube's
						// inner dimension.
						DesignParameters.FirstLoss = EmbeddedDataReader.ReadDouble(19276) * Math.Pow(secondTerm * EmbeddedDataReader.ReadDouble(19284), EmbeddedDataReader.ReadDouble(19292)) * Math.Pow(DesignParameters.Velocity, EmbeddedDataReader.ReadDouble(19300)) * pressureTerm / EmbeddedDataReader.ReadDouble(19308) * Math.Pow(selectedOuter - EmbeddedDataReader.ReadDouble(19316) * selectedWall, EmbeddedDataReader.ReadDouble(19324));
						// SecondLoss is the only term driven by the geometry tube's velocity.
						// ThirdLoss uses the same shape with Velocity.
						DesignParameters.SecondLoss = EmbeddedDataReader.ReadDouble(19332) * fourthTerm / EmbeddedDataReader.ReadDouble(19340) * Math.Pow(geometryVelocity, EmbeddedDataReader.ReadDouble(19348));
						DesignParameters.ThirdLoss = EmbeddedDataReader.ReadDouble(19356) * fourthTerm / EmbeddedDataReader.ReadDouble(19364) * Math.Pow(DesignParameters.Velocity, EmbeddedDataReader.ReadDouble(19372));
						DesignParameters.FourthLoss = EmbeddedDataReader.ReadDouble(19380) * Math.Pow(secondTerm * EmbeddedDataReader.ReadDouble(19388), EmbeddedDataReader.ReadDouble(19396)) * Math.Pow(DesignParameters.Velocity, EmbeddedDataReader.ReadDouble(19404)) * Math.Pow(selectedOuter - EmbeddedDataReader.ReadDouble(19412) * selectedWall, EmbeddedDataReader.ReadDouble(19420)) * EmbeddedDataReader.ReadDouble(19428);
					}
					else
					{
						// In this branch only FirstLoss is calculated; it divides by FluidDensity
						// in place of pressureTerm. The other three losses take fixed embedded
						// values.
						DesignParameters.FirstLoss = EmbeddedDataReader.ReadDouble(19436) * Math.Pow(secondTerm * EmbeddedDataReader.ReadDouble(19444), EmbeddedDataReader.ReadDouble(19452)) * Math.Pow(DesignParameters.Velocity, EmbeddedDataReader.ReadDouble(19460)) * EmbeddedDataReader.ReadDouble(19468) / EmbeddedDataReader.ReadDouble(19476) / DesignParameters.FluidDensity * Math.Pow(selectedOuter - EmbeddedDataReader.ReadDouble(19484) * selectedWall, EmbeddedDataReader.ReadDouble(19492));
						DesignParameters.SecondLoss = EmbeddedDataReader.ReadDouble(19500);
						DesignParameters.ThirdLoss = EmbeddedDataReader.ReadDouble(19508);
						DesignParameters.FourthLoss = EmbeddedDataReader.ReadDouble(19516);
					}
					// The four losses are summed, scaled by three embedded constants, and then
					// multiplied by FluidDensity in a separate step.
					DesignParameters.TotalLoss = (DesignParameters.FirstLoss + DesignParameters.SecondLoss + DesignParameters.ThirdLoss + DesignParameters.FourthLoss) * EmbeddedDataReader.ReadDouble(19524) / EmbeddedDataReader.ReadDouble(19532) * EmbeddedDataReader.ReadDouble(19540);
					DesignParameters.TotalLoss *= DesignParameters.FluidDensity;
				}
			}
			catch (Exception ex)
			{
				// Only the message text reaches the caller; the exception type and stack are
				// dropped.
				status = ex.Message;
			}
		}
	}
}
