/*
 * Searches for the end value of a stepped range whose total transferred amount matches
 * requiredLoad. Each pass of the outer loop splits the span between startValue and endValue into
 * equal steps, calls SolveStep for each one and carries each step's exit state into the next. A
 * step flagged through DesignParameters.StepStatus abandons the pass and moves endValue. A
 * finished pass yields a relative error that either ends the search, through a quality figure in
 * DesignParameters and ComputeStepOutputs, or drives a secant update of endValue. Three other
 * exits return message with stored fallback outputs.
 */
using System;
using System.Collections.Generic;

namespace Holders
{
	sealed partial class StepSolver
	{
		/// <summary>
		/// endValue is a by-value parameter that the search rewrites, so the caller gets the
		/// accepted value only through finalEndValue; stepState and message pass through to
		/// SolveStep, and summary passes to ComputeStepOutputs.
		/// </summary>
		void Solve(double medium,double endValue,double startValue,double stepCount,double inletValue,double inletSecondValue,double flowRate,double pressure,double airFlow,double stepRefA,double stepRefB,double coilFactor1,double coilFactor2,double reserveA,double coilFactor3,double designTarget,double requiredLoad,double restartBase,double outputFactor1,double outputFactor2,double stepLimit,double reserveB,double reserveC,double surfaceA,double surfaceB,double surfaceC,double surfaceD,double outputFactor3,out double totalOutput,out double outputB,out double outputC,out double finalEndValue,out double finalPrimary,out double finalSecondary,out double outputD,out double outputE,out double outputF,out double outputG,ref double summary,ref double stepState,ref string message)
		{
			int loopGuard = EmbeddedDataReader.ReadInt32(16732);
			double previousError = EmbeddedDataReader.ReadDouble(16736);
			double stepPrimary = EmbeddedDataReader.ReadDouble(16744);
			double stepSecondary = EmbeddedDataReader.ReadDouble(16752);
			finalPrimary = EmbeddedDataReader.ReadDouble(16760);
			double previousEnd = EmbeddedDataReader.ReadDouble(16768);
			double currentEnd = EmbeddedDataReader.ReadDouble(16776);
			int resetCounter = EmbeddedDataReader.ReadInt32(16784);
			int iteration = EmbeddedDataReader.ReadInt32(16788);
			while(true)
			{
				iteration += EmbeddedDataReader.ReadInt32(16792);
				double totalHeat = EmbeddedDataReader.ReadDouble(16796);
				double totalSecond = EmbeddedDataReader.ReadDouble(16804);
				resetCounter += EmbeddedDataReader.ReadInt32(16812);
				// Cleared before each pass, so the check after each step reacts only to a status
				// set during this pass and not one left by an earlier, abandoned pass.
				DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(16816);
				double accumulated = EmbeddedDataReader.ReadDouble(16824);
				double accumulatedB = EmbeddedDataReader.ReadDouble(16832);
				double accumulatedA = EmbeddedDataReader.ReadDouble(16840);
				// The span is recomputed on every pass because endValue moves between passes; for
				// example, endValue 50, startValue 20 and stepCount 6 give a stepSize of 5.
				double stepSize = ( endValue - startValue ) / stepCount;
				double upper = EmbeddedDataReader.ReadDouble(16856);
				double lower = EmbeddedDataReader.ReadDouble(16864);
				// Picks the end the march starts from: with the values above, either the first
				// interval is 45 to 50 and later ones move downward, or it is 20 to 25 and later
				// ones move upward.
				if(DesignParameters.Direction == EmbeddedDataReader.ReadDouble(16872))
				{
					upper = endValue;
					lower = upper - stepSize;
				}
				else
				{
					lower = startValue;
					upper = lower + stepSize;
				}
				double statePrimary = inletValue;
				double stateSecondary = inletSecondValue;
				double stepSecond = EmbeddedDataReader.ReadDouble(16880);
				double stepPartA = EmbeddedDataReader.ReadDouble(16888);
				double stepPartB = EmbeddedDataReader.ReadDouble(16896);
				double stepHeat = EmbeddedDataReader.ReadDouble(16904);
				// These three lists are rebuilt on every pass and grow together by one entry per
				// completed step, so the same index refers to the same step in each.
				List<double> stepAmounts = new List<double>();
				List<double> cumulativeAmounts = new List<double>();
				List<double> cumulativeScaled = new List<double>();
				double relativeError;
				bool restart = false;
				for(int step = EmbeddedDataReader.ReadInt32(16912); ( !( step <= stepCount ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32(16984); step += EmbeddedDataReader.ReadInt32(16980))
				{
					double scratchA = EmbeddedDataReader.ReadDouble(16916);
					double scratchB = EmbeddedDataReader.ReadDouble(16924);
					// The running amount accumulated so far goes in, and the step's results come
					// back through the ref arguments that are read below.
					SolveStep(medium,lower,upper,statePrimary,stateSecondary,flowRate,pressure,accumulated,airFlow,ref stepRefB,ref scratchA,ref stepRefA,ref scratchB,finalPrimary,inletSecondValue,inletValue,startValue,coilFactor1,coilFactor2,coilFactor3,surfaceA,surfaceB,surfaceC,surfaceD,ref stepSecond,ref stepPartA,ref stepPartB,ref stepState,ref stepPrimary,ref stepSecondary,ref stepHeat,stepLimit,ref message);
					totalHeat += stepHeat;
					totalSecond += stepSecond;
					if(DesignParameters.StepStatus == EmbeddedDataReader.ReadDouble(16932))
					{
						// A flagged step moves endValue toward the end value of the pass before
						// last and restarts the pass without a secant update.
						endValue = ( endValue + previousEnd ) / EmbeddedDataReader.ReadDouble(16940);
						currentEnd = endValue;
						if(resetCounter == EmbeddedDataReader.ReadInt32(16948))
						{
							// When the reset counter matches its stored value, the combined value
							// above is replaced by a fixed fraction of the span measured from
							// startValue.
							endValue = startValue + stepSize * stepCount / EmbeddedDataReader.ReadDouble(16952);
						}
						resetCounter -= EmbeddedDataReader.ReadInt32(16960);
						restart = true;
						break;
					}
					// The exit state of this step becomes the inlet state of the next.
					statePrimary = stepPrimary;
					stateSecondary = stepSecondary;
					accumulated += stepPartB + stepPartA;
					accumulatedB += stepPartB;
					accumulatedA += stepPartA;
					stepAmounts.Add(stepPartB + stepPartA);
					cumulativeAmounts.Add(accumulated);
					// Running heat total converted by UnitScale, so it can be compared against
					// DesignParameters.QualityLimit in the quality scan.
					cumulativeScaled.Add(totalHeat * DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(16964));
					if(DesignParameters.Direction == EmbeddedDataReader.ReadDouble(16972))
					{
						upper = lower;
						lower = upper - stepSize;
					}
					else
					{
						lower = upper;
						upper = lower + stepSize;
					}
				}
				if(restart)
				{
					// Restarted passes count toward the pass limit too. Once it is reached, the
					// method returns the message and stored fallback outputs, as at the loop guard.
					if(( iteration < EmbeddedDataReader.ReadInt32(16996) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32(17000))
					{
						message = StringTable.ReadInternedString(1907);
						totalOutput = EmbeddedDataReader.ReadDouble(17160);
						outputB = EmbeddedDataReader.ReadDouble(17168);
						outputC = EmbeddedDataReader.ReadDouble(17176);
						outputD = EmbeddedDataReader.ReadDouble(17184);
						outputE = EmbeddedDataReader.ReadDouble(17192);
						outputG = EmbeddedDataReader.ReadDouble(17200);
						outputF = EmbeddedDataReader.ReadDouble(17208);
						finalEndValue = EmbeddedDataReader.ReadDouble(17216);
						// Out parameters must be assigned before the method returns, and a pass
						// that restarts can reach this point without passing the assignment of
						// finalSecondary further down.
						finalSecondary = stepSecondary;
						break;
					}
					continue;
				}
				finalPrimary = stepPrimary;
				finalSecondary = stepSecondary;
				// Signed error relative to the load, scaled by a stored factor; requiredLoad 200
				// with accumulated 190 gives 0.05 times that factor, and a positive value means
				// the pass fell short.
				relativeError = ( requiredLoad - accumulated ) / requiredLoad * EmbeddedDataReader.ReadDouble(16988);
				// Ends the search when the error is within DesignParameters.Tolerance, or when the
				// stored pass-limit test on iteration holds.
				if(( Math.Abs(relativeError) <= DesignParameters.Tolerance ? EmbeddedDataReader.ReadInt32(17004) : ( ( iteration < EmbeddedDataReader.ReadInt32(16996) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32(17000) ? 1 : 0 ) ) != 0)
				{
					DesignParameters.Quality = EmbeddedDataReader.ReadDouble(17008);
					if(DesignParameters.QualityLimit > EmbeddedDataReader.ReadDouble(17016))
					{
						// Scans for the step at which the scaled running total reaches
						// QualityLimit; each match overwrites Quality, so the last match wins.
						for(int index = EmbeddedDataReader.ReadInt32(17024); index < cumulativeScaled.Count; index += EmbeddedDataReader.ReadInt32(17084))
						{
							if(index == EmbeddedDataReader.ReadInt32(17028))
							{
								if(( !( Math.Abs(cumulativeScaled[index]) >= Math.Abs(DesignParameters.QualityLimit) ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32(17032))
								{
									DesignParameters.Quality = EmbeddedDataReader.ReadDouble(17036) * ( designTarget / cumulativeAmounts[index] );
								}
							}
							else
							{
								if(( !( Math.Abs(cumulativeScaled[index]) >= Math.Abs(DesignParameters.QualityLimit) ) ? EmbeddedDataReader.ReadInt32(17052) : ( ( !( Math.Abs(cumulativeScaled[index - EmbeddedDataReader.ReadInt32(17044)]) <= Math.Abs(DesignParameters.QualityLimit) ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32(17048) ? 1 : 0 ) ) != 0)
								{
									// Linear interpolation between the earlier entry and this one:
									// an earlier cumulative amount of 100, a step amount of 20,
									// earlier and current scaled totals of 8 and 12 and a limit of
									// 10 give 100 + 20 × 2 / 4 = 110.
									double interpolated = cumulativeAmounts[index - EmbeddedDataReader.ReadInt32(17056)] + stepAmounts[index] * ( DesignParameters.QualityLimit - Math.Abs(cumulativeScaled[index - EmbeddedDataReader.ReadInt32(17060)]) ) / ( Math.Abs(cumulativeScaled[index]) - Math.Abs(cumulativeScaled[index - EmbeddedDataReader.ReadInt32(17064)]) );
									DesignParameters.Quality = Math.Abs(( designTarget / interpolated - EmbeddedDataReader.ReadDouble(17068) ) * EmbeddedDataReader.ReadDouble(17076));
								}
							}
						}
					}
					else
					{
						DesignParameters.Quality = Math.Abs(( EmbeddedDataReader.ReadDouble(17088) - requiredLoad / designTarget ) * EmbeddedDataReader.ReadDouble(17096));
					}
					// Reports the end value of the accepted pass, since the endValue parameter
					// itself never reaches the caller.
					finalEndValue = endValue;
					ComputeStepOutputs(inletValue,inletSecondValue,airFlow,totalHeat,stepPrimary,stepSecondary,pressure,flowRate,totalSecond,finalPrimary,finalSecondary,accumulatedA,accumulatedB,startValue,finalEndValue,outputFactor1,outputFactor2,stepLimit,surfaceA,surfaceB,surfaceC,coilFactor2,surfaceD,outputFactor3,coilFactor1,coilFactor2,coilFactor3,out totalOutput,out outputB,out outputC,out outputD,out outputE,out outputG,out outputF,ref summary);
					break;
				}
				// At a reset, the secant is skipped and endValue is set from restartBase plus a
				// scaled span, with the scale chosen by which stored threshold the error passes.
				if(resetCounter == EmbeddedDataReader.ReadInt32(17104))
				{
					currentEnd = endValue;
					if(relativeError > EmbeddedDataReader.ReadDouble(17108))
					{
						endValue = restartBase + stepSize * stepCount * EmbeddedDataReader.ReadDouble(17116);
					}
					else if(relativeError < EmbeddedDataReader.ReadDouble(17124))
					{
						endValue = restartBase + stepSize * stepCount * EmbeddedDataReader.ReadDouble(17132);
					}
				}
				else if(relativeError == previousError)
				{
					// Equal errors leave the secant no line to follow, so the search ends as at
					// the loop guard below.
					message = StringTable.ReadInternedString(1907);
					totalOutput = EmbeddedDataReader.ReadDouble(17160);
					outputB = EmbeddedDataReader.ReadDouble(17168);
					outputC = EmbeddedDataReader.ReadDouble(17176);
					outputD = EmbeddedDataReader.ReadDouble(17184);
					outputE = EmbeddedDataReader.ReadDouble(17192);
					outputG = EmbeddedDataReader.ReadDouble(17200);
					outputF = EmbeddedDataReader.ReadDouble(17208);
					finalEndValue = EmbeddedDataReader.ReadDouble(17216);
					break;
				}
				else
				{
					// Secant update: it follows the line through the last two (end value, error)
					// points to zero error.
					endValue = previousEnd - previousError / ( relativeError - previousError ) * ( currentEnd - previousEnd );
				}
				// With LoopCheckOff set, a stored value decides whether the guard counts;
				// otherwise it counts passes that leave endValue below a stored bound, and past a
				// stored cap the search gives up.
				if(( DesignParameters.LoopCheckOff != 0 ? EmbeddedDataReader.ReadInt32(17148) : endValue < EmbeddedDataReader.ReadDouble(17140) ? 1 : 0 ) != 0)
				{
					loopGuard += EmbeddedDataReader.ReadInt32(17152);
					if(loopGuard > EmbeddedDataReader.ReadInt32(17156))
					{
						message = StringTable.ReadInternedString(1907);
						totalOutput = EmbeddedDataReader.ReadDouble(17160);
						outputB = EmbeddedDataReader.ReadDouble(17168);
						outputC = EmbeddedDataReader.ReadDouble(17176);
						outputD = EmbeddedDataReader.ReadDouble(17184);
						outputE = EmbeddedDataReader.ReadDouble(17192);
						outputG = EmbeddedDataReader.ReadDouble(17200);
						outputF = EmbeddedDataReader.ReadDouble(17208);
						finalEndValue = EmbeddedDataReader.ReadDouble(17216);
						break;
					}
				}
				// Repeatedly combines endValue with currentEnd while a stored test on the ratio of
				// their distances from inletValue holds, which keeps one update from moving
				// endValue too far.
				for(; ( !( ( endValue - inletValue ) / ( currentEnd - inletValue ) <= EmbeddedDataReader.ReadDouble(17232) ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32(17240); endValue = ( endValue + currentEnd ) / EmbeddedDataReader.ReadDouble(17224))
				{
				}
				// Shifts the history so that the next secant step runs through this pass and the
				// one before it.
				previousEnd = currentEnd;
				currentEnd = endValue;
				previousError = relativeError;
			}
		}
	}
}
