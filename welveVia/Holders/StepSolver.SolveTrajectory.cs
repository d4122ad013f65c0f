/*
 * Finds a value of guess that makes an accumulated total match targetTotal by repeated passes over
 * the range from lowerBound to upperBound, split into segmentCount equal segments. Each pass calls
 * SolveStep once per segment, carries the state from one segment to the next, and adds each
 * segment's rounded values as a row to a MessageLog. After a full pass, the relative error against
 * targetTotal sets the next guess: a scaling step on the first attempt, a secant step after that.
 * A pass restarts early when SolveStep sets DesignParameters.StepStatus. On acceptance,
 * DesignParameters.Quality is set and ComputeStepOutputs fills the outputs; the abort exits set
 * them from stored values instead.
 */
using System.Collections.Generic;
using System;
using System.IO;

namespace Holders
{
    internal sealed partial class StepSolver {
        private void SolveTrajectory(
        double baseInput, ref double upperBound, double lowerBound, double initialFirst,
        double initialSecond, int segmentCount, double guess, double factorA, double factorB,
        double factorC, double factorD, double factorE, double factorF, double factorG,
        double factorH, double referenceTotal, double targetTotal, double factorI,
        double factorJ, double factorK, double factorL, double factorM, double factorN,
        double factorO, double factorP, out double outputA, out double outputB,
        out double outputC, out double finalFirst, out double finalSecond,
        out double outputD, out double outputE, out double outputF, out double outputG,
        ref double resultValue, ref double stepValue, ref string message) {
            // Secant history: previousGuess and previousError describe the guess and error of the
            // pass before last, and currentGuess the guess of the latest pass. These carry across
            // passes; the per-pass sums and totals do not.
            double previousGuess = EmbeddedDataReader.ReadDouble(17972);
            double previousError = EmbeddedDataReader.ReadDouble(17980);
            finalFirst = EmbeddedDataReader.ReadDouble(17988);
            double currentGuess = EmbeddedDataReader.ReadDouble(17996);
            // attempt counts passes used for the guess update and is taken back on a restart;
            // iterations counts every pass, restarts included.
            int attempt = EmbeddedDataReader.ReadInt32(18004);
            int iterations = EmbeddedDataReader.ReadInt32(18008);
            // Passed by ref into SolveStep, which leaves each segment's two amounts here; they
            // keep their last values between segments and passes.
            double amountB = EmbeddedDataReader.ReadDouble(18012);
            double amountA = EmbeddedDataReader.ReadDouble(18020);
            MessageLog log = new MessageLog();
            // Removes any existing file at the path that each MessageLog below is configured with,
            // before the header and segment rows are produced.
            if (File.Exists(StringTable.ReadInternedString(1918)))
                File.Delete(StringTable.ReadInternedString(1918));
            // Header entries for the column layout of the per-segment rows added later, configured
            // with the shared path and a stored flag.
            log.AddMessage(StringTable.ReadInternedString(1969));
            log.AddMessage(StringTable.ReadInternedString(1974));
            log.AddMessage(StringTable.ReadInternedString(1977));
            log.AddMessage(StringTable.ReadInternedString(1986));
            log.AddMessage(StringTable.ReadInternedString(1995));
            log.AddMessage(StringTable.ReadInternedString(2006));
            log.AddMessage(StringTable.ReadInternedString(2017));
            log.AddMessage(StringTable.ReadInternedString(2028));
            log.AddMessage(StringTable.ReadInternedString(2039));
            log.AddMessage(StringTable.ReadInternedString(2050));
            log.AddMessage(StringTable.ReadInternedString(2063));
            log.AddMessage(StringTable.ReadInternedString(2074));
            log.AddMessage(StringTable.ReadInternedString(2087));
            log.AddMessage(StringTable.ReadInternedString(2094));
            log.AddMessage(StringTable.ReadInternedString(2101));
            log.AddMessage(StringTable.ReadInternedString(2110));
            log.AddMessage(StringTable.ReadInternedString(2119));
            log.AddMessage(StringTable.ReadInternedString(2126));
            log.AddMessage(StringTable.ReadInternedString(2133));
            log.AddMessage(StringTable.ReadInternedString(2138));
            log.Configure(StringTable.ReadInternedString(1918), EmbeddedDataReader.ReadInt32(18028) != 0);
            // Each pass starts its sums, totals, state and lists afresh; only guess, the two
            // counters and the secant history survive from earlier passes.
            while (true) {
                iterations += EmbeddedDataReader.ReadInt32(18032);
                double sumPrimary = EmbeddedDataReader.ReadDouble(18036);
                double sumSecondary = EmbeddedDataReader.ReadDouble(18044);
                attempt += EmbeddedDataReader.ReadInt32(18052);
                DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(18056);
                double totalAmount = EmbeddedDataReader.ReadDouble(18064);
                double totalB = EmbeddedDataReader.ReadDouble(18072);
                double totalA = EmbeddedDataReader.ReadDouble(18080);
                // With lowerBound 0, upperBound 10 and segmentCount 4 this is 2.5. A segmentCount
                // of zero divides by zero and gives an infinite or NaN length.
                double segmentLength = (upperBound - lowerBound) / segmentCount;
                double segmentHigh;
                double segmentLow;
                // Picks the marching direction: from upperBound downward (first segment 7.5 to 10
                // in the example) or from lowerBound upward (0 to 2.5). The later advance must
                // choose the same direction for the segments to stay adjacent.
                if (DesignParameters.Direction == EmbeddedDataReader.ReadDouble(18112)) {
                    segmentHigh = upperBound;
                    segmentLow = segmentHigh - segmentLength;
                } else {
                    segmentLow = lowerBound;
                    segmentHigh = segmentLow + segmentLength;
                }
                // The state enters each pass at its initial values; after each segment the values
                // SolveStep returns become the start of the next one.
                double stateFirst = initialFirst;
                double stateSecond = initialSecond;
                double nextFirst = EmbeddedDataReader.ReadDouble(18120);
                double nextSecond = EmbeddedDataReader.ReadDouble(18128);
                double stepSecondary = EmbeddedDataReader.ReadDouble(18136);
                double stepPrimary = EmbeddedDataReader.ReadDouble(18144);
                // Parallel lists with one entry per completed segment at the same index, read only
                // after acceptance to locate the threshold crossing.
                List<double> segmentAmounts = new List<double>();
                List<double> cumulativeAmounts = new List<double>();
                List<double> scaledValues = new List<double>();
                double error;
                bool restart = false;
                int segment = EmbeddedDataReader.ReadInt32(18152);
                // Runs while the test of segment against segmentCount matches a stored value,
                // starting at a stored index and stepping by a stored increment.
                for (; (segment > segmentCount ? 1 : 0) == EmbeddedDataReader.ReadInt32(18304); segment += EmbeddedDataReader.ReadInt32(18300)) {
                    double stepValueA = EmbeddedDataReader.ReadDouble(18156);
                    double stepValueB = EmbeddedDataReader.ReadDouble(18164);
                    // SolveStep gets the segment bounds, the state at its start, guess and the
                    // total so far, and returns the next state, the two amounts and step values
                    // through ref. factorC and factorD are also ref, so changes to them last
                    // through later segments and passes.
                    SolveStep(baseInput, segmentLow, segmentHigh, stateFirst, stateSecond, guess, factorA, totalAmount, factorB,
                    ref factorD, ref stepValueB, ref factorC, ref stepValueA, finalFirst, initialSecond, initialFirst,
                    lowerBound, factorE, factorF, factorH, factorL, factorM, factorN, factorO, ref stepSecondary,
                    ref amountA, ref amountB, ref stepValue, ref nextFirst, ref nextSecond, ref stepPrimary,
                    factorK, ref message);
                    sumPrimary += stepPrimary;
                    sumSecondary += stepSecondary;
                    // StepStatus is reset at the start of each pass, so this matches only when
                    // SolveStep set it during the current segment. The pass is dropped, guess is
                    // recomputed from guess and previousGuess, and attempt is taken back.
                    if (DesignParameters.StepStatus == EmbeddedDataReader.ReadDouble(18172)) {
                        guess = (guess + previousGuess) / EmbeddedDataReader.ReadDouble(18180);
                        currentGuess = guess;
                        attempt -= EmbeddedDataReader.ReadInt32(18188);
                        restart = true;
                        break;
                    }
                    // Each row gets its own MessageLog, configured after all fields are added;
                    // every number is rounded to a stored digit count, and factorC and stepValueA
                    // are scaled first.
                    log = new MessageLog();
                    log.AddMessage(attempt.ToString());
                    log.AddMessage(segment.ToString());
                    AddRounded(log, segmentLow, EmbeddedDataReader.ReadInt32(18192));
                    AddRounded(log, segmentHigh, EmbeddedDataReader.ReadInt32(18196));
                    AddRounded(log, stateFirst, EmbeddedDataReader.ReadInt32(18200));
                    AddRounded(log, stateSecond, EmbeddedDataReader.ReadInt32(18204));
                    AddRounded(log, nextFirst, EmbeddedDataReader.ReadInt32(18208));
                    AddRounded(log, nextSecond, EmbeddedDataReader.ReadInt32(18212));
                    AddRounded(log, factorD, EmbeddedDataReader.ReadInt32(18216));
                    AddRounded(log, stepValueB, EmbeddedDataReader.ReadInt32(18220));
                    AddRounded(log, factorC * EmbeddedDataReader.ReadDouble(18224), EmbeddedDataReader.ReadInt32(18232));
                    AddRounded(log, stepValueA * EmbeddedDataReader.ReadDouble(18236), EmbeddedDataReader.ReadInt32(18244));
                    AddRounded(log, guess, EmbeddedDataReader.ReadInt32(18248));
                    AddRounded(log, factorA, EmbeddedDataReader.ReadInt32(18252));
                    // Shows the running total after this segment, logged before totalAmount itself
                    // is advanced below.
                    AddRounded(log, totalAmount + amountB + amountA, EmbeddedDataReader.ReadInt32(18256));
                    AddRounded(log, sumPrimary, EmbeddedDataReader.ReadInt32(18260));
                    AddRounded(log, amountA, EmbeddedDataReader.ReadInt32(18264));
                    AddRounded(log, amountB, EmbeddedDataReader.ReadInt32(18268));
                    AddRounded(log, totalA + amountA, EmbeddedDataReader.ReadInt32(18272));
                    AddRounded(log, totalB + amountB, EmbeddedDataReader.ReadInt32(18276));
                    log.Configure(StringTable.ReadInternedString(1918), EmbeddedDataReader.ReadInt32(18280) != 0);
                    // Advancing the state after the row is written keeps the row showing the
                    // segment's starting state beside its result.
                    stateFirst = nextFirst;
                    stateSecond = nextSecond;
                    totalAmount += amountB + amountA;
                    totalB += amountB;
                    totalA += amountA;
                    // All three lists are appended together so an index refers to one segment; the
                    // scaled value is sumPrimary times UnitScale over a stored divisor.
                    segmentAmounts.Add(amountB + amountA);
                    cumulativeAmounts.Add(totalAmount);
                    scaledValues.Add(sumPrimary * DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(18284));
                    // Moves the segment by one length in the chosen direction; from 7.5 to 10 the
                    // next is 5 to 7.5.
                    if (DesignParameters.Direction == EmbeddedDataReader.ReadDouble(18292)) {
                        segmentHigh = segmentLow;
                        segmentLow = segmentHigh - segmentLength;
                    } else {
                        segmentLow = segmentHigh;
                        segmentHigh = segmentLow + segmentLength;
                    }
                }
                if (restart) {
                    // Restarted passes count toward the iteration limit too. Once it is reached,
                    // the method returns the abort path's message and fixed outputs.
                    if ((iterations < EmbeddedDataReader.ReadInt32(18316) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18320)) {
                        message = StringTable.ReadInternedString(2143);
                        outputE = EmbeddedDataReader.ReadDouble(18488);
                        outputF = EmbeddedDataReader.ReadDouble(18496);
                        outputC = EmbeddedDataReader.ReadDouble(18504);
                        outputG = EmbeddedDataReader.ReadDouble(18512);
                        outputD = EmbeddedDataReader.ReadDouble(18520);
                        outputB = EmbeddedDataReader.ReadDouble(18528);
                        outputA = EmbeddedDataReader.ReadDouble(18536);
                        finalSecond = nextSecond;
                        break;
                    }
                    // A new pass with the revised guess; the secant history is left as it was
                    // because the shift at the loop's end is skipped.
                    continue;
                }
                // Reached only after a complete pass, so these hold the state after the last
                // segment.
                finalFirst = nextFirst;
                finalSecond = nextSecond;
                // With targetTotal 200 and totalAmount 190 this is 0.05 times the stored factor;
                // it is positive when the total falls short. A targetTotal of zero gives an
                // infinite or NaN error.
                error = (targetTotal - totalAmount) / targetTotal * EmbeddedDataReader.ReadDouble(18308);
                // Accepts when the error is within Tolerance; otherwise the same iteration-count
                // test as on the restart path decides.
                if ((Math.Abs(error) <= DesignParameters.Tolerance
                    ? EmbeddedDataReader.ReadInt32(18324)
                    : ((iterations < EmbeddedDataReader.ReadInt32(18316) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18320) ? 1 : 0)) != 0) {
                    // Stored default, kept when no branch below overwrites it.
                    DesignParameters.Quality = EmbeddedDataReader.ReadDouble(18328);
                    // The loop does not stop at a match, so the last segment that qualifies sets
                    // Quality.
                    if (DesignParameters.ThresholdLevel > EmbeddedDataReader.ReadDouble(18336)) {
                        for (int index = EmbeddedDataReader.ReadInt32(18344); index < scaledValues.Count; index += EmbeddedDataReader.ReadInt32(18404)) {
                            // The segment at this stored index has no earlier entry to interpolate
                            // from, so Quality comes from referenceTotal over its cumulative
                            // amount times a stored factor.
                            if (index == EmbeddedDataReader.ReadInt32(18348)) {
                                if ((!(Math.Abs(scaledValues[index]) >= Math.Abs(DesignParameters.ThresholdLevel)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18352)) {
                                    DesignParameters.Quality = EmbeddedDataReader.ReadDouble(18356) * (referenceTotal / cumulativeAmounts[index]);
                                }
                            } else {
                                // Tests this segment's magnitude against ThresholdLevel together
                                // with the earlier segment's magnitude before interpolating
                                // between the two.
                                if ((!(Math.Abs(scaledValues[index]) >= Math.Abs(DesignParameters.ThresholdLevel))
                                    ? EmbeddedDataReader.ReadInt32(18372)
                                    : ((!(Math.Abs(scaledValues[index - EmbeddedDataReader.ReadInt32(18364)]) <= Math.Abs(DesignParameters.ThresholdLevel)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(18368) ? 1 : 0)) != 0) {
                                    // The earlier cumulative amount plus the share of this
                                    // segment's amount at which the scaled value reaches
                                    // ThresholdLevel. For example, 100 + 20 × (5 − 4) / (6 − 4) =
                                    // 110 for Math.Abs values 4 and 6.
                                    double crossing = cumulativeAmounts[index - EmbeddedDataReader.ReadInt32(18376)]
                                        + segmentAmounts[index]
                                        * (DesignParameters.ThresholdLevel - Math.Abs(scaledValues[index - EmbeddedDataReader.ReadInt32(18380)]))
                                        / (Math.Abs(scaledValues[index]) - Math.Abs(scaledValues[index - EmbeddedDataReader.ReadInt32(18384)]));
                                    // Quality follows from how far referenceTotal over the
                                    // crossing lies from a stored value, scaled and taken as a
                                    // magnitude.
                                    DesignParameters.Quality = Math.Abs((referenceTotal / crossing - EmbeddedDataReader.ReadDouble(18388)) * EmbeddedDataReader.ReadDouble(18396));
                                }
                            }
                        }
                    } else {
                        // Without a usable threshold, Quality comes from the ratio of targetTotal
                        // to referenceTotal against a stored value.
                        DesignParameters.Quality = Math.Abs((EmbeddedDataReader.ReadDouble(18408) - targetTotal / referenceTotal) * EmbeddedDataReader.ReadDouble(18416));
                    }
                    // Gets the last pass's sums, totals, final state and bounds, and sets every
                    // out value and resultValue; no other exit computes the outputs.
                    ComputeStepOutputs(initialFirst, initialSecond, factorB, sumPrimary, nextFirst, nextSecond, factorA, guess,
                    sumSecondary, finalFirst, finalSecond, totalA, totalB, lowerBound, upperBound, factorI, factorJ,
                    factorK, factorL, factorM, factorN, factorF, factorO, factorP, factorE, factorF, factorH,
                    out outputA, out outputB, out outputC, out outputD, out outputE, out outputF, out outputG,
                    ref resultValue);
                    break;
                }
                // At the stored attempt number there is no earlier error to pair with, so guess is
                // scaled by one of two stored factors depending on the error's sign against stored
                // thresholds, or left as it is. currentGuess keeps the value before scaling.
                if (attempt == EmbeddedDataReader.ReadInt32(18424)) {
                    currentGuess = guess;
                    if (error > EmbeddedDataReader.ReadDouble(18428)) {
                        guess *= EmbeddedDataReader.ReadDouble(18436);
                    } else if (error < EmbeddedDataReader.ReadDouble(18444)) {
                        guess *= EmbeddedDataReader.ReadDouble(18452);
                    }
                } else if (error == previousError) {
                    // Equal errors leave the secant no line to follow, so the method ends as on
                    // the abort path below.
                    message = StringTable.ReadInternedString(2143);
                    outputE = EmbeddedDataReader.ReadDouble(18488);
                    outputF = EmbeddedDataReader.ReadDouble(18496);
                    outputC = EmbeddedDataReader.ReadDouble(18504);
                    outputG = EmbeddedDataReader.ReadDouble(18512);
                    outputD = EmbeddedDataReader.ReadDouble(18520);
                    outputB = EmbeddedDataReader.ReadDouble(18528);
                    outputA = EmbeddedDataReader.ReadDouble(18536);
                    break;
                } else {
                    // Zero of the line through (previousGuess, previousError) and (currentGuess,
                    // error). With 1, 10 and 2, −10 this gives 1 − 10 / (−20) × 1 = 1.5.
                    guess = previousGuess - previousError / (error - previousError) * (currentGuess - previousGuess);
                }
                // A guess under the stored floor is replaced by previousGuess, still the older
                // history value here, divided by a stored value.
                if (guess < EmbeddedDataReader.ReadDouble(18460)) {
                    guess = previousGuess / EmbeddedDataReader.ReadDouble(18468);
                }
                // Stops when AbortRequested is set or upperBound is below a stored value, with the
                // same message and stored outputs as the other exits.
                if ((DesignParameters.AbortRequested != 0
                    ? EmbeddedDataReader.ReadInt32(18484)
                    : (upperBound < EmbeddedDataReader.ReadDouble(18476) ? 1 : 0)) != 0) {
                    message = StringTable.ReadInternedString(2143);
                    outputE = EmbeddedDataReader.ReadDouble(18488);
                    outputF = EmbeddedDataReader.ReadDouble(18496);
                    outputC = EmbeddedDataReader.ReadDouble(18504);
                    outputG = EmbeddedDataReader.ReadDouble(18512);
                    outputD = EmbeddedDataReader.ReadDouble(18520);
                    outputB = EmbeddedDataReader.ReadDouble(18528);
                    outputA = EmbeddedDataReader.ReadDouble(18536);
                    break;
                }
                // Shifts the history so the next secant step uses the guess just tried and its
                // error.
                previousGuess = currentGuess;
                currentGuess = guess;
                previousError = error;
            }
        }

        /// <summary>
        /// Math.Round uses midpoint-to-even rounding by default and throws for a digit count
        /// outside 0 to 15; the text uses the current culture's format.
        /// </summary>
        private static void AddRounded(MessageLog log, double value, int digits) {
            double rounded = Math.Round(value, digits);
            log.AddMessage(rounded.ToString());
        }
    }
}
