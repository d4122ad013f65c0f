/*
 * Updates the ref values c, f, g and p and a set of coefficient fields by placing one known
 * quantity inside stored lookup tables and interpolating linearly between the entries that bracket
 * it. StepState first resets every coefficient and both status outputs from values read through
 * EmbeddedDataReader, then picks a state from the selector a and the incoming f and c. One state
 * only reports a message; another brackets a value in one-dimensional tables and reads every table
 * at one fraction; two others bracket a row and two columns in grids read through
 * InstanceHolder0483.Invoke and blend three fractions bilinearly. Failures set t and u from stored
 * codes and StringTable messages, mostly returning at once.
 */
using System;
namespace Holders
{
    internal sealed partial class CoilCalculator3
    {
        /// <summary>
        /// Works in place: depending on the state chosen, some of c, f, g and p are overwritten
        /// with interpolated results and the rest keep the caller's values. The coefficient fields
        /// are instance state written on every call, so a caller that reads them must do so after
        /// this call and before the next one. a is never changed; it only selects the state tests
        /// and, inside each branch, which quantity is searched for.
        /// </summary>
        public void StepState(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u)
        {
            // state starts from a stored default. The tests below may replace it; if none passes,
            // this default alone decides which branch runs, and no branch runs when it equals none
            // of the four values compared later.
            int state = EmbeddedDataReader.ReadInt32(51448);
            // t gets its stored default before anything else, so every path, including the early
            // returns, leaves it assigned as an out parameter requires. Failure paths overwrite it
            // with their own stored codes.
            t = EmbeddedDataReader.ReadInt32(51452);
            // An empty u means no message. Only the failure paths and the first state branch put a
            // StringTable message here.
            u = "";
            // All twenty-three coefficients are reset from stored values on entry, so nothing
            // computed by an earlier call carries over. The branches then overwrite only the ones
            // they interpolate, and any coefficient a branch leaves alone reports its reset value.
            // Coefficient01, which two selectors later read as an input, therefore holds its reset
            // value there, not a result of the previous call.
            this.Coefficient01 = EmbeddedDataReader.ReadDouble(51456);
            this.Coefficient02 = EmbeddedDataReader.ReadDouble(51464);
            this.Coefficient03 = EmbeddedDataReader.ReadDouble(51472);
            this.Coefficient04 = EmbeddedDataReader.ReadDouble(51480);
            this.Coefficient05 = EmbeddedDataReader.ReadDouble(51488);
            this.Coefficient06 = EmbeddedDataReader.ReadDouble(51496);
            this.Coefficient07 = EmbeddedDataReader.ReadDouble(51504);
            this.Coefficient08 = EmbeddedDataReader.ReadDouble(51512);
            this.Coefficient09 = EmbeddedDataReader.ReadDouble(51520);
            this.Coefficient10 = EmbeddedDataReader.ReadDouble(51528);
            this.Coefficient11 = EmbeddedDataReader.ReadDouble(51536);
            this.Coefficient12 = EmbeddedDataReader.ReadDouble(51544);
            this.Coefficient13 = EmbeddedDataReader.ReadDouble(51552);
            this.Coefficient14 = EmbeddedDataReader.ReadDouble(51560);
            this.Coefficient15 = EmbeddedDataReader.ReadDouble(51568);
            this.Coefficient16 = EmbeddedDataReader.ReadDouble(51576);
            this.Coefficient17 = EmbeddedDataReader.ReadDouble(51584);
            this.Coefficient18 = EmbeddedDataReader.ReadDouble(51592);
            this.Coefficient19 = EmbeddedDataReader.ReadDouble(51600);
            this.Coefficient20 = EmbeddedDataReader.ReadDouble(51608);
            this.Coefficient21 = EmbeddedDataReader.ReadDouble(51616);
            this.Coefficient22 = EmbeddedDataReader.ReadDouble(51624);
            this.Coefficient23 = EmbeddedDataReader.ReadDouble(51632);
            // Each test has the form a != selector ? stored flag : nested comparisons. When a
            // differs from that test's selector the outcome is a fixed stored flag; when it
            // matches, f and then c decide. Here a matching selector with f below a stored bound
            // gives another stored flag, and otherwise the test passes when c is below a further
            // bound. The tests run one after another with no else, so when several pass the last
            // one wins.
            if ((a != EmbeddedDataReader.ReadInt32(51640) ? EmbeddedDataReader.ReadInt32(51664) : f < EmbeddedDataReader.ReadDouble(51644) ? EmbeddedDataReader.ReadInt32(51660) : c < EmbeddedDataReader.ReadDouble(51652) ? 1 : 0) != 0)
            {
                state = EmbeddedDataReader.ReadInt32(51668);
            }

            // Same pattern with a single comparison: for the matching selector the test passes
            // when f is below a stored bound.
            if ((a != EmbeddedDataReader.ReadInt32(51672) ? EmbeddedDataReader.ReadInt32(51684) : f < EmbeddedDataReader.ReadDouble(51676) ? 1 : 0) != 0)
            {
                state = EmbeddedDataReader.ReadInt32(51688);
            }

            // Same form with its own selector, bound and resulting state. Because later
            // assignments win, reordering these blocks changes which state is chosen when two of
            // them pass.
            if ((a != EmbeddedDataReader.ReadInt32(51692) ? EmbeddedDataReader.ReadInt32(51704) : f < EmbeddedDataReader.ReadDouble(51696) ? 1 : 0) != 0)
            {
                state = EmbeddedDataReader.ReadInt32(51708);
            }

            if ((a != EmbeddedDataReader.ReadInt32(51712) ? EmbeddedDataReader.ReadInt32(51724) : f < EmbeddedDataReader.ReadDouble(51716) ? 1 : 0) != 0)
            {
                state = EmbeddedDataReader.ReadInt32(51728);
            }

            // The comparisons are reversed here: with a matching, f not above the bound gives a
            // stored flag, and otherwise the test passes when c is above another bound.
            if ((a != EmbeddedDataReader.ReadInt32(51732) ? EmbeddedDataReader.ReadInt32(51756) : !(f > EmbeddedDataReader.ReadDouble(51736)) ? EmbeddedDataReader.ReadInt32(51752) : c > EmbeddedDataReader.ReadDouble(51744) ? 1 : 0) != 0)
            {
                state = EmbeddedDataReader.ReadInt32(51760);
            }

            // For the matching selector this test passes when f exceeds a stored bound; the next
            // block repeats the same shape with other stored values.
            if ((a != EmbeddedDataReader.ReadInt32(51764) ? EmbeddedDataReader.ReadInt32(51776) : f > EmbeddedDataReader.ReadDouble(51768) ? 1 : 0) != 0)
            {
                state = EmbeddedDataReader.ReadInt32(51780);
            }

            if ((a != EmbeddedDataReader.ReadInt32(51784) ? EmbeddedDataReader.ReadInt32(51796) : f > EmbeddedDataReader.ReadDouble(51788) ? 1 : 0) != 0)
            {
                state = EmbeddedDataReader.ReadInt32(51800);
            }

            // Unlike the tests above, this one ignores a. Whenever f exceeds the instance field
            // initialValueA the state is replaced, and because it runs last it overrides every
            // earlier match.
            if (f > this.initialValueA)
            {
                state = EmbeddedDataReader.ReadInt32(51804);
            }

            // Dispatch on the chosen state. The four compared values are read separately, and a
            // state equal to none of them skips every branch, leaving c, f, g, p, t and u as set
            // so far.
            if (state == EmbeddedDataReader.ReadInt32(51808))
            {
                // This state only reports a stored message through u. t keeps its default, and no
                // ref value or coefficient is changed beyond the reset at entry.
                u = StringTable.ReadInternedString(3542);
            }
            else
            {
                if (state == EmbeddedDataReader.ReadInt32(51816))
                {
                    // fraction and rowIndex start from stored values. If a equals none of the four
                    // selectors below, no search runs, f is left as passed, and the shared
                    // interpolation after the selector chain uses these initial values.
                    double fraction = EmbeddedDataReader.ReadDouble(51820);
                    int rowIndex = EmbeddedDataReader.ReadInt32(51828);
                    // The selector decides which known quantity locates the row: c in table01 or f
                    // in table02 in this first case, c against table01 plus table15 or table01
                    // plus a scaled table15 in the next two, and p in table05 in the last. Every
                    // path leaves rowIndex at the row whose entries bracket that quantity.
                    if (a == EmbeddedDataReader.ReadInt32(51832))
                    {
                        // Chooses which of c and f is treated as given for this selector. Above
                        // the stored bound, c is located in table01 and f is derived from it;
                        // otherwise f is taken as given and only its row is found.
                        if (c > EmbeddedDataReader.ReadDouble(51836))
                        {
                            // row is the scan start and found the loop flag, both stored values;
                            // the scan walks row forward by a stored step until a row brackets c.
                            int row = EmbeddedDataReader.ReadInt32(51844);
                            bool found = EmbeddedDataReader.ReadInt32(51848) != 0;
                            do
                            {
                                // Guard checked before each row: a table01 entry at a stored
                                // offset from row that falls below a stored limit ends the call
                                // with a stored code and message as soon as the scan reaches it.
                                // The return leaves c and f as the caller passed them.
                                if (this.table01[row + EmbeddedDataReader.ReadInt32(51852)] < EmbeddedDataReader.ReadDouble(51856))
                                {
                                    t = EmbeddedDataReader.ReadInt32(51864);
                                    u = StringTable.ReadInternedString(3553);
                                    return;
                                }

                                // rowIndex is written before the bracket test, so when the loop
                                // breaks it names the row that was just tested.
                                rowIndex = row;
                                // Parsed as !(c >= table01[row]) ? stored flag : ((c > table01[row
                                // + offset] as 0 or 1) == stored value). When c is below the lower
                                // entry the outcome is a stored flag; otherwise it compares
                                // whether c lies past the upper entry with a stored value. A pass
                                // stores a flag in found and breaks.
                                if ((!(c >= this.table01[row]) ? EmbeddedDataReader.ReadInt32(51876) : (!(c <= this.table01[row + EmbeddedDataReader.ReadInt32(51868)]) ? 1 : 0) == EmbeddedDataReader.ReadInt32(51872) ? 1 : 0) != 0)
                                {
                                    found = EmbeddedDataReader.ReadInt32(51880) != 0;
                                    break;
                                }

                                // row advances by a stored step. The loop condition compares found
                                // with a stored value, and because found changes only just before
                                // the break, the condition sees its starting value on every pass.
                                row = row + EmbeddedDataReader.ReadInt32(51884);
                            }
                            while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(51888));
                            // Linear position of c between the two table01 entries that bracket
                            // it. For example, entries 2 and 4 around c = 3 give fraction (3 - 2)
                            // / (4 - 2) = 0.5.
                            fraction = (c - this.table01[rowIndex]) / (this.table01[rowIndex + EmbeddedDataReader.ReadInt32(51892)] - this.table01[rowIndex]);
                            // f takes the same fraction between the matching table02 entries: with
                            // 10 and 20 there and fraction 0.5, f becomes 10 + (20 - 10) * 0.5 =
                            // 15.
                            f = this.table02[rowIndex] + (this.table02[rowIndex + EmbeddedDataReader.ReadInt32(51896)] - this.table02[rowIndex]) * fraction;
                        }
                        else
                        {
                            // Mirrors the scan above but brackets f in table02, keeping the same
                            // table01 guard and message. No fraction is computed here, because the
                            // shared step after the selector chain derives it from f.
                            int row = EmbeddedDataReader.ReadInt32(51900);
                            bool found = EmbeddedDataReader.ReadInt32(51904) != 0;
                            do
                            {
                                if (this.table01[row + EmbeddedDataReader.ReadInt32(51908)] < EmbeddedDataReader.ReadDouble(51912))
                                {
                                    t = EmbeddedDataReader.ReadInt32(51920);
                                    u = StringTable.ReadInternedString(3553);
                                    return;
                                }

                                rowIndex = row;
                                // Same bracket test form as the c search, applied to f and the
                                // table02 entries at row and at a stored offset from it.
                                if ((!(f >= this.table02[row]) ? EmbeddedDataReader.ReadInt32(51932) : (!(f <= this.table02[row + EmbeddedDataReader.ReadInt32(51924)]) ? 1 : 0) == EmbeddedDataReader.ReadInt32(51928) ? 1 : 0) != 0)
                                {
                                    found = EmbeddedDataReader.ReadInt32(51936) != 0;
                                    break;
                                }

                                row = row + EmbeddedDataReader.ReadInt32(51940);
                            }
                            while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(51944));
                        }
                    }
                    else if (a == EmbeddedDataReader.ReadInt32(51948))
                    {
                        // For this selector each row's key is table01 plus table15 at that row, so
                        // c is located on the sum of the two tables rather than on table01 alone.
                        int row = EmbeddedDataReader.ReadInt32(51952);
                        bool found = EmbeddedDataReader.ReadInt32(51956) != 0;
                        do
                        {
                            // Guard of a different form: whether the offset table01 entry exceeds
                            // a stored limit, as 0 or 1, is compared with a stored value, and a
                            // match ends the call with this path's own message.
                            if ((!(this.table01[row + EmbeddedDataReader.ReadInt32(51960)] <= EmbeddedDataReader.ReadDouble(51964)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(51972))
                            {
                                t = EmbeddedDataReader.ReadInt32(51976);
                                u = StringTable.ReadInternedString(3564);
                                return;
                            }

                            rowIndex = row;
                            // Bracket test on the sums: the lower key is table01[row] +
                            // table15[row], the upper key is table01 plus table15 at stored
                            // offsets from row.
                            if ((!(c >= this.table01[row] + this.table15[row]) ? EmbeddedDataReader.ReadInt32(51992) : (!(c <= this.table01[row + EmbeddedDataReader.ReadInt32(51980)] + this.table15[row + EmbeddedDataReader.ReadInt32(51984)]) ? 1 : 0) == EmbeddedDataReader.ReadInt32(51988) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(51996) != 0;
                                break;
                            }

                            row = row + EmbeddedDataReader.ReadInt32(52000);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52004));
                        // Fraction of c between the two sums. For example, with table01 entries 5
                        // and 7, table15 entries 1 and 1 and c = 7, the keys are 6 and 8 and
                        // fraction is (7 - 5 - 1) / (7 + 1 - 5 - 1) = 0.5; f then lies halfway
                        // between its table02 entries.
                        fraction = (c - this.table01[rowIndex] - this.table15[rowIndex]) / (this.table01[rowIndex + EmbeddedDataReader.ReadInt32(52008)] + this.table15[rowIndex + EmbeddedDataReader.ReadInt32(52012)] - this.table01[rowIndex] - this.table15[rowIndex]);
                        f = this.table02[rowIndex] + (this.table02[rowIndex + EmbeddedDataReader.ReadInt32(52016)] - this.table02[rowIndex]) * fraction;
                    }
                    else if (a == EmbeddedDataReader.ReadInt32(52020))
                    {
                        // Same scheme as the sum search, except that table15 is divided by a
                        // stored divisor before being added, in the bracket test and in the
                        // fraction alike.
                        int row = EmbeddedDataReader.ReadInt32(52024);
                        bool found = EmbeddedDataReader.ReadInt32(52028) != 0;
                        do
                        {
                            if ((!(this.table01[row + EmbeddedDataReader.ReadInt32(52032)] <= EmbeddedDataReader.ReadDouble(52036)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52044))
                            {
                                t = EmbeddedDataReader.ReadInt32(52048);
                                u = StringTable.ReadInternedString(3575);
                                return;
                            }

                            rowIndex = row;
                            // Each row's key is table01 plus table15 divided by a stored divisor.
                            // The fraction below uses the same scaled sum, so it measures c
                            // between the same two keys the test bracketed.
                            if ((!(c >= this.table01[row] + this.table15[row] / EmbeddedDataReader.ReadDouble(52052)) ? EmbeddedDataReader.ReadInt32(52080) : (!(c <= this.table01[row + EmbeddedDataReader.ReadInt32(52060)] + this.table15[row + EmbeddedDataReader.ReadInt32(52064)] / EmbeddedDataReader.ReadDouble(52068)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52076) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(52084) != 0;
                                break;
                            }

                            row = row + EmbeddedDataReader.ReadInt32(52088);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52092));
                        // With table01 entries 5 and 7, table15 entries 2 and 2 and a divisor of
                        // 2, the keys are 6 and 8, and c = 7 gives (7 - 5 - 1) / (7 + 1 - 5 - 1) =
                        // 0.5.
                        fraction = (c - this.table01[rowIndex] - this.table15[rowIndex] / EmbeddedDataReader.ReadDouble(52096)) / (this.table01[rowIndex + EmbeddedDataReader.ReadInt32(52104)] + this.table15[rowIndex + EmbeddedDataReader.ReadInt32(52108)] / EmbeddedDataReader.ReadDouble(52112) - this.table01[rowIndex] - this.table15[rowIndex] / EmbeddedDataReader.ReadDouble(52120));
                        f = this.table02[rowIndex] + (this.table02[rowIndex + EmbeddedDataReader.ReadInt32(52128)] - this.table02[rowIndex]) * fraction;
                    }
                    else if (a == EmbeddedDataReader.ReadInt32(52132))
                    {
                        // Last selector: p is located in table05 instead of c or f. The guard
                        // still reads table01, and this path has its own message.
                        int row = EmbeddedDataReader.ReadInt32(52136);
                        bool found = EmbeddedDataReader.ReadInt32(52140) != 0;
                        do
                        {
                            if (this.table01[row + EmbeddedDataReader.ReadInt32(52144)] < EmbeddedDataReader.ReadDouble(52148))
                            {
                                t = EmbeddedDataReader.ReadInt32(52156);
                                u = StringTable.ReadInternedString(3586);
                                return;
                            }

                            rowIndex = row;
                            if ((!(p >= this.table05[row]) ? EmbeddedDataReader.ReadInt32(52168) : (!(p <= this.table05[row + EmbeddedDataReader.ReadInt32(52160)]) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52164) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(52172) != 0;
                                break;
                            }

                            row = row + EmbeddedDataReader.ReadInt32(52176);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52180));
                        // Fraction of p between its table05 entries, turned into f on table02 in
                        // the same way as the other paths. For example, entries 40 and 60 with p =
                        // 45 give 0.25, and table02 entries 10 and 20 then give f = 12.5.
                        fraction = (p - this.table05[rowIndex]) / (this.table05[rowIndex + EmbeddedDataReader.ReadInt32(52184)] - this.table05[rowIndex]);
                        f = this.table02[rowIndex] + (this.table02[rowIndex + EmbeddedDataReader.ReadInt32(52188)] - this.table02[rowIndex]) * fraction;
                    }

                    // Shared by every selector: fraction is recomputed from f against table02 at
                    // rowIndex, so paths that derived f and the path that took f as given all read
                    // the other tables from one value. When f came from a fraction above, this
                    // returns that fraction: f = 15 between 10 and 20 gives 0.5 again.
                    fraction = (f - this.table02[rowIndex]) / (this.table02[rowIndex + EmbeddedDataReader.ReadInt32(52192)] - this.table02[rowIndex]);
                    // c is rebuilt from table01 alone at this fraction; for the selectors that
                    // searched on a sum with table15, the table15 part is added back below.
                    c = this.table01[rowIndex] + (this.table01[rowIndex + EmbeddedDataReader.ReadInt32(52196)] - this.table01[rowIndex]) * fraction;
                    // Every coefficient in this block is read from its own table at the same
                    // rowIndex and fraction, so all describe one point between the two rows. The
                    // pairing is not in numeric order (table03 feeds Coefficient14, table05
                    // Coefficient07, table09 Coefficient16), so a change must follow the
                    // assignment, not the number.
                    this.Coefficient14 = this.table03[rowIndex] + (this.table03[rowIndex + EmbeddedDataReader.ReadInt32(52200)] - this.table03[rowIndex]) * fraction;
                    this.Coefficient15 = this.table04[rowIndex] + (this.table04[rowIndex + EmbeddedDataReader.ReadInt32(52204)] - this.table04[rowIndex]) * fraction;
                    this.Coefficient07 = this.table05[rowIndex] + (this.table05[rowIndex + EmbeddedDataReader.ReadInt32(52208)] - this.table05[rowIndex]) * fraction;
                    this.Coefficient08 = this.table06[rowIndex] + (this.table06[rowIndex + EmbeddedDataReader.ReadInt32(52212)] - this.table06[rowIndex]) * fraction;
                    this.Coefficient09 = this.table07[rowIndex] + (this.table07[rowIndex + EmbeddedDataReader.ReadInt32(52216)] - this.table07[rowIndex]) * fraction;
                    this.Coefficient10 = this.table08[rowIndex] + (this.table08[rowIndex + EmbeddedDataReader.ReadInt32(52220)] - this.table08[rowIndex]) * fraction;
                    this.Coefficient16 = this.table09[rowIndex] + (this.table09[rowIndex + EmbeddedDataReader.ReadInt32(52224)] - this.table09[rowIndex]) * fraction;
                    this.Coefficient17 = this.table10[rowIndex] + (this.table10[rowIndex + EmbeddedDataReader.ReadInt32(52228)] - this.table10[rowIndex]) * fraction;
                    this.Coefficient18 = this.table11[rowIndex] + (this.table11[rowIndex + EmbeddedDataReader.ReadInt32(52232)] - this.table11[rowIndex]) * fraction;
                    this.Coefficient19 = this.table12[rowIndex] + (this.table12[rowIndex + EmbeddedDataReader.ReadInt32(52236)] - this.table12[rowIndex]) * fraction;
                    this.Coefficient20 = this.table13[rowIndex] + (this.table13[rowIndex + EmbeddedDataReader.ReadInt32(52240)] - this.table13[rowIndex]) * fraction;
                    this.Coefficient21 = this.table14[rowIndex] + (this.table14[rowIndex + EmbeddedDataReader.ReadInt32(52244)] - this.table14[rowIndex]) * fraction;
                    this.Coefficient22 = this.table15[rowIndex] + (this.table15[rowIndex + EmbeddedDataReader.ReadInt32(52248)] - this.table15[rowIndex]) * fraction;
                    this.Coefficient23 = this.table16[rowIndex] + (this.table16[rowIndex + EmbeddedDataReader.ReadInt32(52252)] - this.table16[rowIndex]) * fraction;
                    // For this selector c gets the interpolated table15 value added, giving
                    // table01 plus table15 at the fraction, the same kind of sum the sum search
                    // bracketed. For example, table01 giving 6 and Coefficient22 giving 1 leaves c
                    // = 7.
                    if (a == EmbeddedDataReader.ReadInt32(52256))
                    {
                        c = c + this.Coefficient22;
                    }

                    // For this selector the added part is Coefficient22 divided by a stored
                    // divisor, the same scaled form used by the scaled-sum search.
                    if (a == EmbeddedDataReader.ReadInt32(52260))
                    {
                        c = c + this.Coefficient22 / EmbeddedDataReader.ReadDouble(52264);
                    }

                    int failed;
                    // Check on the upper row: the && chain compares tables 03 to 14, each at a
                    // stored offset from rowIndex, with stored values and stops at the first equal
                    // one. If all twelve differ, failed records whether table16 at its offset
                    // equals its stored value; if any matches, failed takes a stored value
                    // instead.
                    if (this.table03[rowIndex + EmbeddedDataReader.ReadInt32(52272)] != EmbeddedDataReader.ReadDouble(52276) && this.table04[rowIndex + EmbeddedDataReader.ReadInt32(52284)] != EmbeddedDataReader.ReadDouble(52288) && this.table05[rowIndex + EmbeddedDataReader.ReadInt32(52296)] != EmbeddedDataReader.ReadDouble(52300) && this.table06[rowIndex + EmbeddedDataReader.ReadInt32(52308)] != EmbeddedDataReader.ReadDouble(52312) && this.table07[rowIndex + EmbeddedDataReader.ReadInt32(52320)] != EmbeddedDataReader.ReadDouble(52324) && this.table08[rowIndex + EmbeddedDataReader.ReadInt32(52332)] != EmbeddedDataReader.ReadDouble(52336) && this.table09[rowIndex + EmbeddedDataReader.ReadInt32(52344)] != EmbeddedDataReader.ReadDouble(52348) && this.table10[rowIndex + EmbeddedDataReader.ReadInt32(52356)] != EmbeddedDataReader.ReadDouble(52360) && this.table11[rowIndex + EmbeddedDataReader.ReadInt32(52368)] != EmbeddedDataReader.ReadDouble(52372) && this.table12[rowIndex + EmbeddedDataReader.ReadInt32(52380)] != EmbeddedDataReader.ReadDouble(52384) && this.table13[rowIndex + EmbeddedDataReader.ReadInt32(52392)] != EmbeddedDataReader.ReadDouble(52396) && this.table14[rowIndex + EmbeddedDataReader.ReadInt32(52404)] != EmbeddedDataReader.ReadDouble(52408))
                    {
                        failed = this.table16[rowIndex + EmbeddedDataReader.ReadInt32(52416)] == EmbeddedDataReader.ReadDouble(52420) ? 1 : 0;
                    }
                    else
                    {
                        failed = EmbeddedDataReader.ReadInt32(52428);
                    }

                    // A failure here sets code and message but does not return early, so c, f and
                    // the coefficients keep the values interpolated above and the method simply
                    // runs to its end.
                    if (failed != 0)
                    {
                        t = EmbeddedDataReader.ReadInt32(52432);
                        u = StringTable.ReadInternedString(3597);
                    }
                }
                else if (state == EmbeddedDataReader.ReadInt32(52436))
                {
                    // Two-dimensional path. row, found and the column and fraction variables start
                    // from stored values; if a matches none of the three selectors below, the
                    // column searches are skipped and the grid blend uses these initial columns
                    // and fractions.
                    int row = EmbeddedDataReader.ReadInt32(52452);
                    bool found = EmbeddedDataReader.ReadInt32(52456) != 0;
                    int lowerRow;
                    double rowFraction = EmbeddedDataReader.ReadDouble(52460);
                    double upperFraction = EmbeddedDataReader.ReadDouble(52468);
                    double lowerFraction = EmbeddedDataReader.ReadDouble(52476);
                    int lowerColumn = EmbeddedDataReader.ReadInt32(52484);
                    int upperColumn = EmbeddedDataReader.ReadInt32(52488);
                    do
                    {
                        // Same table01 guard as in the one-dimensional path, with this branch's
                        // message; reaching such a row ends the call before any ref value changes.
                        if (this.table01[row + EmbeddedDataReader.ReadInt32(52492)] < EmbeddedDataReader.ReadDouble(52496))
                        {
                            t = EmbeddedDataReader.ReadInt32(52504);
                            u = StringTable.ReadInternedString(3608);
                            return;
                        }

                        // lowerRow becomes the row whose table02 entries bracket f. It selects the
                        // first grid row used below, and lowerRow plus a stored offset selects the
                        // second.
                        lowerRow = row;
                        if ((!(f >= this.table02[row]) ? EmbeddedDataReader.ReadInt32(52516) : (!(f <= this.table02[row + EmbeddedDataReader.ReadInt32(52508)]) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52512) ? 1 : 0) != 0)
                        {
                            found = EmbeddedDataReader.ReadInt32(52520) != 0;
                            break;
                        }

                        row = row + EmbeddedDataReader.ReadInt32(52524);
                    }
                    while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52528));
                    // rowFraction places f between the two bracketing table02 entries and is the
                    // weight that blends the two grid rows at the end; for example, entries 10 and
                    // 20 with f = 12 give 0.2.
                    rowFraction = (f - this.table02[lowerRow]) / (this.table02[lowerRow + EmbeddedDataReader.ReadInt32(52532)] - this.table02[lowerRow]);
                    // A second scan of table02 with f, starting from its own stored row with its
                    // own step. Its result, matchRow, drives the one-dimensional band values
                    // below, while lowerRow drives the grids.
                    int searchRow = EmbeddedDataReader.ReadInt32(52536);
                    found = EmbeddedDataReader.ReadInt32(52540) != 0;
                    int matchRow;
                    do
                    {
                        if (this.table01[searchRow + EmbeddedDataReader.ReadInt32(52544)] < EmbeddedDataReader.ReadDouble(52548))
                        {
                            t = EmbeddedDataReader.ReadInt32(52556);
                            u = StringTable.ReadInternedString(3608);
                            return;
                        }

                        matchRow = searchRow;
                        // Same bracket test as the first scan, but a pass breaks without touching
                        // found, so found keeps the stored value set just before the loop.
                        if ((!(f >= this.table02[searchRow]) ? EmbeddedDataReader.ReadInt32(52568) : (!(f <= this.table02[searchRow + EmbeddedDataReader.ReadInt32(52560)]) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52564) ? 1 : 0) != 0)
                        {
                            break;
                        }

                        searchRow = searchRow + EmbeddedDataReader.ReadInt32(52572);
                    }
                    while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52576));
                    // saturationFraction locates f between the table02 entries at matchRow; the
                    // block below reads the band limits at that fraction.
                    double saturationFraction = (f - this.table02[matchRow]) / (this.table02[matchRow + EmbeddedDataReader.ReadInt32(52580)] - this.table02[matchRow]);
                    // Coefficient05 is table01 and Coefficient22 is table15 at that fraction, and
                    // their sum Coefficient06 is the second limit c is tested against. For
                    // example, Coefficient05 = 100 and Coefficient22 = 20 give Coefficient06 =
                    // 120.
                    this.Coefficient05 = this.table01[matchRow] + (this.table01[matchRow + EmbeddedDataReader.ReadInt32(52584)] - this.table01[matchRow]) * saturationFraction;
                    this.Coefficient22 = this.table15[matchRow] + (this.table15[matchRow + EmbeddedDataReader.ReadInt32(52588)] - this.table15[matchRow]) * saturationFraction;
                    this.Coefficient06 = this.Coefficient05 + this.Coefficient22;
                    // Coefficient07 and Coefficient08, from tables 05 and 06, bound p;
                    // Coefficient09 and Coefficient10, from tables 07 and 08, bound Coefficient01
                    // in the third selector.
                    this.Coefficient07 = this.table05[matchRow] + (this.table05[matchRow + EmbeddedDataReader.ReadInt32(52592)] - this.table05[matchRow]) * saturationFraction;
                    this.Coefficient08 = this.table06[matchRow] + (this.table06[matchRow + EmbeddedDataReader.ReadInt32(52596)] - this.table06[matchRow]) * saturationFraction;
                    this.Coefficient09 = this.table07[matchRow] + (this.table07[matchRow + EmbeddedDataReader.ReadInt32(52600)] - this.table07[matchRow]) * saturationFraction;
                    this.Coefficient10 = this.table08[matchRow] + (this.table08[matchRow + EmbeddedDataReader.ReadInt32(52604)] - this.table08[matchRow]) * saturationFraction;
                    // The three deviation coefficients restart from stored values. Only the one
                    // for a's selector is replaced before its column search, and all three are
                    // overwritten by grid results afterwards.
                    this.Coefficient11 = EmbeddedDataReader.ReadDouble(52608);
                    this.Coefficient12 = EmbeddedDataReader.ReadDouble(52616);
                    this.Coefficient13 = EmbeddedDataReader.ReadDouble(52624);
                    double lowerGrid03, upperGrid03;
                    double lowerGrid02, upperGrid02;
                    double lowerGrid04, upperGrid04;
                    double lowerGrid05, upperGrid05;
                    double lowerGrid06, upperGrid06;
                    double lowerGrid07, upperGrid07;
                    double lowerGrid01, upperGrid01;
                    // For this selector the deviation is how far c lies beyond the band: c above
                    // Coefficient06 gives c - Coefficient06, c below Coefficient05 gives c -
                    // Coefficient05. With limits 100 and 120, c = 130 gives 10 and c = 90 gives
                    // -10.
                    if (a == EmbeddedDataReader.ReadInt32(52632))
                    {
                        if (c > this.Coefficient06)
                        {
                            this.Coefficient11 = c - this.Coefficient06;
                        }
                        else if (c < this.Coefficient05)
                        {
                            this.Coefficient11 = c - this.Coefficient05;
                        }
                        else
                        {
                            // c inside the band or on either limit, for example c = 110 with the
                            // limits above, has no deviation to search for, so the call ends with
                            // a stored code and message; c, f, g and p are still as passed.
                            t = EmbeddedDataReader.ReadInt32(52636);
                            u = StringTable.ReadInternedString(3619);
                            return;
                        }

                        // Column search for Coefficient11 in grid01 along lowerRow, starting at a
                        // stored column with a stored step; the value for a given grid, row and
                        // column is whatever InstanceHolder0483.Invoke returns.
                        int column = EmbeddedDataReader.ReadInt32(52640);
                        found = EmbeddedDataReader.ReadInt32(52644) != 0;
                        do
                        {
                            // Guard, parsed as !(entry at column + offset < limit) ? stored flag :
                            // (entry at column > second limit). A pass ends the call with a stored
                            // code and message.
                            if ((!(InstanceHolder0483.Invoke(this.grid01, lowerRow, column + EmbeddedDataReader.ReadInt32(52648)) < EmbeddedDataReader.ReadDouble(52652)) ? EmbeddedDataReader.ReadInt32(52668) : InstanceHolder0483.Invoke(this.grid01, lowerRow, column) > EmbeddedDataReader.ReadDouble(52660) ? 1 : 0) != 0)
                            {
                                t = EmbeddedDataReader.ReadInt32(52672);
                                u = StringTable.ReadInternedString(3630);
                                return;
                            }

                            lowerColumn = column;
                            // Bracket test for Coefficient11 between the grid01 entries at column
                            // and at a stored offset from it, in the same form as the row tests.
                            if ((!(this.Coefficient11 >= InstanceHolder0483.Invoke(this.grid01, lowerRow, column)) ? EmbeddedDataReader.ReadInt32(52684) : (!(this.Coefficient11 <= InstanceHolder0483.Invoke(this.grid01, lowerRow, column + EmbeddedDataReader.ReadInt32(52676))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52680) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(52688) != 0;
                                break;
                            }

                            column = column + EmbeddedDataReader.ReadInt32(52692);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52696));
                        // lowerFraction places the deviation between the two grid01 entries found
                        // on lowerRow; entries 5 and 15 with a deviation of 10 give 0.5.
                        lowerFraction = (this.Coefficient11 - InstanceHolder0483.Invoke(this.grid01, lowerRow, lowerColumn)) / (InstanceHolder0483.Invoke(this.grid01, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(52700)) - InstanceHolder0483.Invoke(this.grid01, lowerRow, lowerColumn));
                        // The same search runs on the second grid row, lowerRow plus a stored
                        // offset, and yields upperColumn. The two rows may bracket the deviation
                        // at different columns, so each keeps its own column and fraction; this
                        // loop's guard still reads lowerRow.
                        int nextColumn = EmbeddedDataReader.ReadInt32(52704);
                        found = EmbeddedDataReader.ReadInt32(52708) != 0;
                        do
                        {
                            if ((!(InstanceHolder0483.Invoke(this.grid01, lowerRow, nextColumn + EmbeddedDataReader.ReadInt32(52712)) < EmbeddedDataReader.ReadDouble(52716)) ? EmbeddedDataReader.ReadInt32(52732) : InstanceHolder0483.Invoke(this.grid01, lowerRow, nextColumn) > EmbeddedDataReader.ReadDouble(52724) ? 1 : 0) != 0)
                            {
                                t = EmbeddedDataReader.ReadInt32(52736);
                                u = StringTable.ReadInternedString(3630);
                                return;
                            }

                            upperColumn = nextColumn;
                            if ((!(this.Coefficient11 >= InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(52740), nextColumn)) ? EmbeddedDataReader.ReadInt32(52756) : (!(this.Coefficient11 <= InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(52744), nextColumn + EmbeddedDataReader.ReadInt32(52748))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52752) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(52760) != 0;
                                break;
                            }

                            nextColumn = nextColumn + EmbeddedDataReader.ReadInt32(52764);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52768));
                        // upperFraction places the deviation between the two entries on the second
                        // row at upperColumn, as lowerFraction does on the first.
                        upperFraction = (this.Coefficient11 - InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(52772), upperColumn)) / (InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(52776), upperColumn + EmbeddedDataReader.ReadInt32(52780)) - InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(52784), upperColumn));
                    }
                    else if (a == EmbeddedDataReader.ReadInt32(52788))
                    {
                        // This selector measures p against the band Coefficient07 to
                        // Coefficient08, stores the deviation in Coefficient12 and searches
                        // grid03; p inside the band ends the call as for c.
                        if (p > this.Coefficient08)
                        {
                            this.Coefficient12 = p - this.Coefficient08;
                        }
                        else if (p < this.Coefficient07)
                        {
                            this.Coefficient12 = p - this.Coefficient07;
                        }
                        else
                        {
                            t = EmbeddedDataReader.ReadInt32(52792);
                            u = StringTable.ReadInternedString(3619);
                            return;
                        }

                        int column = EmbeddedDataReader.ReadInt32(52796);
                        found = EmbeddedDataReader.ReadInt32(52800) != 0;
                        do
                        {
                            // The guard reads grid01 with this path's row and column, while the
                            // bracket test below reads grid03.
                            if ((!(InstanceHolder0483.Invoke(this.grid01, lowerRow, column + EmbeddedDataReader.ReadInt32(52804)) < EmbeddedDataReader.ReadDouble(52808)) ? EmbeddedDataReader.ReadInt32(52824) : InstanceHolder0483.Invoke(this.grid01, lowerRow, column) > EmbeddedDataReader.ReadDouble(52816) ? 1 : 0) != 0)
                            {
                                t = EmbeddedDataReader.ReadInt32(52828);
                                u = StringTable.ReadInternedString(3630);
                                return;
                            }

                            lowerColumn = column;
                            if ((!(this.Coefficient12 >= InstanceHolder0483.Invoke(this.grid03, lowerRow, column)) ? EmbeddedDataReader.ReadInt32(52840) : (!(this.Coefficient12 <= InstanceHolder0483.Invoke(this.grid03, lowerRow, column + EmbeddedDataReader.ReadInt32(52832))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52836) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(52844) != 0;
                                break;
                            }

                            column = column + EmbeddedDataReader.ReadInt32(52848);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52852));
                        lowerFraction = (this.Coefficient12 - InstanceHolder0483.Invoke(this.grid03, lowerRow, lowerColumn)) / (InstanceHolder0483.Invoke(this.grid03, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(52856)) - InstanceHolder0483.Invoke(this.grid03, lowerRow, lowerColumn));
                        int nextColumn = EmbeddedDataReader.ReadInt32(52860);
                        found = EmbeddedDataReader.ReadInt32(52864) != 0;
                        do
                        {
                            // This guard uses <= and >= with a further stored comparison, and
                            // reports its own message, where the other column guards use < and >.
                            if ((!(InstanceHolder0483.Invoke(this.grid01, lowerRow, nextColumn + EmbeddedDataReader.ReadInt32(52868)) <= EmbeddedDataReader.ReadDouble(52872)) ? EmbeddedDataReader.ReadInt32(52892) : (!(InstanceHolder0483.Invoke(this.grid01, lowerRow, nextColumn) >= EmbeddedDataReader.ReadDouble(52880)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52888) ? 1 : 0) != 0)
                            {
                                t = EmbeddedDataReader.ReadInt32(52896);
                                u = StringTable.ReadInternedString(3641);
                                return;
                            }

                            upperColumn = nextColumn;
                            if ((!(this.Coefficient12 >= InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(52900), nextColumn)) ? EmbeddedDataReader.ReadInt32(52916) : (!(this.Coefficient12 <= InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(52904), nextColumn + EmbeddedDataReader.ReadInt32(52908))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52912) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(52920) != 0;
                                break;
                            }

                            nextColumn = nextColumn + EmbeddedDataReader.ReadInt32(52924);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(52928));
                        upperFraction = (this.Coefficient12 - InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(52932), upperColumn)) / (InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(52936), upperColumn + EmbeddedDataReader.ReadInt32(52940)) - InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(52944), upperColumn));
                    }
                    else if (a == EmbeddedDataReader.ReadInt32(52948))
                    {
                        // This selector measures Coefficient01 against the band Coefficient09 to
                        // Coefficient10. Coefficient01 holds its reset value from the start of the
                        // call, while the band limits come from tables 07 and 08 at matchRow.
                        if (this.Coefficient01 > this.Coefficient10)
                        {
                            this.Coefficient13 = this.Coefficient01 - this.Coefficient10;
                        }
                        else if (this.Coefficient01 < this.Coefficient09)
                        {
                            this.Coefficient13 = this.Coefficient01 - this.Coefficient09;
                        }
                        else
                        {
                            t = EmbeddedDataReader.ReadInt32(52952);
                            u = StringTable.ReadInternedString(3619);
                            return;
                        }

                        // Column searches for Coefficient13 in grid04 on both rows, with guards
                        // that read grid01 and a shared message; the structure matches the two
                        // searches above.
                        int column = EmbeddedDataReader.ReadInt32(52956);
                        found = EmbeddedDataReader.ReadInt32(52960) != 0;
                        do
                        {
                            if ((!(InstanceHolder0483.Invoke(this.grid01, lowerRow, column + EmbeddedDataReader.ReadInt32(52964)) < EmbeddedDataReader.ReadDouble(52968)) ? EmbeddedDataReader.ReadInt32(52984) : InstanceHolder0483.Invoke(this.grid01, lowerRow, column) > EmbeddedDataReader.ReadDouble(52976) ? 1 : 0) != 0)
                            {
                                t = EmbeddedDataReader.ReadInt32(52988);
                                u = StringTable.ReadInternedString(3652);
                                return;
                            }

                            lowerColumn = column;
                            if ((!(this.Coefficient13 >= InstanceHolder0483.Invoke(this.grid04, lowerRow, column)) ? EmbeddedDataReader.ReadInt32(53000) : (!(this.Coefficient13 <= InstanceHolder0483.Invoke(this.grid04, lowerRow, column + EmbeddedDataReader.ReadInt32(52992))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(52996) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53004) != 0;
                                break;
                            }

                            column = column + EmbeddedDataReader.ReadInt32(53008);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53012));
                        lowerFraction = (this.Coefficient13 - InstanceHolder0483.Invoke(this.grid04, lowerRow, lowerColumn)) / (InstanceHolder0483.Invoke(this.grid04, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53016)) - InstanceHolder0483.Invoke(this.grid04, lowerRow, lowerColumn));
                        int nextColumn = EmbeddedDataReader.ReadInt32(53020);
                        found = EmbeddedDataReader.ReadInt32(53024) != 0;
                        do
                        {
                            if ((!(InstanceHolder0483.Invoke(this.grid01, lowerRow, nextColumn + EmbeddedDataReader.ReadInt32(53028)) < EmbeddedDataReader.ReadDouble(53032)) ? EmbeddedDataReader.ReadInt32(53048) : InstanceHolder0483.Invoke(this.grid01, lowerRow, nextColumn) > EmbeddedDataReader.ReadDouble(53040) ? 1 : 0) != 0)
                            {
                                t = EmbeddedDataReader.ReadInt32(53052);
                                u = StringTable.ReadInternedString(3652);
                                return;
                            }

                            upperColumn = nextColumn;
                            if ((!(this.Coefficient13 >= InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53056), nextColumn)) ? EmbeddedDataReader.ReadInt32(53072) : (!(this.Coefficient13 <= InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53060), nextColumn + EmbeddedDataReader.ReadInt32(53064))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53068) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53076) != 0;
                                break;
                            }

                            nextColumn = nextColumn + EmbeddedDataReader.ReadInt32(53080);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53084));
                        upperFraction = (this.Coefficient13 - InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53088), upperColumn)) / (InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53092), upperColumn + EmbeddedDataReader.ReadInt32(53096)) - InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53100), upperColumn));
                    }

                    // Bilinear step: each grid is interpolated along lowerRow at lowerColumn with
                    // lowerFraction and along the second row at upperColumn with upperFraction,
                    // then the two are blended with rowFraction. For example, 4 on the first row
                    // and 8 on the second with rowFraction 0.25 give 4 + (8 - 4) * 0.25 = 5.
                    lowerGrid03 = InstanceHolder0483.Invoke(this.grid03, lowerRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid03, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53104)) - InstanceHolder0483.Invoke(this.grid03, lowerRow, lowerColumn)) * lowerFraction;
                    upperGrid03 = InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(53108), upperColumn) + (InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(53112), upperColumn + EmbeddedDataReader.ReadInt32(53116)) - InstanceHolder0483.Invoke(this.grid03, lowerRow + EmbeddedDataReader.ReadInt32(53120), upperColumn)) * upperFraction;
                    // The blended grid03 value replaces Coefficient12 as the deviation of p.
                    this.Coefficient12 = lowerGrid03 + (upperGrid03 - lowerGrid03) * rowFraction;
                    // A deviation above the stored limit is added to the upper band limit
                    // Coefficient08, one below the second limit to the lower limit Coefficient07,
                    // the inverse of the offset taken in the p selector; between the limits p
                    // keeps the caller's value. With Coefficient08 = 50 and a deviation of 5, p
                    // becomes 55.
                    if (this.Coefficient12 > EmbeddedDataReader.ReadDouble(53124))
                    {
                        p = this.Coefficient08 + this.Coefficient12;
                    }
                    else if (this.Coefficient12 < EmbeddedDataReader.ReadDouble(53132))
                    {
                        p = this.Coefficient07 + this.Coefficient12;
                    }

                    // g has no band: it is the blended grid02 value directly.
                    lowerGrid02 = InstanceHolder0483.Invoke(this.grid02, lowerRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid02, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53140)) - InstanceHolder0483.Invoke(this.grid02, lowerRow, lowerColumn)) * lowerFraction;
                    upperGrid02 = InstanceHolder0483.Invoke(this.grid02, lowerRow + EmbeddedDataReader.ReadInt32(53144), upperColumn) + (InstanceHolder0483.Invoke(this.grid02, lowerRow + EmbeddedDataReader.ReadInt32(53148), upperColumn + EmbeddedDataReader.ReadInt32(53152)) - InstanceHolder0483.Invoke(this.grid02, lowerRow + EmbeddedDataReader.ReadInt32(53156), upperColumn)) * upperFraction;
                    g = lowerGrid02 + (upperGrid02 - lowerGrid02) * rowFraction;
                    lowerGrid04 = InstanceHolder0483.Invoke(this.grid04, lowerRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid04, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53160)) - InstanceHolder0483.Invoke(this.grid04, lowerRow, lowerColumn)) * lowerFraction;
                    upperGrid04 = InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53164), upperColumn) + (InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53168), upperColumn + EmbeddedDataReader.ReadInt32(53172)) - InstanceHolder0483.Invoke(this.grid04, lowerRow + EmbeddedDataReader.ReadInt32(53176), upperColumn)) * upperFraction;
                    // The blended grid04 value becomes the deviation of Coefficient01 and is added
                    // to Coefficient10 or Coefficient09 below, in the same way as for p.
                    this.Coefficient13 = lowerGrid04 + (upperGrid04 - lowerGrid04) * rowFraction;
                    if (this.Coefficient13 > EmbeddedDataReader.ReadDouble(53180))
                    {
                        this.Coefficient01 = this.Coefficient10 + this.Coefficient13;
                    }
                    else if (this.Coefficient13 < EmbeddedDataReader.ReadDouble(53188))
                    {
                        this.Coefficient01 = this.Coefficient09 + this.Coefficient13;
                    }

                    // Coefficients 02, 03 and 04 are the blended grid05, grid06 and grid07 values,
                    // taken directly with no band.
                    lowerGrid05 = InstanceHolder0483.Invoke(this.grid05, lowerRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid05, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53196)) - InstanceHolder0483.Invoke(this.grid05, lowerRow, lowerColumn)) * lowerFraction;
                    upperGrid05 = InstanceHolder0483.Invoke(this.grid05, lowerRow + EmbeddedDataReader.ReadInt32(53200), upperColumn) + (InstanceHolder0483.Invoke(this.grid05, lowerRow + EmbeddedDataReader.ReadInt32(53204), upperColumn + EmbeddedDataReader.ReadInt32(53208)) - InstanceHolder0483.Invoke(this.grid05, lowerRow + EmbeddedDataReader.ReadInt32(53212), upperColumn)) * upperFraction;
                    this.Coefficient02 = lowerGrid05 + (upperGrid05 - lowerGrid05) * rowFraction;
                    lowerGrid06 = InstanceHolder0483.Invoke(this.grid06, lowerRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid06, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53216)) - InstanceHolder0483.Invoke(this.grid06, lowerRow, lowerColumn)) * lowerFraction;
                    upperGrid06 = InstanceHolder0483.Invoke(this.grid06, lowerRow + EmbeddedDataReader.ReadInt32(53220), upperColumn) + (InstanceHolder0483.Invoke(this.grid06, lowerRow + EmbeddedDataReader.ReadInt32(53224), upperColumn + EmbeddedDataReader.ReadInt32(53228)) - InstanceHolder0483.Invoke(this.grid06, lowerRow + EmbeddedDataReader.ReadInt32(53232), upperColumn)) * upperFraction;
                    this.Coefficient03 = lowerGrid06 + (upperGrid06 - lowerGrid06) * rowFraction;
                    lowerGrid07 = InstanceHolder0483.Invoke(this.grid07, lowerRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid07, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53236)) - InstanceHolder0483.Invoke(this.grid07, lowerRow, lowerColumn)) * lowerFraction;
                    upperGrid07 = InstanceHolder0483.Invoke(this.grid07, lowerRow + EmbeddedDataReader.ReadInt32(53240), upperColumn) + (InstanceHolder0483.Invoke(this.grid07, lowerRow + EmbeddedDataReader.ReadInt32(53244), upperColumn + EmbeddedDataReader.ReadInt32(53248)) - InstanceHolder0483.Invoke(this.grid07, lowerRow + EmbeddedDataReader.ReadInt32(53252), upperColumn)) * upperFraction;
                    this.Coefficient04 = lowerGrid07 + (upperGrid07 - lowerGrid07) * rowFraction;
                    lowerGrid01 = InstanceHolder0483.Invoke(this.grid01, lowerRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid01, lowerRow, lowerColumn + EmbeddedDataReader.ReadInt32(53256)) - InstanceHolder0483.Invoke(this.grid01, lowerRow, lowerColumn)) * lowerFraction;
                    upperGrid01 = InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(53260), upperColumn) + (InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(53264), upperColumn + EmbeddedDataReader.ReadInt32(53268)) - InstanceHolder0483.Invoke(this.grid01, lowerRow + EmbeddedDataReader.ReadInt32(53272), upperColumn)) * upperFraction;
                    // The blended grid01 value is the deviation of c. When a chose the c search,
                    // both rows were interpolated at fractions taken from that deviation, so the
                    // blend returns it and c is restored: deviation 10 added to Coefficient06 =
                    // 120 gives back 130.
                    this.Coefficient11 = lowerGrid01 + (upperGrid01 - lowerGrid01) * rowFraction;
                    // Above the stored limit the deviation is added to Coefficient06, below the
                    // other limit to Coefficient05; between them c is unchanged.
                    if (this.Coefficient11 > EmbeddedDataReader.ReadDouble(53276))
                    {
                        c = this.Coefficient06 + this.Coefficient11;
                    }
                    else if (this.Coefficient11 < EmbeddedDataReader.ReadDouble(53284))
                    {
                        c = this.Coefficient05 + this.Coefficient11;
                    }

                    int failed;
                    // Check on the grid cell at stored offsets from lowerRow and lowerColumn:
                    // grids 02, 05 and 06 must all differ from stored values, after which failed
                    // records whether grid07 equals its stored value; otherwise failed takes a
                    // stored value.
                    if (InstanceHolder0483.Invoke(this.grid02, lowerRow + EmbeddedDataReader.ReadInt32(53292), lowerColumn + EmbeddedDataReader.ReadInt32(53296)) != EmbeddedDataReader.ReadDouble(53300) && InstanceHolder0483.Invoke(this.grid05, lowerRow + EmbeddedDataReader.ReadInt32(53308), lowerColumn + EmbeddedDataReader.ReadInt32(53312)) != EmbeddedDataReader.ReadDouble(53316) && InstanceHolder0483.Invoke(this.grid06, lowerRow + EmbeddedDataReader.ReadInt32(53324), lowerColumn + EmbeddedDataReader.ReadInt32(53328)) != EmbeddedDataReader.ReadDouble(53332))
                    {
                        failed = InstanceHolder0483.Invoke(this.grid07, lowerRow + EmbeddedDataReader.ReadInt32(53340), lowerColumn + EmbeddedDataReader.ReadInt32(53344)) == EmbeddedDataReader.ReadDouble(53348) ? 1 : 0;
                    }
                    else
                    {
                        failed = EmbeddedDataReader.ReadInt32(53356);
                    }

                    // Reports without returning, so the ref values and coefficients keep the
                    // results computed above even when the code and message are set.
                    if (failed != 0)
                    {
                        t = EmbeddedDataReader.ReadInt32(53360);
                        u = StringTable.ReadInternedString(3597);
                    }
                }
                else if (state == EmbeddedDataReader.ReadInt32(53364))
                {
                    // A second two-dimensional path that takes its row from table17 and its values
                    // from grids 08 to 14. There are no bands: c, p or Coefficient01 is searched
                    // directly. If a matches none of the three selectors, the column searches are
                    // skipped and the stored initial columns and fractions feed the blend.
                    int row = EmbeddedDataReader.ReadInt32(53380);
                    bool found = EmbeddedDataReader.ReadInt32(53384) != 0;
                    int tableRow = EmbeddedDataReader.ReadInt32(53388);
                    int lowerColumn = EmbeddedDataReader.ReadInt32(53392);
                    int upperColumn = EmbeddedDataReader.ReadInt32(53396);
                    double rowFraction = EmbeddedDataReader.ReadDouble(53400);
                    double lowerFraction = EmbeddedDataReader.ReadDouble(53408);
                    double upperFraction = EmbeddedDataReader.ReadDouble(53416);
                    do
                    {
                        // Guard on table17 itself, at a stored offset from row, with its own
                        // message; the row bracket test below also uses table17.
                        if (this.table17[row + EmbeddedDataReader.ReadInt32(53424)] < EmbeddedDataReader.ReadDouble(53428))
                        {
                            t = EmbeddedDataReader.ReadInt32(53436);
                            u = StringTable.ReadInternedString(3663);
                            return;
                        }

                        // tableRow becomes the row whose table17 entries bracket f; the first grid
                        // row is tableRow and the second is tableRow plus a stored offset.
                        tableRow = row;
                        if ((!(f >= this.table17[row]) ? EmbeddedDataReader.ReadInt32(53448) : (!(f <= this.table17[row + EmbeddedDataReader.ReadInt32(53440)]) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53444) ? 1 : 0) != 0)
                        {
                            found = EmbeddedDataReader.ReadInt32(53452) != 0;
                            break;
                        }

                        row = row + EmbeddedDataReader.ReadInt32(53456);
                    }
                    while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53460));
                    // rowFraction places f between the two table17 entries; entries 0 and 8 with f
                    // = 2 give 0.25.
                    rowFraction = (f - this.table17[tableRow]) / (this.table17[tableRow + EmbeddedDataReader.ReadInt32(53464)] - this.table17[tableRow]);
                    double lowerGrid10, upperGrid10;
                    double lowerGrid09, upperGrid09;
                    double lowerGrid11, upperGrid11;
                    double lowerGrid12, upperGrid12;
                    double lowerGrid13, upperGrid13;
                    double lowerGrid14, upperGrid14;
                    double lowerGrid08, upperGrid08;
                    // For this selector c is bracketed in grid08 along tableRow, then along the
                    // second row; the guards compare the offset grid08 entry with a stored limit.
                    if (a == EmbeddedDataReader.ReadInt32(53468))
                    {
                        found = EmbeddedDataReader.ReadInt32(53472) != 0;
                        int column = EmbeddedDataReader.ReadInt32(53476);
                        do
                        {
                            if (InstanceHolder0483.Invoke(this.grid08, tableRow, column + EmbeddedDataReader.ReadInt32(53480)) < EmbeddedDataReader.ReadDouble(53484))
                            {
                                t = EmbeddedDataReader.ReadInt32(53492);
                                u = StringTable.ReadInternedString(3674);
                                return;
                            }

                            lowerColumn = column;
                            if ((!(c >= InstanceHolder0483.Invoke(this.grid08, tableRow, column)) ? EmbeddedDataReader.ReadInt32(53504) : (!(c <= InstanceHolder0483.Invoke(this.grid08, tableRow, column + EmbeddedDataReader.ReadInt32(53496))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53500) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53508) != 0;
                                break;
                            }

                            column = column + EmbeddedDataReader.ReadInt32(53512);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53516));
                        // Rejects the cell when Math.Abs of the column spacing falls below a
                        // stored threshold. The check comes before that spacing is used as a
                        // divisor in the fraction below.
                        if (Math.Abs(InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53520)) - InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn)) < EmbeddedDataReader.ReadDouble(53524))
                        {
                            t = EmbeddedDataReader.ReadInt32(53532);
                            u = StringTable.ReadInternedString(3597);
                            return;
                        }

                        // lowerFraction places c between the two grid08 entries on the first row,
                        // after the spacing check above has passed.
                        lowerFraction = (c - InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn)) / (InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53536)) - InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn));
                        found = EmbeddedDataReader.ReadInt32(53540) != 0;
                        // Same search on the second row for upperColumn, guarded on that row's
                        // grid08 entries.
                        int nextColumn = EmbeddedDataReader.ReadInt32(53544);
                        do
                        {
                            if (InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53548), nextColumn + EmbeddedDataReader.ReadInt32(53552)) < EmbeddedDataReader.ReadDouble(53556))
                            {
                                t = EmbeddedDataReader.ReadInt32(53564);
                                u = StringTable.ReadInternedString(3674);
                                return;
                            }

                            upperColumn = nextColumn;
                            if ((!(c >= InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53568), nextColumn)) ? EmbeddedDataReader.ReadInt32(53584) : (!(c <= InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53572), nextColumn + EmbeddedDataReader.ReadInt32(53576))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53580) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53588) != 0;
                                break;
                            }

                            nextColumn = nextColumn + EmbeddedDataReader.ReadInt32(53592);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53596));
                        // The same spacing check as on the first row, applied to the second row at
                        // upperColumn before that spacing divides upperFraction.
                        if (Math.Abs(InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53600), upperColumn + EmbeddedDataReader.ReadInt32(53604)) - InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53608), upperColumn)) < EmbeddedDataReader.ReadDouble(53612))
                        {
                            t = EmbeddedDataReader.ReadInt32(53620);
                            u = StringTable.ReadInternedString(3597);
                            return;
                        }

                        upperFraction = (c - InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53624), upperColumn)) / (InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53628), upperColumn + EmbeddedDataReader.ReadInt32(53632)) - InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53636), upperColumn));
                    }
                    else if (a == EmbeddedDataReader.ReadInt32(53640))
                    {
                        // Selector for p, bracketed in grid10 on both rows; the guards still read
                        // grid08.
                        found = EmbeddedDataReader.ReadInt32(53644) != 0;
                        int column = EmbeddedDataReader.ReadInt32(53648);
                        do
                        {
                            if (InstanceHolder0483.Invoke(this.grid08, tableRow, column + EmbeddedDataReader.ReadInt32(53652)) < EmbeddedDataReader.ReadDouble(53656))
                            {
                                t = EmbeddedDataReader.ReadInt32(53664);
                                u = StringTable.ReadInternedString(3685);
                                return;
                            }

                            lowerColumn = column;
                            if ((!(p >= InstanceHolder0483.Invoke(this.grid10, tableRow, column)) ? EmbeddedDataReader.ReadInt32(53676) : (!(p <= InstanceHolder0483.Invoke(this.grid10, tableRow, column + EmbeddedDataReader.ReadInt32(53668))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53672) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53680) != 0;
                                break;
                            }

                            column = column + EmbeddedDataReader.ReadInt32(53684);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53688));
                        lowerFraction = (p - InstanceHolder0483.Invoke(this.grid10, tableRow, lowerColumn)) / (InstanceHolder0483.Invoke(this.grid10, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53692)) - InstanceHolder0483.Invoke(this.grid10, tableRow, lowerColumn));
                        found = EmbeddedDataReader.ReadInt32(53696) != 0;
                        int nextColumn = EmbeddedDataReader.ReadInt32(53700);
                        do
                        {
                            if (InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53704), nextColumn + EmbeddedDataReader.ReadInt32(53708)) < EmbeddedDataReader.ReadDouble(53712))
                            {
                                t = EmbeddedDataReader.ReadInt32(53720);
                                u = StringTable.ReadInternedString(3674);
                                return;
                            }

                            upperColumn = nextColumn;
                            if ((!(p >= InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53724), nextColumn)) ? EmbeddedDataReader.ReadInt32(53740) : (!(p <= InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53728), nextColumn + EmbeddedDataReader.ReadInt32(53732))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53736) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53744) != 0;
                                break;
                            }

                            nextColumn = nextColumn + EmbeddedDataReader.ReadInt32(53748);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53752));
                        upperFraction = (p - InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53756), upperColumn)) / (InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53760), upperColumn + EmbeddedDataReader.ReadInt32(53764)) - InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53768), upperColumn));
                    }
                    else if (a == EmbeddedDataReader.ReadInt32(53772))
                    {
                        // Selector for Coefficient01, bracketed in grid11 on both rows.
                        // Coefficient01 holds its reset value from the start of the call, since no
                        // earlier step in this path writes it.
                        found = EmbeddedDataReader.ReadInt32(53776) != 0;
                        int column = EmbeddedDataReader.ReadInt32(53780);
                        do
                        {
                            if (InstanceHolder0483.Invoke(this.grid08, tableRow, column + EmbeddedDataReader.ReadInt32(53784)) < EmbeddedDataReader.ReadDouble(53788))
                            {
                                t = EmbeddedDataReader.ReadInt32(53796);
                                u = StringTable.ReadInternedString(3696);
                                return;
                            }

                            lowerColumn = column;
                            if ((!(this.Coefficient01 >= InstanceHolder0483.Invoke(this.grid11, tableRow, column)) ? EmbeddedDataReader.ReadInt32(53808) : (!(this.Coefficient01 <= InstanceHolder0483.Invoke(this.grid11, tableRow, column + EmbeddedDataReader.ReadInt32(53800))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53804) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53812) != 0;
                                break;
                            }

                            column = column + EmbeddedDataReader.ReadInt32(53816);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53820));
                        lowerFraction = (this.Coefficient01 - InstanceHolder0483.Invoke(this.grid11, tableRow, lowerColumn)) / (InstanceHolder0483.Invoke(this.grid11, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53824)) - InstanceHolder0483.Invoke(this.grid11, tableRow, lowerColumn));
                        found = EmbeddedDataReader.ReadInt32(53828) != 0;
                        int nextColumn = EmbeddedDataReader.ReadInt32(53832);
                        do
                        {
                            if (InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(53836), nextColumn + EmbeddedDataReader.ReadInt32(53840)) < EmbeddedDataReader.ReadDouble(53844))
                            {
                                t = EmbeddedDataReader.ReadInt32(53852);
                                u = StringTable.ReadInternedString(3685);
                                return;
                            }

                            upperColumn = nextColumn;
                            if ((!(this.Coefficient01 >= InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53856), nextColumn)) ? EmbeddedDataReader.ReadInt32(53872) : (!(this.Coefficient01 <= InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53860), nextColumn + EmbeddedDataReader.ReadInt32(53864))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(53868) ? 1 : 0) != 0)
                            {
                                found = EmbeddedDataReader.ReadInt32(53876) != 0;
                                break;
                            }

                            nextColumn = nextColumn + EmbeddedDataReader.ReadInt32(53880);
                        }
                        while ((found ? 1 : 0) == EmbeddedDataReader.ReadInt32(53884));
                        upperFraction = (this.Coefficient01 - InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53888), upperColumn)) / (InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53892), upperColumn + EmbeddedDataReader.ReadInt32(53896)) - InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53900), upperColumn));
                    }

                    // Same bilinear blend as in the previous path, applied to grids 10, 09, 11,
                    // 12, 13, 14 and 08; the results overwrite p, g, Coefficient01 to
                    // Coefficient04 and c directly.
                    lowerGrid10 = InstanceHolder0483.Invoke(this.grid10, tableRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid10, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53904)) - InstanceHolder0483.Invoke(this.grid10, tableRow, lowerColumn)) * lowerFraction;
                    upperGrid10 = InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53908), upperColumn) + (InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53912), upperColumn + EmbeddedDataReader.ReadInt32(53916)) - InstanceHolder0483.Invoke(this.grid10, tableRow + EmbeddedDataReader.ReadInt32(53920), upperColumn)) * upperFraction;
                    // When a chose the p search, each row's grid10 value equals p because its
                    // fraction was taken from p on grid10, so the blend reproduces p: 3 on both
                    // rows blends to 3 at any rowFraction. For the other selectors p is a new
                    // value read off the grid.
                    p = lowerGrid10 + (upperGrid10 - lowerGrid10) * rowFraction;
                    lowerGrid09 = InstanceHolder0483.Invoke(this.grid09, tableRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid09, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53924)) - InstanceHolder0483.Invoke(this.grid09, tableRow, lowerColumn)) * lowerFraction;
                    upperGrid09 = InstanceHolder0483.Invoke(this.grid09, tableRow + EmbeddedDataReader.ReadInt32(53928), upperColumn) + (InstanceHolder0483.Invoke(this.grid09, tableRow + EmbeddedDataReader.ReadInt32(53932), upperColumn + EmbeddedDataReader.ReadInt32(53936)) - InstanceHolder0483.Invoke(this.grid09, tableRow + EmbeddedDataReader.ReadInt32(53940), upperColumn)) * upperFraction;
                    g = lowerGrid09 + (upperGrid09 - lowerGrid09) * rowFraction;
                    lowerGrid11 = InstanceHolder0483.Invoke(this.grid11, tableRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid11, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53944)) - InstanceHolder0483.Invoke(this.grid11, tableRow, lowerColumn)) * lowerFraction;
                    upperGrid11 = InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53948), upperColumn) + (InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53952), upperColumn + EmbeddedDataReader.ReadInt32(53956)) - InstanceHolder0483.Invoke(this.grid11, tableRow + EmbeddedDataReader.ReadInt32(53960), upperColumn)) * upperFraction;
                    // Like p, Coefficient01 is reproduced when it was the searched quantity, and
                    // read fresh from grid11 otherwise.
                    this.Coefficient01 = lowerGrid11 + (upperGrid11 - lowerGrid11) * rowFraction;
                    lowerGrid12 = InstanceHolder0483.Invoke(this.grid12, tableRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid12, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53964)) - InstanceHolder0483.Invoke(this.grid12, tableRow, lowerColumn)) * lowerFraction;
                    upperGrid12 = InstanceHolder0483.Invoke(this.grid12, tableRow + EmbeddedDataReader.ReadInt32(53968), upperColumn) + (InstanceHolder0483.Invoke(this.grid12, tableRow + EmbeddedDataReader.ReadInt32(53972), upperColumn + EmbeddedDataReader.ReadInt32(53976)) - InstanceHolder0483.Invoke(this.grid12, tableRow + EmbeddedDataReader.ReadInt32(53980), upperColumn)) * upperFraction;
                    this.Coefficient02 = lowerGrid12 + (upperGrid12 - lowerGrid12) * rowFraction;
                    lowerGrid13 = InstanceHolder0483.Invoke(this.grid13, tableRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid13, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(53984)) - InstanceHolder0483.Invoke(this.grid13, tableRow, lowerColumn)) * lowerFraction;
                    upperGrid13 = InstanceHolder0483.Invoke(this.grid13, tableRow + EmbeddedDataReader.ReadInt32(53988), upperColumn) + (InstanceHolder0483.Invoke(this.grid13, tableRow + EmbeddedDataReader.ReadInt32(53992), upperColumn + EmbeddedDataReader.ReadInt32(53996)) - InstanceHolder0483.Invoke(this.grid13, tableRow + EmbeddedDataReader.ReadInt32(54000), upperColumn)) * upperFraction;
                    this.Coefficient03 = lowerGrid13 + (upperGrid13 - lowerGrid13) * rowFraction;
                    lowerGrid14 = InstanceHolder0483.Invoke(this.grid14, tableRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid14, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(54004)) - InstanceHolder0483.Invoke(this.grid14, tableRow, lowerColumn)) * lowerFraction;
                    upperGrid14 = InstanceHolder0483.Invoke(this.grid14, tableRow + EmbeddedDataReader.ReadInt32(54008), upperColumn) + (InstanceHolder0483.Invoke(this.grid14, tableRow + EmbeddedDataReader.ReadInt32(54012), upperColumn + EmbeddedDataReader.ReadInt32(54016)) - InstanceHolder0483.Invoke(this.grid14, tableRow + EmbeddedDataReader.ReadInt32(54020), upperColumn)) * upperFraction;
                    this.Coefficient04 = lowerGrid14 + (upperGrid14 - lowerGrid14) * rowFraction;
                    lowerGrid08 = InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn) + (InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn + EmbeddedDataReader.ReadInt32(54024)) - InstanceHolder0483.Invoke(this.grid08, tableRow, lowerColumn)) * lowerFraction;
                    upperGrid08 = InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(54028), upperColumn) + (InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(54032), upperColumn + EmbeddedDataReader.ReadInt32(54036)) - InstanceHolder0483.Invoke(this.grid08, tableRow + EmbeddedDataReader.ReadInt32(54040), upperColumn)) * upperFraction;
                    // c is reproduced from grid08 when the c search ran and is a new grid value
                    // for the other selectors; this path ends without a validity check, so t and u
                    // keep their defaults on success.
                    c = lowerGrid08 + (upperGrid08 - lowerGrid08) * rowFraction;
                }
            }
        }
    }
}
