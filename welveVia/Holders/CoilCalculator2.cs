/*
 * Sizes a coil from one design: tube grouping, collector tube lookup, nozzle and header
 * dimensions, shell volumes and charge, an index u for a stored result, and a pressure-drop total.
 * Data moves through two channels: the per-design Variables record, reached through holder
 * delegates, and the static DesignParameters, which several methods both read and write, so call
 * order matters. Run chains TryCalculateTubes and TryCalculateNozzles and adds the record to the
 * collection only while msg stays empty. TryCalculateShell fills MaxLimit and BaseValue before it
 * calls TryCalculatePressureDrop, which reads them. The Try methods turn an exception into msg
 * text and a table bool.
 */
using System;
using System.Collections.Generic;

using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using welveVia;

namespace Holders
{
    internal sealed partial class CoilCalculator2
    {
        /// <summary>
        /// Banks stays null until something assigns it.
        /// </summary>
        internal static List<CoilBank> Banks;
        /// <summary>
        /// This is read once when the type initialises. Changes to the table take effect only after
        /// a restart.
        /// </summary>
        public static int MinTubeCount = EmbeddedDataReader.ReadInt32(86988);
        /// <summary>
        /// Like MinTubeCount, this is read once when the type initialises. Both bounds are public
        /// and writable, and no method in this file reads either of them.
        /// </summary>
        public static int MaxTubeCount = EmbeddedDataReader.ReadInt32(86992);
        /// <summary>
        /// Pmin and Pmax start as empty lists that every caller of the class shares. Only the
        /// properties below reach them.
        /// </summary>
        static List<double> Pmin = new List<double>();
        static List<double> Pmax = new List<double>();
        /// <summary>
        /// Pmax1 reads and replaces the Pmin list, while Pmax2 below reads and replaces Pmax. The
        /// getter hands out the live list, so a caller that adds to it changes the shared state.
        /// </summary>
        internal static List<double> Pmax1
        {
            get
            {
                return Pmin;
            }
            set
            {
                // Assignment swaps only the reference. A caller still holding the old list keeps
                // working on a list this class no longer sees.
                Pmin = value;
            }
        }
        /// <summary>
        /// Exposes the Pmax list in the same way, with the same reference semantics as Pmax1.
        /// </summary>
        internal static List<double> Pmax2
        {
            get
            {
                return Pmax;
            }
            set
            {
                Pmax = value;
            }
        }
        /// <summary>
        /// IntVar is read from the table once, at type initialisation, and IntVar1 is its only
        /// accessor. A write through IntVar1 lasts for every later caller.
        /// </summary>
        static int IntVar = EmbeddedDataReader.ReadInt32(86996);
        internal static int IntVar1
        {
            get
            {
                return IntVar;
            }
            set
            {
                IntVar = value;
            }
        }
        /// <summary>
        /// Splits dim * Nfile tube positions into groups of Btot and returns the layout through the
        /// ref outputs. rows is both an input that steers the branches and an output. bosco, L and
        /// dimBosco are written only when rows equals the table value tested near the end, while
        /// tubiR is always written. On the outer path P is the multiple that Btot is rounded to,
        /// and interval chooses how tightly Btot is capped. The method touches no shared state and
        /// reads only its arguments and table values.
        /// </summary>
        internal static void ComputeTubeLayout(bool outer, int dim, int Nfile, int Btot, int P, int interval, ref int rows, ref int bosco, ref int L, ref int dimBosco, ref int tubiR)
        {
            // Each local starts from a table value. Btotu and BtotA are always overwritten before
            // use, while tubiRB and BtotS2 keep their table starts on any branch that does not
            // assign them.
            int tubiV = EmbeddedDataReader.ReadInt32(81056);
            int Nbridge = EmbeddedDataReader.ReadInt32(81060);
            int tubiRB = EmbeddedDataReader.ReadInt32(81064);
            int BtotA = EmbeddedDataReader.ReadInt32(81068);
            // MaxDis records which branch of the split below was taken. The loop uses it to pick
            // the Nbridge adjustment, and the final split uses it to pick a layout formula. On the
            // path that does not set it, the rows path, it keeps this table mode.
            welveVia.Variables.CoilMode MaxDis = (welveVia.Variables.CoilMode)EmbeddedDataReader.ReadInt32(81072);
            int BtotS2 = EmbeddedDataReader.ReadInt32(81076);
            int Btotu = EmbeddedDataReader.ReadInt32(81080);
            // Chooses the cap on Btot. When the interval test matches, Btot may not exceed a table
            // fraction of the total positions. Otherwise it may not exceed the total itself.
            if ((interval == EmbeddedDataReader.ReadInt32(81084) ? 1 : 0) == EmbeddedDataReader.ReadInt32(81088))
            {
                // The test divides in int and truncates, but the replacement divides in double
                // through Math.Truncate. With 50 tubes and a divisor of 4, the test compares
                // against 12 while the helper receives 12.5.
                if (Btot > dim * Nfile / EmbeddedDataReader.ReadInt32(81092)) { Btot = (int)Math.Truncate((double)dim * (double)Nfile / EmbeddedDataReader.ReadDouble(81096)); }
            }
            else
            {
                // With dim 10 and Nfile 4 there are 40 positions, so a requested Btot of 50
                // becomes 40 and a Btot of 30 is kept.
                if (Btot > dim * Nfile) Btot = dim * Nfile;
            }
            // Btotu is P times an int, so on the outer path it is always a multiple of P. On the
            // other path it is Btot unchanged.
            if (outer) Btotu = (int)Math.Truncate((double)Btot / (double)P) * P; else Btotu = Btot;
            // The nested ternary yields an int, and only a non-zero result enters this branch.
            // When interval differs from its table value, the result is a fixed table int.
            // Otherwise rows at or below a table bound gives another table int, and larger rows
            // fall to a remainder test on rows.
            if ((interval != EmbeddedDataReader.ReadInt32(81104) ? EmbeddedDataReader.ReadInt32(81124) : rows <= EmbeddedDataReader.ReadInt32(81108) ? EmbeddedDataReader.ReadInt32(81120) : (rows % EmbeddedDataReader.ReadInt32(81112) == EmbeddedDataReader.ReadInt32(81116) ? 1 : 0)) != 0)
            {
                // BtotS2 is what is left of the positions after a table multiple of Btotu. With 40
                // positions and Btotu 12, a multiple of 3 would leave 4.
                BtotS2 = dim * Nfile - Btotu * EmbeddedDataReader.ReadInt32(81128);
                // The uint casts make a negative remainder compare as larger than any small bound,
                // so a negative remainder also triggers the step up of tubiRB.
                if ((uint)((dim * Nfile - tubiRB) % EmbeddedDataReader.ReadInt32(81132)) > (uint)EmbeddedDataReader.ReadInt32(81136)) tubiRB = tubiRB + EmbeddedDataReader.ReadInt32(81140);
                // Sets the layout mode for this branch, which the bridge loop and the final split
                // read.
                MaxDis = (welveVia.Variables.CoilMode)EmbeddedDataReader.ReadInt32(81144);
            }
            else
            {
                // When the first test of this chain fails, this condition chooses between a plain
                // subtraction and the rows-based split. For a positive difference and a divisor
                // above 1, the difference always exceeds its truncated quotient, so the condition
                // becomes the table int and rows is not consulted.
                if ((!(dim * Nfile - tubiRB <= Math.Truncate((dim * Nfile - tubiRB) / EmbeddedDataReader.ReadDouble(81148))) ? EmbeddedDataReader.ReadInt32(81164) : ((rows > EmbeddedDataReader.ReadInt32(81156) ? 1 : 0) == EmbeddedDataReader.ReadInt32(81160) ? 1 : 0)) != 0)
                {
                    // Here the whole Btotu is subtracted once, with no multiplier, so 40 positions
                    // and a Btotu of 12 leave 28.
                    BtotS2 = dim * Nfile - Btotu;
                    if ((uint)((dim * Nfile - tubiRB) % EmbeddedDataReader.ReadInt32(81168)) > (uint)EmbeddedDataReader.ReadInt32(81172)) tubiRB = tubiRB + EmbeddedDataReader.ReadInt32(81176);
                    // Each branch that assigns BtotS2 also sets MaxDis, and each picks its own
                    // table mode.
                    MaxDis = (welveVia.Variables.CoilMode)EmbeddedDataReader.ReadInt32(81180);
                }
                else
                {
                    // Above the table row count the leftover goes to tubiRB instead of BtotS2.
                    if (rows > EmbeddedDataReader.ReadInt32(81184))
                    {
                        // This branch uses rows as a multiplier of Btotu and leaves BtotS2 and
                        // MaxDis at their table values.
                        tubiRB = dim * Nfile - Btotu * rows;
                    }
                    else
                    {
                        // Same base as the earlier plain branch: Btotu is subtracted once from the
                        // total.
                        BtotS2 = dim * Nfile - Btotu;
                        // A remainder test on Btotu chooses between two nudges of tubiRB. One uses
                        // an unsigned greater-than, the other an exact match on a signed
                        // remainder.
                        if ((Btotu % EmbeddedDataReader.ReadInt32(81188)) == EmbeddedDataReader.ReadInt32(81192))
                        {
                            if ((uint)((dim * Nfile - tubiRB) % EmbeddedDataReader.ReadInt32(81196)) > (uint)EmbeddedDataReader.ReadInt32(81200)) tubiRB = tubiRB + EmbeddedDataReader.ReadInt32(81204);
                        }
                        else
                        {
                            // This comparison is signed, so a non-zero negative remainder can
                            // match only a negative table value.
                            if ((dim * Nfile - tubiRB) % EmbeddedDataReader.ReadInt32(81208) == EmbeddedDataReader.ReadInt32(81212)) tubiRB = tubiRB + EmbeddedDataReader.ReadInt32(81216);
                        }
                        // This sets the mode for the small-rows case, whichever nudge ran.
                        MaxDis = (welveVia.Variables.CoilMode)EmbeddedDataReader.ReadInt32(81220);
                    }
                }
            }
            // BtotA is the smaller of tubiRB and BtotS2. Which of the two wins depends on the
            // branch above, since each branch sets only one of them.
            if (tubiRB > BtotS2) BtotA = BtotS2; else BtotA = tubiRB;
            // Only the outer path rounds Btot to a multiple of P and counts whole groups in
            // Nbridge. The other path takes tubiR straight from BtotA.
            if (outer)
            {
                do
                {
                    // Nbridge holds the count from the previous pass, or its table start on the
                    // first pass. This step is therefore the only way one pass changes Btot for
                    // the next.
                    if (Nbridge == EmbeddedDataReader.ReadInt32(81224)) Btot = Btot - EmbeddedDataReader.ReadInt32(81228);
                    // Casting the remainder to uint makes a negative remainder compare as huge.
                    // For example, -5 % 4 is -1, which becomes 4294967295, so negative Btot values
                    // count as "not a multiple of P". With P of zero, this integer modulo throws
                    // DivideByZeroException, and this method does not catch it.
                    if ((uint)(Btot % P) > (uint)EmbeddedDataReader.ReadInt32(81232)) Btot = (int)Math.Truncate((double)Btot / (double)P) * P;
                    // tubiV depends only on BtotA, which is fixed before the loop, so it is the
                    // same on every pass.
                    tubiV = dim * Nfile - BtotA;
                    // Counts whole groups of Btot in tubiV by truncation: 36 / 12 gives 3, and 40
                    // / 12 = 3.33 also gives 3.
                    Nbridge = (int)Math.Truncate((double)tubiV / (double)Btot);
                    // Nbridge is stepped down, when its unsigned remainder exceeds the table
                    // bound, in one MaxDis mode only.
                    if ((int)MaxDis == EmbeddedDataReader.ReadInt32(81236))
                    {
                        if ((uint)(Nbridge % EmbeddedDataReader.ReadInt32(81240)) > (uint)EmbeddedDataReader.ReadInt32(81244)) Nbridge = Nbridge - EmbeddedDataReader.ReadInt32(81248);
                    }
                    // tubiR is what remains after Nbridge whole groups. For example, 10 * 4 = 40
                    // tubes with Nbridge 3 and Btot 12 leave 40 - 36 = 4.
                    tubiR = dim * Nfile - Nbridge * Btot;
                } while (Nbridge == EmbeddedDataReader.ReadInt32(81252));
            }
            else { tubiR = BtotA; }
            // rows is an int compared with a double table value, so it is widened before the test.
            // When the test fails, rows, bosco, L and dimBosco keep what the caller passed in.
            if (rows == EmbeddedDataReader.ReadDouble(81256))
            {
                bosco = EmbeddedDataReader.ReadInt32(81264);
                if ((int)MaxDis == EmbeddedDataReader.ReadInt32(81268))
                {
                    // Nin is the number of groups of Btot in the tubes not left over as tubiR. For
                    // 40 tubes, tubiR 4 and Btot 12, that is 3.0, a whole number. With tubiR 6 it
                    // is 34 / 12 ≈ 2.83. A Btot of zero gives Infinity or NaN here, not an
                    // exception.
                    double Nin = (double)(Nfile * dim - tubiR) / Btot;
                    bool lli = EmbeddedDataReader.ReadInt32(81272) != 0;
                    // The Nin == (int)Nin test separates a whole number of groups from a
                    // fractional one, and only the whole case checks the further remainder.
                    if (Nin == (int)Nin) { if (Nin % EmbeddedDataReader.ReadDouble(81276) == EmbeddedDataReader.ReadDouble(81284)) lli = EmbeddedDataReader.ReadInt32(81292) != 0; else lli = EmbeddedDataReader.ReadInt32(81296) != 0; } else lli = EmbeddedDataReader.ReadInt32(81300) != 0;
                    // When lli is false, rows is rounded to a step of the table multiplier by int
                    // truncation. bosco - rows then equals the offset added to rows, so dimBosco
                    // is the leftover tubes divided by that offset in integer division, truncating
                    // toward zero. L is Btot minus that share.
                    if (lli) { rows = (int)Nin; L = Btot; bosco = EmbeddedDataReader.ReadInt32(81304); dimBosco = EmbeddedDataReader.ReadInt32(81308); }
                    else { rows = (int)(Nin / EmbeddedDataReader.ReadDouble(81312)) * EmbeddedDataReader.ReadInt32(81320); bosco = rows + EmbeddedDataReader.ReadInt32(81324); dimBosco = (Nfile * dim - tubiR - rows * Btot) / (bosco - rows); L = Btot - dimBosco; }
                }
                else
                {
                    // The ratio is the same as in the other mode. Only the handling of whole and
                    // fractional results differs.
                    double Nin = (double)(Nfile * dim - tubiR) / Btot;
                    bool lli2 = EmbeddedDataReader.ReadInt32(81328) != 0;
                    // Here a whole Nin picks one table flag and a fractional Nin the other, with
                    // no further remainder test.
                    if (Nin == (int)Nin) { lli2 = EmbeddedDataReader.ReadInt32(81332) != 0; } else lli2 = EmbeddedDataReader.ReadInt32(81336) != 0;
                    // When lli2 holds, rows takes the whole part of Nin, and both L and dimBosco
                    // equal Btot. For Nin 3.0 and Btot 12 that gives rows 3, L 12 and dimBosco 12.
                    // The other mode takes dimBosco from the table instead.
                    if (lli2) { rows = (int)Nin; L = Btot; bosco = EmbeddedDataReader.ReadInt32(81340); dimBosco = Btot; }
                    else
                    {
                        // (int)Nin truncates toward zero, so 2.83 gives 2 before any table
                        // decrement.
                        if ((Nin % EmbeddedDataReader.ReadDouble(81344) == EmbeddedDataReader.ReadDouble(81352) ? 1 : 0) == EmbeddedDataReader.ReadInt32(81360)) rows = (int)Nin; else rows = (int)Nin - EmbeddedDataReader.ReadInt32(81364);
                        // This guards against rows landing on the table value after the decrement
                        // by stepping it back up.
                        if (rows == EmbeddedDataReader.ReadInt32(81368)) rows = rows + EmbeddedDataReader.ReadInt32(81372);
                        // bosco - rows is exactly the table offset added here, whatever rows is.
                        bosco = rows + EmbeddedDataReader.ReadInt32(81376);
                        // Integer division truncates toward zero. With 40 positions, tubiR 6, rows
                        // 2 and Btot 12 the leftover is 10, and an offset of 3 gives dimBosco 3.
                        // An offset of zero throws DivideByZeroException, which this method does
                        // not catch.
                        dimBosco = (Nfile * dim - tubiR - rows * Btot) / (bosco - rows);
                        // L is the group size after dimBosco tubes are moved out. In the same
                        // example, 12 - 3 gives 9.
                        L = Btot - dimBosco;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the tube and collector data of IngCoD. When SharedInstanceHolder128 holds, it runs
        /// the StepSolver, copies the matching collector tube into IngCoD and hands over to
        /// CoilCalculator.TryCalculateCoil. Otherwise it may look up a tube by a different key,
        /// then fill missing counts from DesignParameters, derive lengths and reset the filled
        /// values. msg is never cleared here, so a message already present on entry also steers the
        /// later tests.
        /// </summary>
        internal static bool TryCalculateTubes(ref Variables IngCoD, ref string msg)
        {
            try
            {
                ParameterStore Geometries = ParameterStore.GetInstance();
                { double Escapex = Geometries.GetParameterValue(StringTable.ReadInternedString(5731));
                    double EscapeY = Geometries.GetParameterValue(StringTable.ReadInternedString(5740)); }
                int colletURM = OperationReader.Call(IngCoD);
                // One StepSolver serves whichever branch runs, and each branch calls Calculate at
                // most once.
                StepSolver x_Iteration = new StepSolver();
                if (SharedInstanceHolder128.Call(IngCoD))
                {
                    // Calculate takes IngCoD by ref and may replace it. The lookups on the
                    // following lines read IngCoD after that call, so it must stay before them.
                    x_Iteration.Calculate(ref IngCoD, ref msg);
                    // The collector tube is found by three keys read from IngCoD after Calculate
                    // has run. A null result means no match, and the tube fields keep their
                    // earlier values.
                    XML_T_TUBO_COLLETT _Z = XML_T_TUBI_COLLETT.GetDefaultCollection().FindFirstNamedCode(RidgeHolder.Call(IngCoD), Holder0632.Call(IngCoD), SingletonHolder1284.Call(IngCoD));
                    if (_Z != null)
                    {
                        // Stores the tube record itself, then a value read from it.
                        SingletonHolder0013.Call(IngCoD, _Z);
                        DuneHolder.Call(IngCoD, InstanceHolder0957.Call(_Z));
                    }
                    // The coil step's result is compared with a table flag, and a match returns at
                    // once, skipping the count fill below. Either way, msg may carry text from
                    // that step.
                    if ((CoilCalculator.TryCalculateCoil(ref IngCoD, ref msg) ? 1 : 0) == EmbeddedDataReader.ReadInt32(81484)) return EmbeddedDataReader.ReadInt32(81488) != 0;

                    // When SingletonHolder0484 still equals its table default, it is derived from
                    // the other counts and the remainder goes to InstanceHolder0823.
                    if (SingletonHolder0484.Call(IngCoD) == EmbeddedDataReader.ReadDouble(81492))
                    {
                        // Takes the product over SpringHolder, truncated: 12 * 4 / 3 gives 16, and
                        // 10 * 4 / 3 = 13.33 gives 13.
                        SelfHolder071.Call(IngCoD, (int)Math.Truncate(SingletonHolder0072.Call(IngCoD) * SingletonMarker124.Call(IngCoD) / SpringHolder.Call(IngCoD)));
                        // Subtracts SingletonHolder0484 times SpringHolder from the product. If
                        // SingletonHolder0484 returns the 13 stored above, 10 * 4 - 13 * 3 leaves
                        // 1.
                        InstanceHolder0823.Call(IngCoD, SingletonHolder0072.Call(IngCoD) * SingletonMarker124.Call(IngCoD) - SingletonHolder0484.Call(IngCoD) * SpringHolder.Call(IngCoD));
                    }
                    // A completed first branch always returns this table flag.
                    return EmbeddedDataReader.ReadInt32(81500) != 0;

                }
                else if ((SharedInstanceHolder128.Call(IngCoD) ? EmbeddedDataReader.ReadInt32(81508) : ((SelfHolder0032.Call(IngCoD) ? 1 : 0) == EmbeddedDataReader.ReadInt32(81504) ? 1 : 0)) != 0)
                {
                    // This branch is reached only when SharedInstanceHolder128 reported false
                    // above. If it still reports false here, the test reduces to the
                    // SelfHolder0032 check.
                    bool Veri = EmbeddedDataReader.ReadInt32(81512) != 0;
                    // The tube lookup runs only when SingletonHolder1284 passes this table test.
                    // Otherwise msg and the tube fields are left as they were.
                    if ((SingletonHolder1284.Call(IngCoD) == EmbeddedDataReader.ReadDouble(81516) ? 1 : 0) == EmbeddedDataReader.ReadInt32(81524))
                    {
                        // SingletonHolder1284 is compared with the id of a named option, the same
                        // id TryCalculateShell looks up. The result picks which of two names
                        // DuneHolder receives before Calculate runs.
                        if (SingletonHolder1284.Call(IngCoD) == XML_T_OPTIONS.GetInstance().FindIdByNameAndCode(StringTable.ReadInternedString(2154), StringTable.ReadInternedString(2165)))
                            DuneHolder.Call(IngCoD, StringTable.ReadInternedString(1902));
                        else
                            DuneHolder.Call(IngCoD, StringTable.ReadInternedString(5749));
                        // Calculate runs after DuneHolder is set and may replace IngCoD, so the
                        // lookup below reads the updated record.
                        x_Iteration.Calculate(ref IngCoD, ref msg);
                        // Unlike the first branch, the second key here comes from
                        // SingletonHolder0863.
                        XML_T_TUBO_COLLETT _Z = XML_T_TUBI_COLLETT.GetDefaultCollection().FindFirstNamedCode(RidgeHolder.Call(IngCoD), SingletonHolder0863.Call(IngCoD), SingletonHolder1284.Call(IngCoD));
                        if (_Z != null)
                        {
                            // Four fields are copied from the found tube, with the record itself
                            // stored last.
                            BasaltPier.Call(IngCoD, Holder048.Call(_Z));
                            ThistleHolder.Call(IngCoD, InstanceHolder12.Call(_Z));
                            InstanceHolder0336.Call(IngCoD, Holder1142.Call(_Z));
                            Sentinel082.Call(IngCoD, _Z);
                        }
                        else
                        {
                            // msg receives a table text and Veri a table flag. The msg test below
                            // then decides whether the defaults run.
                            msg = StringTable.ReadInternedString(5754);
                            Veri = EmbeddedDataReader.ReadInt32(81528) != 0;
                        }
                    }
                    // This test also fails when Calculate or the caller left text in msg, which
                    // sends the method to the failure return.
                    if (msg == "")
                    {
                        // These work like the restore flags in CoilCalculator.TryUpdate. TH and L
                        // are reassigned when their default is applied. N and AE are never
                        // reassigned here, so their restores depend only on the table.
                        bool TH = EmbeddedDataReader.ReadInt32(81532) != 0;
                        bool N = EmbeddedDataReader.ReadInt32(81536) != 0;
                        bool AE = EmbeddedDataReader.ReadInt32(81540) != 0;
                        bool L = EmbeddedDataReader.ReadInt32(81544) != 0;
                        // Fills the circuit count from DesignParameters only while the field holds
                        // its table default.
                        if (SingletonMarker124.Call(IngCoD) == EmbeddedDataReader.ReadDouble(81548))
                        {
                            SingletonMarker091.Call(IngCoD, DesignParameters.CircuitCount);
                            TH = EmbeddedDataReader.ReadInt32(81556) != 0;
                        }
                        // The same default rule for the unit scale.
                        if (SingletonHolder0484.Call(IngCoD) == EmbeddedDataReader.ReadDouble(81568))
                        {
                            SelfHolder071.Call(IngCoD, DesignParameters.UnitScale);
                            L = EmbeddedDataReader.ReadInt32(81576) != 0;
                        }
                        // The lengths below are derived only when InstanceHolder1216 equals the
                        // table value, with SingletonHolder0974 chosen by the ratio rule.
                        if (InstanceHolder1216.Call(IngCoD) == EmbeddedDataReader.ReadDouble(81580))
                        {
                            // Scales SectionLength by (SingletonHolder037 - InstanceHolder1202) /
                            // (SingletonHolder037 - EntryState). For example, 2 * (10 - 4) / (10 -
                            // 2) = 1.5. If SingletonHolder037 equals EntryState, the double
                            // division yields Infinity or NaN rather than throwing.
                            if ((InstanceHolder1202.Call(IngCoD) == EmbeddedDataReader.ReadDouble(81588) ? EmbeddedDataReader.ReadInt32(81608) : ((SingletonHolder037.Call(IngCoD) == EmbeddedDataReader.ReadDouble(81596) ? 1 : 0) == EmbeddedDataReader.ReadInt32(81604) ? 1 : 0)) != 0) SingletonHolder0974.Call(IngCoD, DesignParameters.SectionLength * (SingletonHolder037.Call(IngCoD) - InstanceHolder1202.Call(IngCoD)) / (SingletonHolder037.Call(IngCoD) - DesignParameters.EntryState)); else SingletonHolder0974.Call(IngCoD, DesignParameters.SectionLength);
                            // Each derived value is a base field times a table constant plus or
                            // minus another field.
                            InstanceHolder0607.Call(IngCoD, InstanceHolder1216.Call(IngCoD) * (EmbeddedDataReader.ReadDouble(81612) + SelfHolder032.Call(IngCoD)));
                            SingletonMarker104.Call(IngCoD, InstanceHolder0174.Call(IngCoD) * (EmbeddedDataReader.ReadDouble(81620) + SingletonHolder0372.Call(IngCoD)));
                            SharedInstanceHolder029.Call(IngCoD, InstanceHolder0174.Call(IngCoD) * (EmbeddedDataReader.ReadDouble(81628) - SharedHolder067.Call(IngCoD)));
                        }
                        // The restores run only after the derived lengths, so those calculations
                        // see the filled defaults.
                        if (TH == true) SingletonMarker091.Call(IngCoD, EmbeddedDataReader.ReadDouble(81644));
                        if (N == true) AmberField.Call(IngCoD, EmbeddedDataReader.ReadDouble(81652));
                        if (AE == true) SelfHolder0172.Call(IngCoD, EmbeddedDataReader.ReadDouble(81660));
                        if (L == true) SelfHolder071.Call(IngCoD, EmbeddedDataReader.ReadInt32(81668));
                    }
                    else
                    {
                        // Reached when msg is non-empty. No default was filled in this case, so
                        // there is nothing to restore.
                        Veri = EmbeddedDataReader.ReadInt32(81672) != 0;
                        return Veri;
                    }
                    // The success path returns this table flag after the restores.
                    Veri = EmbeddedDataReader.ReadInt32(81676) != 0;
                    return Veri;
                }
                // Reached when neither branch runs, that is, when the else-if condition is zero.
                return EmbeddedDataReader.ReadInt32(81680) != 0;
            }
            catch (Exception ex)
            {
                // Any exception thrown while this method runs lands here, with its message placed
                // in msg.
                msg = ex.Message;
                return EmbeddedDataReader.ReadInt32(81684) != 0;
            }
        }
        /// <summary>
        /// Derives nozzle, header and spacing values of IngCoD from its geometry record and counts,
        /// writing each through a holder. The lines run in a fixed order, and several targets are
        /// written twice, so the later write is the one that stays.
        /// </summary>
        internal static bool TryCalculateNozzles(ref Variables IngCoD, ref string msg)
        {
            try
            {
                // This block and the if-else below are independent. When this test holds and the
                // one below fails, SelfHolder1413, InstanceHolder1353 and SelfHolder54 are
                // computed twice, and the second set, with its own table factor for SelfHolder54,
                // is kept.
                if (InstanceHolder0083.Call(IngCoD) > EmbeddedDataReader.ReadDouble(84344))
                {
                    SelfHolder1413.Call(IngCoD, GeometryNumbers.Call(InstanceHolder0752.Call(IngCoD)) * SingletonHolder0072.Call(IngCoD));
                    InstanceHolder1353.Call(IngCoD, Holder0883.Call(InstanceHolder0752.Call(IngCoD)));
                    SelfHolder54.Call(IngCoD, SingletonHolder0132.Call(IngCoD) + EmbeddedDataReader.ReadDouble(84352) * InstanceHolder0075.Call(IngCoD));
                }
                if (Holder1083.Call(IngCoD) > EmbeddedDataReader.ReadDouble(84360))
                {
                    SelfHolder1413.Call(IngCoD, GeometryNumbers.Call(InstanceHolder0752.Call(IngCoD)) * SingletonHolder0072.Call(IngCoD));
                    // Here InstanceHolder1353 comes from the gap between Holder1083 and
                    // SingletonHolder0132 over a table divisor, not from the geometry, and
                    // SelfHolder54 is not written.
                    InstanceHolder1353.Call(IngCoD, (Holder1083.Call(IngCoD) - SingletonHolder0132.Call(IngCoD)) / EmbeddedDataReader.ReadDouble(84368));
                }
                else
                {
                    SelfHolder1413.Call(IngCoD, GeometryNumbers.Call(InstanceHolder0752.Call(IngCoD)) * SingletonHolder0072.Call(IngCoD));
                    InstanceHolder1353.Call(IngCoD, Holder0883.Call(InstanceHolder0752.Call(IngCoD)));
                    SelfHolder54.Call(IngCoD, SingletonHolder0132.Call(IngCoD) + EmbeddedDataReader.ReadDouble(84376) * InstanceHolder0075.Call(IngCoD));
                }
                // Holder0253 takes one of two geometry readings, depending on whether
                // SingletonMarker124 exceeds the table value.
                if (SingletonMarker124.Call(IngCoD) > EmbeddedDataReader.ReadDouble(84384)) Holder0253.Call(IngCoD, Holder0972.Call(InstanceHolder0752.Call(IngCoD))); else Holder0253.Call(IngCoD, InstanceHolder0776.Call(InstanceHolder0752.Call(IngCoD)));
                // Math.Round with a digit count rounds midpoints to even by default.
                Holder0253.Call(IngCoD, Math.Round(SelfHolder100.Call(IngCoD), EmbeddedDataReader.ReadInt32(84392)));
                // Rounds up, so a geometry reading of 12.1 stores 13.
                Holder006.Call(IngCoD, Math.Ceiling(ServiceHolder112.Call(InstanceHolder0752.Call(IngCoD))));
                // SingletonHolder1012 is written twice: first with the sum, then with a snapped
                // value read through SelfHolder124.
                SingletonHolder1012.Call(IngCoD, ServiceHolder112.Call(InstanceHolder0752.Call(IngCoD)) + ServiceHolder037.Call(IngCoD) + EmbeddedDataReader.ReadDouble(84396));
                SingletonHolder1012.Call(IngCoD, ValueHelpers.SnapToStep(SelfHolder124.Call(IngCoD), EmbeddedDataReader.ReadDouble(84404), EmbeddedDataReader.ReadDouble(84412)));

                // Double % keeps the fraction, so 7 % 2 is 1 and 7.5 % 2 is 1.5, and the test
                // compares that remainder with a table value. The same kind of remainder test on
                // SpringHolder also picks the branches further down.
                if (SpringHolder.Call(IngCoD) % EmbeddedDataReader.ReadDouble(84420) == EmbeddedDataReader.ReadDouble(84428)) InstanceHolder0447.Call(IngCoD, SelfHolder052.Call(IngCoD) + SelfHolder124.Call(IngCoD) + SelfHolder100.Call(IngCoD)); else InstanceHolder0447.Call(IngCoD, SelfHolder052.Call(IngCoD) + SelfHolder124.Call(IngCoD) * EmbeddedDataReader.ReadDouble(84436));

                // Reads from DesignParameters.ScaleValue, static state shared across designs, so
                // its value at call time decides this result.
                InstanceHolder1332.Call(IngCoD, Holder0753.Call(DesignParameters.ScaleValue) - EmbeddedDataReader.ReadDouble(84444));

                ThicketHolder.Call(IngCoD, SingletonHolder1303.Call(InstanceHolder0752.Call(IngCoD)) * SingletonMarker124.Call(IngCoD));
                // Rounds to a table digit count, with midpoints to even as above.
                SharedMarker.Call(IngCoD, Math.Round(ServiceHolder037.Call(IngCoD) / EmbeddedDataReader.ReadDouble(84452) + EmbeddedDataReader.ReadDouble(84460), EmbeddedDataReader.ReadInt32(84468)));
                // Without a digit count, Math.Round returns a whole number and sends halves to
                // even: 2.5 gives 2, and 3.5 gives 4.
                Holder0513.Call(IngCoD, Math.Round(ServiceHolder037.Call(IngCoD) + EmbeddedDataReader.ReadDouble(84472)));
                InstanceHolder106.Call(IngCoD, Math.Round(ServiceHolder037.Call(IngCoD) + EmbeddedDataReader.ReadDouble(84480), EmbeddedDataReader.ReadInt32(84488)));

                // Spacing is built from per-circuit terms. The first arm multiplies the extra
                // CopseHolder count by a table factor, and the else arm does not.
                if (SpringHolder.Call(IngCoD) % EmbeddedDataReader.ReadDouble(84492) == EmbeddedDataReader.ReadDouble(84500))
                {
                    // When CopseHolder is at most the table value, the ternary yields a table int.
                    // Otherwise the choice depends on SelfHolder52. The extra terms grow with
                    // CopseHolder minus a table offset.
                    if ((CopseHolder.Call(IngCoD) <= EmbeddedDataReader.ReadInt32(84508) ? EmbeddedDataReader.ReadInt32(84516) : (SelfHolder52.Call(IngCoD) == EmbeddedDataReader.ReadInt32(84512) ? 1 : 0)) != 0) SharedHolder121.Call(IngCoD, EmbeddedDataReader.ReadDouble(84520) * SharedInstanceHolder044.Call(IngCoD) + (CopseHolder.Call(IngCoD) - EmbeddedDataReader.ReadInt32(84528)) * EmbeddedDataReader.ReadInt32(84532) * InstanceHolder0467.Call(IngCoD) + Holder0923.Call(IngCoD)); else SharedHolder121.Call(IngCoD, EmbeddedDataReader.ReadDouble(84536) * SharedInstanceHolder044.Call(IngCoD) + InstanceHolder0467.Call(IngCoD));
                }
                else
                {
                    // This is the same choice as above with the extra count taken once, and with
                    // no InstanceHolder0467 term in the fallback.
                    if ((CopseHolder.Call(IngCoD) <= EmbeddedDataReader.ReadInt32(84544) ? EmbeddedDataReader.ReadInt32(84552) : (SelfHolder52.Call(IngCoD) == EmbeddedDataReader.ReadInt32(84548) ? 1 : 0)) != 0) SharedHolder121.Call(IngCoD, EmbeddedDataReader.ReadDouble(84556) * SharedInstanceHolder044.Call(IngCoD) + (CopseHolder.Call(IngCoD) - EmbeddedDataReader.ReadInt32(84564)) * InstanceHolder0467.Call(IngCoD)); else SharedHolder121.Call(IngCoD, EmbeddedDataReader.ReadDouble(84568) * SharedInstanceHolder044.Call(IngCoD));
                }
                // The !(>=) form is also true when either side is NaN. Its outcome is matched
                // against a table flag before SharedHolder121 is set from InstanceHolder1164 plus
                // a margin, and the snap on the next line then replaces that value.
                if ((!(InstanceHolder1164.Call(IngCoD) + EmbeddedDataReader.ReadDouble(84576) >= SelfHolder075.Call(IngCoD)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(84584)) SharedHolder121.Call(IngCoD, InstanceHolder1164.Call(IngCoD) + EmbeddedDataReader.ReadDouble(84588));
                SharedHolder121.Call(IngCoD, ValueHelpers.SnapToStep(SelfHolder075.Call(IngCoD), EmbeddedDataReader.ReadDouble(84596), EmbeddedDataReader.ReadDouble(84604)));

                // Stores the gap between SelfHolder075 and InstanceHolder1164, divided by a table
                // value and rounded.
                ServiceHolder131.Call(IngCoD, Math.Round((SelfHolder075.Call(IngCoD) - InstanceHolder1164.Call(IngCoD)) / EmbeddedDataReader.ReadDouble(84612), EmbeddedDataReader.ReadInt32(84620)));
                Sentinel002.Call(IngCoD, Math.Round(Holder0893.Call(IngCoD), EmbeddedDataReader.ReadInt32(84624)));

                // In the first arm the two outcomes write different holders, SharedMarker or
                // InstanceHolder106, while the else arm writes Sentinel016 in both cases.
                if (SpringHolder.Call(IngCoD) % EmbeddedDataReader.ReadDouble(84628) == EmbeddedDataReader.ReadDouble(84636))
                {
                    if (SelfHolder52.Call(IngCoD) == EmbeddedDataReader.ReadInt32(84644)) SharedMarker.Call(IngCoD, SelfHolder075.Call(IngCoD) - EmbeddedDataReader.ReadDouble(84648) * InstanceHolder0467.Call(IngCoD)); else InstanceHolder106.Call(IngCoD, SelfHolder075.Call(IngCoD) - EmbeddedDataReader.ReadDouble(84656) * SharedInstanceHolder044.Call(IngCoD) - (CopseHolder.Call(IngCoD) - EmbeddedDataReader.ReadInt32(84664)) * EmbeddedDataReader.ReadInt32(84668) * InstanceHolder0467.Call(IngCoD));
                }
                else
                {
                    if (SelfHolder52.Call(IngCoD) == EmbeddedDataReader.ReadInt32(84672)) Sentinel016.Call(IngCoD, SelfHolder075.Call(IngCoD) - SharedInstanceHolder044.Call(IngCoD)); else Sentinel016.Call(IngCoD, SelfHolder075.Call(IngCoD) - SharedInstanceHolder044.Call(IngCoD) - (CopseHolder.Call(IngCoD) - EmbeddedDataReader.ReadInt32(84676)) * InstanceHolder0467.Call(IngCoD));
                }
                // Adds InstanceHolder0075 to a table fraction of the ServiceHolder037 reading.
                SharedInstanceHolder075.Call(IngCoD, InstanceHolder0075.Call(IngCoD) + ServiceHolder037.Call(IngCoD) / EmbeddedDataReader.ReadDouble(84680));
                // CopseHolder is divided into SingletonHolder0132 only when it exceeds the table
                // value. Otherwise a table default is stored.
                if (CopseHolder.Call(IngCoD) > EmbeddedDataReader.ReadInt32(84688)) SingletonMarker006.Call(IngCoD, Math.Round(SingletonHolder0132.Call(IngCoD) / CopseHolder.Call(IngCoD), EmbeddedDataReader.ReadInt32(84692))); else SingletonMarker006.Call(IngCoD, EmbeddedDataReader.ReadDouble(84696));
                // Either divides the count by CopseHolder or uses it whole, and scales the result
                // by Pitch. CalculateHeatDuty applies the same rule to bendLength.
                if (SelfHolder52.Call(IngCoD) == EmbeddedDataReader.ReadInt32(84704)) InstanceHolder0786.Call(IngCoD, (SingletonHolder0072.Call(IngCoD) / CopseHolder.Call(IngCoD) - EmbeddedDataReader.ReadDouble(84708)) * DesignParameters.Pitch); else InstanceHolder0786.Call(IngCoD, (SingletonHolder0072.Call(IngCoD) - EmbeddedDataReader.ReadDouble(84716)) * DesignParameters.Pitch);
                // The success exit returns this table flag.
                return EmbeddedDataReader.ReadInt32(84724) != 0;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return EmbeddedDataReader.ReadInt32(84728) != 0;
            }
        }
        /// <summary>
        /// Works only from DesignParameters and the shared stores. It ends by calling
        /// TryCalculatePressureDrop, which reads the MaxLimit and BaseValue set here.
        /// </summary>
        internal static bool TryCalculateShell(ref string msg)
        {
            try
            {
                // store supplies two named parameters, and the geometry, option and tube tables
                // supply the rest.
                ParameterStore store = ParameterStore.GetInstance();
                // All sections, counts and volumes are locals. Only the DesignParameters
                // assignments below outlive the call.
                double shellValue, nozzleFactor, geometryValue, lengthFactor;
                int optionId;
                ArrayList tubes;
                double tubeSection, pitchSection, geometrySection, innerSection, nozzleSection;
                double tubeCount1, tubeCount2, scaleCount, innerCount, nozzleCount;
                double volume1, volume2, volume3, volume4, volume5, volume6, volume7, volume8, volume9, volume10;
                // ShellKey is filled only when it is empty. Because DesignParameters is static, a
                // key set for an earlier design is kept and reused.
                if (DesignParameters.ShellKey == "")
                {
                    int kind = DesignParameters.ShellKind;
                    // Only kinds from the table offset through offset + 6 set ShellKey. Any other
                    // kind leaves it as it was. Kinds 2 and 3, and kinds 4 and 5, share a key.
                    switch (kind - EmbeddedDataReader.ReadInt32(84732))
                    {
                        case 0:
                            DesignParameters.ShellKey = StringTable.ReadInternedString(4643);
                            break;
                        case 1:
                            DesignParameters.ShellKey = StringTable.ReadInternedString(981);
                            break;
                        case 2:
                            DesignParameters.ShellKey = StringTable.ReadInternedString(3848);
                            break;
                        case 3:
                            DesignParameters.ShellKey = StringTable.ReadInternedString(3848);
                            break;
                        case 4:
                            DesignParameters.ShellKey = StringTable.ReadInternedString(978);
                            break;
                        case 5:
                            DesignParameters.ShellKey = StringTable.ReadInternedString(978);
                            break;
                        case 6:
                            DesignParameters.ShellKey = StringTable.ReadInternedString(1178);
                            break;
                    }
                }
                shellValue = store.GetParameterValue(StringTable.ReadInternedString(5373));
                // nozzleFactor feeds only nozzleSection.
                nozzleFactor = store.GetParameterValue(StringTable.ReadInternedString(4649)) / EmbeddedDataReader.ReadDouble(84736);
                // geometryValue is filtered by GeometryName and by the ShellKey chosen above, so
                // the switch must run first.
                geometryValue = Geometries.GetInstance().GetGeometryValueFiltered(DesignParameters.GeometryName, StringTable.ReadInternedString(2178), DesignParameters.ShellKey);
                // Both arms below overwrite this start value.
                lengthFactor = EmbeddedDataReader.ReadDouble(84744);
                // One formula divides TotalLength by FluidDensity before subtracting the table
                // offset; the other subtracts straight from TotalLength. Both then scale by Pitch.
                if (DesignParameters.LengthMode == EmbeddedDataReader.ReadInt32(84752)) lengthFactor = (DesignParameters.TotalLength / DesignParameters.FluidDensity - EmbeddedDataReader.ReadDouble(84756)) * DesignParameters.Pitch / EmbeddedDataReader.ReadDouble(84764); else lengthFactor = (DesignParameters.TotalLength - EmbeddedDataReader.ReadDouble(84772)) * DesignParameters.Pitch / EmbeddedDataReader.ReadDouble(84780);
                // The id of a named option keys the tube list. TryCalculateTubes compares
                // SingletonHolder1284 with the same id.
                optionId = XML_T_OPTIONS.GetInstance().FindIdByNameAndCode(StringTable.ReadInternedString(2154), StringTable.ReadInternedString(2165));
                tubes = XML_T_TUBI_COLLETT.GetDefaultCollection().ListByKindIndex(optionId, DesignParameters.TubeIndex, StringTable.ReadInternedString(2178));
                // WallThickness, BaseValue and TubeCode change only when the list has exactly the
                // table count. Otherwise their earlier values, possibly from another design, feed
                // the sections below.
                if (tubes.Count == EmbeddedDataReader.ReadInt32(84788))
                {
                    XML_T_TUBO_COLLETT tube = (XML_T_TUBO_COLLETT)tubes[EmbeddedDataReader.ReadInt32(84792)];
                    DesignParameters.WallThickness = TubeWallReader.Call(tube);
                    DesignParameters.BaseValue = Holder048.Call(tube);
                    int code = Holder103.Call(tube);
                    // TubeCode holds the decimal text of the integer code, so 25 becomes the text
                    // 25.
                    DesignParameters.TubeCode = code.ToString();
                }
                // tubeSection, pitchSection and geometrySection share one shape: a power of the
                // scaled TubeCount, times table constants, times HeaderLength, Pitch or
                // geometryValue respectively.
                tubeSection = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(84796), EmbeddedDataReader.ReadDouble(84804)) * EmbeddedDataReader.ReadDouble(84812) / EmbeddedDataReader.ReadDouble(84820) * (DesignParameters.HeaderLength + EmbeddedDataReader.ReadDouble(84828)) / EmbeddedDataReader.ReadDouble(84836);
                pitchSection = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(84844), EmbeddedDataReader.ReadDouble(84852)) * EmbeddedDataReader.ReadDouble(84860) / EmbeddedDataReader.ReadDouble(84868) * (DesignParameters.Pitch + EmbeddedDataReader.ReadDouble(84876)) / EmbeddedDataReader.ReadDouble(84884);
                geometrySection = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(84892), EmbeddedDataReader.ReadDouble(84900)) * EmbeddedDataReader.ReadDouble(84908) / EmbeddedDataReader.ReadDouble(84916) * geometryValue / EmbeddedDataReader.ReadDouble(84924);
                // innerSection and nozzleSection raise BaseValue minus a multiple of WallThickness
                // to a table power, then multiply by lengthFactor or nozzleFactor.
                innerSection = Math.Pow(DesignParameters.BaseValue / EmbeddedDataReader.ReadDouble(84932) - EmbeddedDataReader.ReadDouble(84940) * DesignParameters.WallThickness / EmbeddedDataReader.ReadDouble(84948), EmbeddedDataReader.ReadDouble(84956)) * EmbeddedDataReader.ReadDouble(84964) / EmbeddedDataReader.ReadDouble(84972) * lengthFactor;
                nozzleSection = Math.Pow(DesignParameters.BaseValue / EmbeddedDataReader.ReadDouble(84980) - EmbeddedDataReader.ReadDouble(84988) * DesignParameters.WallThickness / EmbeddedDataReader.ReadDouble(84996), EmbeddedDataReader.ReadDouble(85004)) * EmbeddedDataReader.ReadDouble(85012) / EmbeddedDataReader.ReadDouble(85020) * nozzleFactor;
                // A FluidDensity of zero makes these counts Infinity or NaN. Double division does
                // not throw, so the volumes below carry that through.
                tubeCount1 = (DesignParameters.TotalLength * DesignParameters.CircuitCount - DesignParameters.Deduction) / DesignParameters.FluidDensity;
                // tubeCount2 also subtracts UnitScale. With TotalLength 100, CircuitCount 4,
                // Deduction 20, UnitScale 30 and FluidDensity 2, the counts are 190 and 175.
                tubeCount2 = (DesignParameters.TotalLength * DesignParameters.CircuitCount - DesignParameters.Deduction - DesignParameters.UnitScale) / DesignParameters.FluidDensity;
                // The table int times UnitScale is divided in double, so the fractional part is
                // kept.
                scaleCount = EmbeddedDataReader.ReadInt32(85028) * DesignParameters.UnitScale / DesignParameters.FluidDensity;
                innerCount = EmbeddedDataReader.ReadDouble(85032);
                nozzleCount = EmbeddedDataReader.ReadDouble(85040);
                // When this ratio equals the table value, innerSection is recomputed and
                // geometrySection and nozzleSection are replaced. volume3, volume4, volume5 and
                // MaxLimit then use the replaced values.
                if (DesignParameters.UnitScale / DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(85048))
                {
                    innerSection = Math.Pow(DesignParameters.BaseValue / EmbeddedDataReader.ReadDouble(85056) - EmbeddedDataReader.ReadDouble(85064) * DesignParameters.WallThickness / EmbeddedDataReader.ReadDouble(85072), EmbeddedDataReader.ReadDouble(85080)) * EmbeddedDataReader.ReadDouble(85088) / EmbeddedDataReader.ReadDouble(85096) * EmbeddedDataReader.ReadDouble(85104) / EmbeddedDataReader.ReadDouble(85112);
                    geometrySection = EmbeddedDataReader.ReadDouble(85120);
                    nozzleSection = EmbeddedDataReader.ReadDouble(85128);
                }
                // Each computed volume is a count times its section.
                volume1 = tubeCount1 * tubeSection;
                volume2 = tubeCount2 * pitchSection;
                volume3 = scaleCount * geometrySection;
                volume4 = innerCount * innerSection;
                volume5 = nozzleCount * nozzleSection;
                volume6 = EmbeddedDataReader.ReadDouble(85136);
                volume7 = EmbeddedDataReader.ReadDouble(85144);
                volume8 = EmbeddedDataReader.ReadDouble(85152);
                volume9 = EmbeddedDataReader.ReadDouble(85160);
                volume10 = EmbeddedDataReader.ReadDouble(85168);
                // MaxLimit adds volume5 to innerSection, not to volume4, and
                // TryCalculatePressureDrop reads it.
                DesignParameters.MaxLimit = innerSection + volume5;
                // volume6 through volume10 are fixed table values, so TotalVolume is the five
                // computed volumes plus a constant.
                DesignParameters.TotalVolume = volume1 + volume2 + volume3 + volume4 + volume5 + volume6 + volume7 + volume8 + volume9 + volume10;
                // A TotalVolume of 2.0 with FluidDensity 1.2 gives TotalMass 2.4. A FillFactor of
                // 0.3 then gives ChargeMass 0.72 and ChargeVolume 0.6, which is TotalVolume times
                // FillFactor whenever the density is non-zero.
                DesignParameters.TotalMass = DesignParameters.TotalVolume * DesignParameters.FluidDensity;
                DesignParameters.ChargeMass = DesignParameters.TotalMass * DesignParameters.FillFactor;
                DesignParameters.ChargeVolume = DesignParameters.ChargeMass / DesignParameters.FluidDensity;
                // The bool result is not checked. A failure inside shows up only through msg, and
                // this method still returns its table value.
                TryCalculatePressureDrop(ref msg);
                // The success exit returns this table flag, whatever the pressure-drop step
                // reported.
                return EmbeddedDataReader.ReadInt32(85176) != 0;
            }
            catch (Exception ex)
            {
                // Any exception from the sections, lookups or the nested call ends up here, with
                // its message placed in msg.
                msg = ex.Message;
                return EmbeddedDataReader.ReadInt32(85180) != 0;
            }
        }
        /// <summary>
        /// Chooses two table indexes, p and t, through threshold chains on f, g and MaxLimit, keeps
        /// the larger as u and looks up StoredResult by u. It relies on BaseValue, ScaleValue and
        /// MaxLimit already holding the current design, which TryCalculateShell arranges by calling
        /// it last.
        /// </summary>
        internal static bool TryCalculatePressureDrop(ref string msg)
        {
            try
            {
                // mode, f, p, t and u start from the table. f is never read from DesignParameters,
                // so every threshold test on f is fixed by the table.
                int mode = EmbeddedDataReader.ReadInt32(85184);
                double f = EmbeddedDataReader.ReadDouble(85188);
                // The table start of g is replaced on the next line.
                double g = EmbeddedDataReader.ReadDouble(85196);
                // g is the only input here derived from the current design, through BaseValue and
                // the wall of ScaleValue.
                g = Math.Round(DesignParameters.BaseValue - EmbeddedDataReader.ReadDouble(85204) * TubeWallReader.Call(DesignParameters.ScaleValue), EmbeddedDataReader.ReadInt32(85212));
                int p = EmbeddedDataReader.ReadInt32(85216);
                int t = EmbeddedDataReader.ReadInt32(85220);
                int u = EmbeddedDataReader.ReadInt32(85224);
                // mode is never reassigned, so the table fixes which branch runs.
                if (mode == EmbeddedDataReader.ReadInt32(85228))
                {
                    // The first test that holds decides p, so reordering the chain changes the
                    // result for inputs that pass several tests.
                    if ((!(f <= EmbeddedDataReader.ReadDouble(85232)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85240)) p = EmbeddedDataReader.ReadInt32(85244);
                    else if ((!(g <= EmbeddedDataReader.ReadDouble(85248)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85256)) p = EmbeddedDataReader.ReadInt32(85260);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85264)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85272)) p = EmbeddedDataReader.ReadInt32(85276);
                    else if ((!(f * g <= EmbeddedDataReader.ReadDouble(85280)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85288)) p = EmbeddedDataReader.ReadInt32(85292);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85296)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85304)) p = EmbeddedDataReader.ReadInt32(85308);
                    else p = EmbeddedDataReader.ReadInt32(85312);
                    // t is chosen the same way, first match wins. Some tests mix f with MaxLimit
                    // from TryCalculateShell.
                    if ((!(f <= EmbeddedDataReader.ReadDouble(85316)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85324)) t = EmbeddedDataReader.ReadInt32(85328);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85332)) ? EmbeddedDataReader.ReadInt32(85352) : ((!(f * DesignParameters.MaxLimit <= EmbeddedDataReader.ReadDouble(85340)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85348) ? 1 : 0)) != 0) t = EmbeddedDataReader.ReadInt32(85356);
                    else if ((!(DesignParameters.MaxLimit <= EmbeddedDataReader.ReadDouble(85360)) ? EmbeddedDataReader.ReadInt32(85376) : (f > EmbeddedDataReader.ReadDouble(85368) ? 1 : 0)) != 0) t = EmbeddedDataReader.ReadInt32(85380);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85384)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85392)) t = EmbeddedDataReader.ReadInt32(85396);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85400)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85408)) t = EmbeddedDataReader.ReadInt32(85412);
                    else t = EmbeddedDataReader.ReadInt32(85416);
                    // u is looked up only in the two handled modes. For any other mode, u keeps
                    // its table value.
                    u = Math.Max(p, t);
                }
                else if (mode == EmbeddedDataReader.ReadInt32(85420))
                {
                    // This has the same structure as the first mode, with the tests in a different
                    // order and their own thresholds.
                    if ((!(f <= EmbeddedDataReader.ReadDouble(85424)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85432)) p = EmbeddedDataReader.ReadInt32(85436);
                    else if ((!(g <= EmbeddedDataReader.ReadDouble(85440)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85448)) p = EmbeddedDataReader.ReadInt32(85452);
                    else if ((!(f * g <= EmbeddedDataReader.ReadDouble(85456)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85464)) p = EmbeddedDataReader.ReadInt32(85468);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85472)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85480)) p = EmbeddedDataReader.ReadInt32(85484);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85488)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85496)) p = EmbeddedDataReader.ReadInt32(85500);
                    else p = EmbeddedDataReader.ReadInt32(85504);
                    // As in the other mode, the tests on t are checked in order and the first that
                    // holds wins.
                    if ((!(f <= EmbeddedDataReader.ReadDouble(85508)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85516)) t = EmbeddedDataReader.ReadInt32(85520);
                    else if ((!(DesignParameters.MaxLimit <= EmbeddedDataReader.ReadDouble(85524)) ? EmbeddedDataReader.ReadInt32(85544) : ((!(f <= EmbeddedDataReader.ReadDouble(85532)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85540) ? 1 : 0)) != 0) t = EmbeddedDataReader.ReadInt32(85548);
                    else if ((!(DesignParameters.MaxLimit <= EmbeddedDataReader.ReadDouble(85552)) ? EmbeddedDataReader.ReadInt32(85568) : (f > EmbeddedDataReader.ReadDouble(85560) ? 1 : 0)) != 0) t = EmbeddedDataReader.ReadInt32(85572);
                    else if ((!(f * DesignParameters.MaxLimit <= EmbeddedDataReader.ReadDouble(85576)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85584)) t = EmbeddedDataReader.ReadInt32(85588);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85592)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85600)) t = EmbeddedDataReader.ReadInt32(85604);
                    else if ((!(f <= EmbeddedDataReader.ReadDouble(85608)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(85616)) t = EmbeddedDataReader.ReadInt32(85620);
                    else t = EmbeddedDataReader.ReadInt32(85624);
                    // u is the larger index, so p 3 and t 5 give 5.
                    u = Math.Max(p, t);
                }
                // When u is above the table limit, an entry is logged under LogKey, and
                // StoredResult is still looked up.
                if (u > EmbeddedDataReader.ReadInt32(85628)) SingletonHolder069.Call(DesignParameters.LogKey, StringTable.ReadInternedString(2789), StringTable.ReadInternedString(2789));
                // StoredResult is the value stored under u in a named option list.
                DesignParameters.StoredResult = XML_T_OPTIONS.GetInstance().FindValueByNameAndId(StringTable.ReadInternedString(5382), u);
                return EmbeddedDataReader.ReadInt32(85632) != 0;
            }
            catch (Exception ex)
            {
                // An exception leaves u, p and t unused, and msg receives the message.
                msg = ex.Message;
                return EmbeddedDataReader.ReadInt32(85636) != 0;
            }
        }
        /// <summary>
        /// Runs one design: the tubes, whose sizing loop also works out the shell and its drops,
        /// then the nozzles, and commits variables to collection. Each step reports a failure
        /// through msg, so the first non-empty msg ends the run before the commit.
        /// </summary>
        internal static void Run(ref VariableCollection collection, ref ResVariableCollection results, MeasurementSet measures, ref Variables IngCoD, ref Variables shared, string input, ref string msg)
        {
            // TryCalculateTubes does not clear msg, so text already present on entry stops the run
            // here.
            TryCalculateTubes(ref IngCoD, ref msg);
            if (msg != "") return;
            // The nozzle step writes into the same record that the tube step filled.
            TryCalculateNozzles(ref IngCoD, ref msg);
            if (msg != "") return;
            // The record is added only after both steps have left msg empty.
            collection.Add(IngCoD);
        }
        /// <summary>
        /// Returns the empty string whatever IngCoD holds.
        /// </summary>
        internal static string EmptyNote(Variables IngCoD) => "";
        /// <summary>
        /// Returns a pressure-drop total for IngCoD, or a table value after a failed height check
        /// or an exception. It first fills fluid properties through CoefficientSolver according to
        /// EmberOrbit, checks a height against Meta, then computes sections, velocities and four
        /// drops, storing Velocity and the drops in DesignParameters.
        /// </summary>
        internal static double CalculateHeatDuty(Variables IngCoD, ref string msg)
        {
            try
            {
                CoefficientSolver Pd_gas = new CoefficientSolver();
                double Lisc = DesignParameters.CoefficientA;
                double Bisc = DesignParameters.CoefficientB;
                double Hisc = DesignParameters.CoefficientC;
                double k = DesignParameters.FillFactor;
                // Meta changes only in the three ComputeProperties modes. The ComputeTerms mode
                // leaves the table value, which the height check then uses.
                double Meta = EmbeddedDataReader.ReadDouble(86012);
                double D_grave_Termis = DesignParameters.CorrectionFactor;
                double P = EmbeddedDataReader.ReadDouble(86020);
                // Each mode fills Lisc, Bisc, Hisc and k through out parameters. If no mode
                // matches, they keep the DesignParameters values and Meta keeps its table value.
                if (EmberOrbit.Call(IngCoD) == EmbeddedDataReader.ReadInt32(86028))
                {
                    // This mode gets no correction factor and no Meta, only the four coefficients.
                    Pd_gas.ComputeTerms(SingletonHolder0753.Call(IngCoD) != EmbeddedDataReader.ReadDouble(86032) ? SingletonHolder0753.Call(IngCoD) : SharedHolder102.Call(IngCoD), out Lisc, out Bisc, out Hisc, out k);
                }
                else if (EmberOrbit.Call(IngCoD) == EmbeddedDataReader.ReadInt32(86040))
                {
                    // The polynomial in InstanceHolder0556 replaces CorrectionFactor only when the
                    // guard holds. Otherwise ComputePropertiesA receives CorrectionFactor.
                    if ((InstanceHolder0556.Call(IngCoD) == EmbeddedDataReader.ReadDouble(86044) ? EmbeddedDataReader.ReadInt32(86064) : ((InstanceHolder0556.Call(IngCoD) == EmbeddedDataReader.ReadDouble(86052) ? 1 : 0) == EmbeddedDataReader.ReadInt32(86060) ? 1 : 0)) != 0) D_grave_Termis = EmbeddedDataReader.ReadDouble(86068) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86076)) - EmbeddedDataReader.ReadDouble(86084) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86092)) + EmbeddedDataReader.ReadDouble(86100) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86108)) - EmbeddedDataReader.ReadDouble(86116) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86124)) - EmbeddedDataReader.ReadDouble(86132) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86140)) + EmbeddedDataReader.ReadDouble(86148) * InstanceHolder0556.Call(IngCoD) + EmbeddedDataReader.ReadDouble(86156);
                    // SingletonHolder0753 is used unless it equals the table value, in which case
                    // SharedHolder102 takes its place. The same fallback appears in every mode.
                    Pd_gas.ComputePropertiesA(D_grave_Termis, SingletonHolder0753.Call(IngCoD) != EmbeddedDataReader.ReadDouble(86164) ? SingletonHolder0753.Call(IngCoD) : SharedHolder102.Call(IngCoD), out Lisc, out Bisc, out Hisc, out k, out Meta);
                }
                else if (EmberOrbit.Call(IngCoD) == EmbeddedDataReader.ReadInt32(86172))
                {
                    // Uses the same guarded polynomial as the previous mode, with its own
                    // coefficients.
                    if ((InstanceHolder0556.Call(IngCoD) == EmbeddedDataReader.ReadDouble(86176) ? EmbeddedDataReader.ReadInt32(86196) : ((InstanceHolder0556.Call(IngCoD) == EmbeddedDataReader.ReadDouble(86184) ? 1 : 0) == EmbeddedDataReader.ReadInt32(86192) ? 1 : 0)) != 0) D_grave_Termis = EmbeddedDataReader.ReadDouble(86200) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86208)) - EmbeddedDataReader.ReadDouble(86216) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86224)) + EmbeddedDataReader.ReadDouble(86232) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86240)) - EmbeddedDataReader.ReadDouble(86248) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86256)) + EmbeddedDataReader.ReadDouble(86264) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86272)) + EmbeddedDataReader.ReadDouble(86280) * InstanceHolder0556.Call(IngCoD) + EmbeddedDataReader.ReadDouble(86288);
                    Pd_gas.ComputePropertiesB(D_grave_Termis, SingletonHolder0753.Call(IngCoD) != EmbeddedDataReader.ReadDouble(86296) ? SingletonHolder0753.Call(IngCoD) : SharedHolder102.Call(IngCoD), out Lisc, out Bisc, out Hisc, out k, out Meta);
                    // The second call overwrites Lisc, Hisc, k and Meta from the first. Its second
                    // output goes to P, so Bisc keeps the value from the first call.
                    Pd_gas.ComputePropertiesB(D_grave_Termis, SingletonHolder0753.Call(IngCoD) != EmbeddedDataReader.ReadDouble(86304) ? SingletonHolder0753.Call(IngCoD) : SharedHolder102.Call(IngCoD), out Lisc, out P, out Hisc, out k, out Meta);
                }
                else if (EmberOrbit.Call(IngCoD) == EmbeddedDataReader.ReadInt32(86312))
                {
                    if ((InstanceHolder0556.Call(IngCoD) == EmbeddedDataReader.ReadDouble(86316) ? EmbeddedDataReader.ReadInt32(86336) : ((InstanceHolder0556.Call(IngCoD) == EmbeddedDataReader.ReadDouble(86324) ? 1 : 0) == EmbeddedDataReader.ReadInt32(86332) ? 1 : 0)) != 0) D_grave_Termis = EmbeddedDataReader.ReadDouble(86340) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86348)) - EmbeddedDataReader.ReadDouble(86356) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86364)) + EmbeddedDataReader.ReadDouble(86372) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86380)) - EmbeddedDataReader.ReadDouble(86388) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86396)) + EmbeddedDataReader.ReadDouble(86404) * Math.Pow(InstanceHolder0556.Call(IngCoD), EmbeddedDataReader.ReadDouble(86412)) + EmbeddedDataReader.ReadDouble(86420) * InstanceHolder0556.Call(IngCoD) + EmbeddedDataReader.ReadDouble(86428);
                    // The last mode follows the same pattern through ComputePropertiesC.
                    Pd_gas.ComputePropertiesC(D_grave_Termis, SingletonHolder0753.Call(IngCoD) != EmbeddedDataReader.ReadDouble(86436) ? SingletonHolder0753.Call(IngCoD) : SharedHolder102.Call(IngCoD), out Lisc, out Bisc, out Hisc, out k, out Meta);
                }
                // The height check runs only when LimitCheckMode passes this table test.
                if ((DesignParameters.LimitCheckMode == EmbeddedDataReader.ReadInt32(86444) ? 1 : 0) == EmbeddedDataReader.ReadInt32(86448))
                {
                    // The log entry is written before the height is tested, so it appears even
                    // when the check then fails.
                    SingletonHolder069.Call(DesignParameters.LogKey, StringTable.ReadInternedString(1239), "");
                    // Whether SelectedHeight or DefaultHeight is checked depends on whether
                    // SelectedHeight equals a table value.
                    if ((DesignParameters.SelectedHeight == EmbeddedDataReader.ReadDouble(86452) ? 1 : 0) == EmbeddedDataReader.ReadInt32(86460))
                    {
                        // The !(h <= Meta) form also counts a NaN height or NaN Meta as exceeding
                        // the limit, which triggers the early return with msg set.
                        if ((!(DesignParameters.SelectedHeight <= Meta) ? 1 : 0) == EmbeddedDataReader.ReadInt32(86464))
                        {
                            msg = StringTable.ReadInternedString(1250);
                            // Returns before the velocities and drops, so DesignParameters keeps
                            // the drops from an earlier run.
                            return EmbeddedDataReader.ReadDouble(86468);
                        }
                        // A height within the table margin above Meta is only logged, and the
                        // calculation continues.
                        if (DesignParameters.SelectedHeight < Meta + EmbeddedDataReader.ReadDouble(86476)) SingletonHolder069.Call(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
                    }
                    else
                    {
                        if ((!(DesignParameters.DefaultHeight <= Meta) ? 1 : 0) == EmbeddedDataReader.ReadInt32(86484))
                        {
                            msg = StringTable.ReadInternedString(1250);
                            return EmbeddedDataReader.ReadDouble(86488);
                        }
                        // Applies the same margin rule as the SelectedHeight arm, here to
                        // DefaultHeight.
                        if (DesignParameters.DefaultHeight < Meta + EmbeddedDataReader.ReadDouble(86496)) SingletonHolder069.Call(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
                    }
                }
                // The kind key here is SingletonHolder1284 from IngCoD, where TryCalculateShell
                // uses the option id.
                ArrayList tubes = XML_T_TUBI_COLLETT.GetDefaultCollection().ListByKindIndex(SingletonHolder1284.Call(IngCoD), DesignParameters.TubeIndex, StringTable.ReadInternedString(2178));
                // The first entry is applied only when the list has exactly the table-given count.
                // Otherwise the earlier entry stays in effect.
                if (tubes.Count == EmbeddedDataReader.ReadInt32(86504)) SingletonHolder0013.Call(IngCoD, (XML_T_TUBO_COLLETT)tubes[EmbeddedDataReader.ReadInt32(86508)]);
                // The section comes from the ServiceHolder037 reading over a table divisor, minus
                // a table multiple of the wall, raised to a table power.
                double tubeSection = EmbeddedDataReader.ReadDouble(86512) * Math.Pow(ServiceHolder037.Call(IngCoD) / EmbeddedDataReader.ReadDouble(86520) - EmbeddedDataReader.ReadDouble(86528) * TubeWallReader.Call(SharedInstanceHolder034.Call(IngCoD)) / EmbeddedDataReader.ReadDouble(86536), EmbeddedDataReader.ReadDouble(86544));
                double nozzleDiameter = EmbeddedDataReader.ReadDouble(86552);
                double nozzleWall = EmbeddedDataReader.ReadDouble(86560);
                // These overwrite the table starts at once with the readings from IngCoD.
                nozzleDiameter = ServiceHolder037.Call(IngCoD);
                nozzleWall = TubeWallReader.Call(SharedInstanceHolder034.Call(IngCoD));
                double nozzleSection = EmbeddedDataReader.ReadDouble(86568) * Math.Pow(nozzleDiameter / EmbeddedDataReader.ReadDouble(86576) - EmbeddedDataReader.ReadDouble(86584) * nozzleWall / EmbeddedDataReader.ReadDouble(86592), EmbeddedDataReader.ReadDouble(86600));
                // The header tube is looked up by a name taken from the geometry record and is
                // used only for headerSection.
                XML_T_TUBO_COLLETT headerTube = XML_T_TUBI_COLLETT.GetDefaultCollection().FindByName(SingletonHolder0544.Call(InstanceHolder0752.Call(IngCoD)));
                double headerSection = EmbeddedDataReader.ReadDouble(86608) * Math.Pow(Holder048.Call(headerTube) / EmbeddedDataReader.ReadDouble(86616) - EmbeddedDataReader.ReadDouble(86624) * TubeWallReader.Call(headerTube) / EmbeddedDataReader.ReadDouble(86632), EmbeddedDataReader.ReadDouble(86640));
                // All three velocities divide by a section times a count. A count of zero gives
                // Infinity, not an exception.
                double tubeVelocity = DesignParameters.MassFlow / EmbeddedDataReader.ReadDouble(86648) / (tubeSection * CopseHolder.Call(IngCoD));
                double nozzleVelocity = DesignParameters.MassFlow / EmbeddedDataReader.ReadDouble(86656) / (nozzleSection * CopseHolder.Call(IngCoD));
                // The header velocity divides by SingletonHolder0484 instead of CopseHolder.
                double headerVelocity = DesignParameters.MassFlow / EmbeddedDataReader.ReadDouble(86664) / (headerSection * SingletonHolder0484.Call(IngCoD));
                // Only the tube velocity is kept in DesignParameters. The nozzle and header
                // velocities stay local.
                DesignParameters.Velocity = tubeVelocity;
                double bendLength = EmbeddedDataReader.ReadDouble(86672);
                // Either divides the count by CopseHolder or uses it whole, and scales the result
                // by Pitch.
                if (SelfHolder52.Call(IngCoD) == EmbeddedDataReader.ReadInt32(86680)) bendLength = (SingletonHolder0072.Call(IngCoD) / CopseHolder.Call(IngCoD) - EmbeddedDataReader.ReadDouble(86684)) * DesignParameters.Pitch; else bendLength = (SingletonHolder0072.Call(IngCoD) - EmbeddedDataReader.ReadDouble(86692)) * DesignParameters.Pitch;
                // Above the threshold, all four drops are computed. At or below it, only the tube
                // drop is computed, with a table length divided by FluidDensity, and the other
                // three are table constants.
                if (DesignParameters.UnitScale / DesignParameters.FluidDensity > EmbeddedDataReader.ReadDouble(86700))
                {
                    // The tube drop raises Bisc and tubeVelocity to table powers and multiplies by
                    // bendLength and by a power of the inner size.
                    DesignParameters.PressureDropTubes = EmbeddedDataReader.ReadDouble(86708) * Math.Pow(Bisc * EmbeddedDataReader.ReadDouble(86716), EmbeddedDataReader.ReadDouble(86724)) * Math.Pow(tubeVelocity, EmbeddedDataReader.ReadDouble(86732)) * bendLength / EmbeddedDataReader.ReadDouble(86740) * Math.Pow(ServiceHolder037.Call(IngCoD) - EmbeddedDataReader.ReadDouble(86748) * TubeWallReader.Call(SharedInstanceHolder034.Call(IngCoD)), EmbeddedDataReader.ReadDouble(86756));
                    // The inlet and outlet drops scale k by a power of the header and tube
                    // velocities.
                    DesignParameters.PressureDropInlet = EmbeddedDataReader.ReadDouble(86764) * k / EmbeddedDataReader.ReadDouble(86772) * Math.Pow(headerVelocity, EmbeddedDataReader.ReadDouble(86780));
                    DesignParameters.PressureDropOutlet = EmbeddedDataReader.ReadDouble(86788) * k / EmbeddedDataReader.ReadDouble(86796) * Math.Pow(tubeVelocity, EmbeddedDataReader.ReadDouble(86804));
                    DesignParameters.PressureDropHeader = EmbeddedDataReader.ReadDouble(86812) * Math.Pow(Bisc * EmbeddedDataReader.ReadDouble(86820), EmbeddedDataReader.ReadDouble(86828)) * Math.Pow(nozzleVelocity, EmbeddedDataReader.ReadDouble(86836)) * Math.Pow(nozzleDiameter - EmbeddedDataReader.ReadDouble(86844) * nozzleWall, EmbeddedDataReader.ReadDouble(86852)) * EmbeddedDataReader.ReadDouble(86860);
                }
                else
                {
                    // bendLength is not used here. A table length over FluidDensity takes its
                    // place.
                    DesignParameters.PressureDropTubes = EmbeddedDataReader.ReadDouble(86868) * Math.Pow(Bisc * EmbeddedDataReader.ReadDouble(86876), EmbeddedDataReader.ReadDouble(86884)) * Math.Pow(tubeVelocity, EmbeddedDataReader.ReadDouble(86892)) * EmbeddedDataReader.ReadDouble(86900) / EmbeddedDataReader.ReadDouble(86908) / DesignParameters.FluidDensity * Math.Pow(ServiceHolder037.Call(IngCoD) - EmbeddedDataReader.ReadDouble(86916) * TubeWallReader.Call(SharedInstanceHolder034.Call(IngCoD)), EmbeddedDataReader.ReadDouble(86924));
                    // These table constants replace the computed inlet, outlet and header drops.
                    DesignParameters.PressureDropInlet = EmbeddedDataReader.ReadDouble(86932);
                    DesignParameters.PressureDropOutlet = EmbeddedDataReader.ReadDouble(86940);
                    DesignParameters.PressureDropHeader = EmbeddedDataReader.ReadDouble(86948);
                }
                // The four drops are summed, scaled by table factors and multiplied by
                // CopseHolder.
                return (DesignParameters.PressureDropTubes + DesignParameters.PressureDropInlet + DesignParameters.PressureDropOutlet + DesignParameters.PressureDropHeader) * EmbeddedDataReader.ReadDouble(86956) / EmbeddedDataReader.ReadDouble(86964) * EmbeddedDataReader.ReadDouble(86972) * CopseHolder.Call(IngCoD);
            }
            catch
            {
                // This catch leaves msg untouched, unlike the Try methods, so the caller sees only
                // the table return value.
                return EmbeddedDataReader.ReadDouble(86980);
            }
        }
        /// <summary>
        /// Order is set from the table and not from the constructor arguments.
        /// </summary>
        internal struct IndexedValue
        {
            /// <summary>
            /// A plain index and value pair. Order carries a ranking separate from the constructor
            /// arguments.
            /// </summary>
            public int Index;
            public double Value;
            public int Order;
            public IndexedValue(int index, double value)
            {
                this.Index = index;
                this.Value = value;
                this.Order = EmbeddedDataReader.ReadInt32(105456);
            }
        }
        /// <summary>
        /// All fields are value types, so a copy of a segment is fully independent, unlike
        /// CoilCircuit and CoilBank.
        /// </summary>
        protected internal struct CoilSegment
        {
            public int Width;
            public int Depth;
            public int Rows;
            public int Passes;
            public int Spacing;
            public int Offset;
            public TubeArrangement Arrangement;
            public double Ratio;
            public double Factor;
            /// <summary>
            /// The constructor takes spacing before passes, which differs from the field order.
            /// Arrangement, Ratio and Factor always start from the table.
            /// </summary>
            public CoilSegment(int width, int depth, int rows, int spacing, int passes, int offset)
            {
                this.Width = width;
                this.Depth = depth;
                this.Rows = rows;
                this.Passes = passes;
                this.Spacing = spacing;
                this.Offset = offset;
                // A table int cast to TubeArrangement need not match a named member, since C#
                // allows any int value in an enum.
                Arrangement = (TubeArrangement)EmbeddedDataReader.ReadInt32(105460);
                Ratio = EmbeddedDataReader.ReadDouble(105464);
                Factor = EmbeddedDataReader.ReadDouble(105472);
            }
        }
        /// <summary>
        /// A circuit holds a count, its segments and three integers that start from the table.
        /// </summary>
        protected internal struct CoilCircuit
        {
            public int Count;
            public List<CoilSegment> Segments;
            public int FirstIndex;
            public int SecondIndex;
            public int Total;

            public CoilCircuit(int count)
            {
                this.Count = count;
                // Each circuit gets its own list. Copying the struct copies only the reference, so
                // copies share and modify the same Segments.
                this.Segments = new List<CoilSegment>();
                // FirstIndex, SecondIndex and Total ignore the count and start from the table.
                this.FirstIndex = EmbeddedDataReader.ReadInt32(105480);
                this.SecondIndex = EmbeddedDataReader.ReadInt32(105484);
                this.Total = EmbeddedDataReader.ReadInt32(105488);
            }
        }
        /// <summary>
        /// A bank holds a diameter and its circuits. Banks at the top of the class is a list of
        /// these.
        /// </summary>
        protected internal struct CoilBank
        {
            public double Diameter;
            public List<CoilCircuit> Circuits;
            public int Status;
            public CoilBank(double diameter)
            {
                Diameter = diameter;
                // As with CoilCircuit, copies of a bank share one Circuits list.
                Circuits = new List<CoilCircuit>();
                // Status starts from the table, whatever the diameter.
                Status = EmbeddedDataReader.ReadInt32(105492);
            }
        }
        /// <summary>
        /// Straight through Custom run from 0 to 5. A cast from a table int, as in the CoilSegment
        /// constructor, may yield any of these or none of them.
        /// </summary>
        internal enum TubeArrangement
        {
            /// <summary>
            /// Unset lies far outside the other values, so it marks an arrangement that has not
            /// been chosen.
            /// </summary>
            Unset = -999999,
            Straight = 0,
            Triangular = 1,
            Rotated = 2,
            Staggered = 3,
            Diamond = 4,
            Custom = 5,
        }
    }
}
