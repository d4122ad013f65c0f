/*
 * Loads refrigerant data from embedded text into this class's fields. ParseRecord matches the
 * refrigerant name against a series of stored strings to pick a byte source, wraps those bytes in
 * a stream, and reads them line by line. It fills the fields in two phases. The first phase fills
 * table01–table16 per row, plus sub-blocks of grid01–grid07. The second fills table17 per row,
 * plus sub-blocks of grid08–grid14. The arrays are class fields indexed by counters taken from the
 * data layout, so they must be allocated and large enough before the call.
 */
namespace Holders
{
    using System.Globalization;
    using System.IO;
    using System.Linq;
    
    internal sealed partial class CoilCalculator3
    {
        /// <summary>
        /// Sets valueA, valueB and errorMessage, and also writes DesignParameters and the class's
        /// tables and grids as side effects. An empty errorMessage means the name matched a data
        /// source. A non-empty one means nothing after the lookup was parsed.
        /// </summary>
        public void ParseRecord(string refrigerantName, out double valueA, out double valueB, out string errorMessage)
        {
            // errorMessage starts empty so that a successful parse returns no message. Only the
            // unmatched-name branch replaces it.
            errorMessage = "";
            // These stored defaults are what the caller receives when the name is unmatched. When
            // a source is found, the header parse overwrites them.
            valueA = EmbeddedDataReader.ReadDouble(50764);
            valueB = EmbeddedDataReader.ReadDouble(50772);
            // The refrigerant entry is stored before the name is checked against the data sources.
            // An unmatched name still updates DesignParameters.RefrigerantEntry even though the
            // method returns early.
            DesignParameters.RefrigerantEntry = Holder002.Call(welveVia.XML_T_FREON_REFRIG.GetInstance().FindFreon(refrigerantName));
            byte[] data;
            // Each branch compares the name with one stored string using ordinary string equality,
            // which is case-sensitive and ordinal. The first match wins. Each branch materialises
            // a different byte sequence with ToArray so it can back a MemoryStream.
            if (refrigerantName == StringTable.ReadInternedString(3194))
            {
                // ToArray copies the sequence into a new array, so the stream below works on its
                // own buffer.
                data = System.Linq.Enumerable.ToArray(BasaltLagoon.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3199))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder1028.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3204))
            {
                data = System.Linq.Enumerable.ToArray(Holder0572.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3211))
            {
                data = System.Linq.Enumerable.ToArray(SharedHolder124.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3220))
            {
                data = System.Linq.Enumerable.ToArray(SelfHolder0282.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3229))
            {
                data = System.Linq.Enumerable.ToArray(SingletonHolder0834.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3238))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder222.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3247))
            {
                data = System.Linq.Enumerable.ToArray(HarborMesa.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3256))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder1032.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3265))
            {
                data = System.Linq.Enumerable.ToArray(SharedInstanceHolder097.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3274))
            {
                data = System.Linq.Enumerable.ToArray(ResourceHolder10.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3283))
            {
                data = System.Linq.Enumerable.ToArray(BirchHolder.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3292))
            {
                data = System.Linq.Enumerable.ToArray(Holder0233.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3301))
            {
                data = System.Linq.Enumerable.ToArray(ArborHolder.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3310))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder29.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3319))
            {
                data = System.Linq.Enumerable.ToArray(SelfHolder1442.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3328))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder0102.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3337))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder0896.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3346))
            {
                data = System.Linq.Enumerable.ToArray(SingletonHolder0212.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3353))
            {
                data = System.Linq.Enumerable.ToArray(SelfHolder49.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3362))
            {
                data = System.Linq.Enumerable.ToArray(PrairieHolder.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3371))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder1377.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3380))
            {
                data = System.Linq.Enumerable.ToArray(Holder017.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(2255))
            {
                data = System.Linq.Enumerable.ToArray(FlintPier.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3071))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder0616.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3387))
            {
                data = System.Linq.Enumerable.ToArray(SingletonHolder117.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3400))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder1264.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3413))
            {
                data = System.Linq.Enumerable.ToArray(ResourceHolder27.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3422))
            {
                data = System.Linq.Enumerable.ToArray(SingletonHolder1072.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3431))
            {
                data = System.Linq.Enumerable.ToArray(ResourceHolder29.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3440))
            {
                data = System.Linq.Enumerable.ToArray(SingletonHolder1184.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3449))
            {
                data = System.Linq.Enumerable.ToArray(SierraHolder.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3458))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder0486.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3467))
            {
                data = System.Linq.Enumerable.ToArray(AnchorHolder.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3486))
            {
                data = System.Linq.Enumerable.ToArray(SelfHolder128.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3495))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder86.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3502))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder1123.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3509))
            {
                data = System.Linq.Enumerable.ToArray(Sentinel060.Invoke());
            }
            else if (refrigerantName == StringTable.ReadInternedString(3520))
            {
                data = System.Linq.Enumerable.ToArray(InstanceHolder0225.Invoke());
            }
            else
            {
                // No source matches the name, so the method stops here with an error message.
                // valueA and valueB keep their stored defaults, and no table or grid is touched.
                errorMessage = StringTable.ReadInternedString(3531);
                return;
            }
            System.IO.MemoryStream stream;
            System.IO.StreamReader reader;
            string line;
            // The reader uses StreamReader's default encoding detection over the selected bytes.
            // The whole parse is one forward pass through this reader.
            stream = new MemoryStream(data);
            reader = new StreamReader(stream);
            // The first line is a header holding the two values returned through valueA and
            // valueB. It is read before any table row.
            line = reader.ReadLine();
            // The stored substitution is applied to the whole header line and again to each
            // extracted field. Every numeric parse in this method sees text with the same
            // replacement applied.
            line = line.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172));
            // valueA comes from a fixed-width window of the header line. If TryParse fails, it
            // writes 0 into valueA, so the stored default from above is lost rather than kept.
            bool parsedA = double.TryParse(line.Substring(EmbeddedDataReader.ReadInt32(50996), EmbeddedDataReader.ReadInt32(51000)).Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51004), CultureInfo.InvariantCulture, out valueA);
            // valueB takes everything from a stored start offset to the end of the header line.
            // Substring throws if that offset is beyond the line length.
            bool parsedB = double.TryParse(line.Substring(EmbeddedDataReader.ReadInt32(51008)).Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51012), CultureInfo.InvariantCulture, out valueB);
            // These copies keep the header values in fields for later use, separate from the out
            // parameters the caller holds.
            initialValueA = valueA;
            initialValueB = valueB;
            // row is advanced before each use, so the first row index is this start value plus the
            // step.
            int row = EmbeddedDataReader.ReadInt32(51016);
            // First phase. Each pass reads one table line, and optionally a following block of
            // grid lines. The body runs before EndOfStream is tested, so at least one more line
            // must exist when each pass starts.
            do
            {
                // ReadLine returns null at end of stream. The Replace on the next line then needs
                // a real line, which the surrounding loop conditions are meant to guarantee.
                line = reader.ReadLine();
                line = line.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172));
                // The row advances once per table line. That index is shared by table01–table16
                // and by the first dimension of grid01–grid07.
                row += EmbeddedDataReader.ReadInt32(51020);
                bool stop;
                // Walks the line in fixed-width steps. position and column advance together, so
                // each column number names one field slot. The loop continues while position is
                // below the line length plus a stored slack. If start, step and offset were all 8
                // with width 8, a 24-character line would give fields starting at 0, 8 and 16.
                for (int position = EmbeddedDataReader.ReadInt32(51024), column = EmbeddedDataReader.ReadInt32(51028); position < line.Length + EmbeddedDataReader.ReadInt32(51176); position += EmbeddedDataReader.ReadInt32(51168), column += EmbeddedDataReader.ReadInt32(51172))
                {
                    // The window starts at a stored offset before position and has a fixed width.
                    // Substring throws ArgumentOutOfRangeException if a line is shorter than the
                    // last window needs.
                    string field = line.Substring(position - EmbeddedDataReader.ReadInt32(51032), EmbeddedDataReader.ReadInt32(51036));
                    // The column number decides which table receives the field at the current row.
                    // A column that matches none of the branches is read but discarded.
                    if (column == EmbeddedDataReader.ReadInt32(51040))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51044), CultureInfo.InvariantCulture, out table01[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51048))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51052), CultureInfo.InvariantCulture, out table02[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51056))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51060), CultureInfo.InvariantCulture, out table03[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51064))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51068), CultureInfo.InvariantCulture, out table04[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51072))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51076), CultureInfo.InvariantCulture, out table05[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51080))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51084), CultureInfo.InvariantCulture, out table06[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51088))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51092), CultureInfo.InvariantCulture, out table07[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51096))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51100), CultureInfo.InvariantCulture, out table08[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51104))
                    {
                        double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51108), CultureInfo.InvariantCulture, out table09[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51112))
                    {
                        double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51116), CultureInfo.InvariantCulture, out table10[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51120))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51124), CultureInfo.InvariantCulture, out table11[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51128))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51132), CultureInfo.InvariantCulture, out table12[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51136))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51140), CultureInfo.InvariantCulture, out table13[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51144))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51148), CultureInfo.InvariantCulture, out table14[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51152))
                    {
                        double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51156), CultureInfo.InvariantCulture, out table15[row]);
                    }
                    else if (column == EmbeddedDataReader.ReadInt32(51160))
                    {
                        bool parsed = double.TryParse(field.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51164), CultureInfo.InvariantCulture, out table16[row]);
                    }
                }
                // stop has a stored default here. Only the else branch below gives it a different
                // stored value, so the grid branch leaves this one in effect.
                stop = EmbeddedDataReader.ReadInt32(51180) != 0;
                // Tests table01 for this row against a stored threshold. Because the comparison is
                // negated, a NaN value counts the same as one below the threshold: !(NaN >= t) is
                // true, giving 1. TryParse failure leaves 0, not NaN, so NaN can only come from
                // parsed text.
                if ((!(table01[row] >= EmbeddedDataReader.ReadDouble(51184)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(51192))
                {
                    // The table value that opened this grid block is published to DesignParameters
                    // before the block's lines are read.
                    DesignParameters.CurrentTableValue = table01[row];
                    // gridRow restarts for every block, so grid rows are numbered per table row.
                    // Together they form the [row, gridRow] index.
                    int gridRow = EmbeddedDataReader.ReadInt32(51196);
                    // Reads grid lines until the stop test below fires or the EndOfStream check no
                    // longer matches the stored value. Like the outer loop, the body expects a
                    // line to be available on entry.
                    do
                    {
                        // This line is not substituted as a whole. Instead, each extracted grid
                        // field gets the replacement just before it is parsed.
                        line = reader.ReadLine();
                        gridRow += EmbeddedDataReader.ReadInt32(51200);
                        // Same fixed-width walk as the table line, with its own stored start,
                        // step, offset, width and slack. This lets grid lines have a different
                        // layout from table lines.
                        for (int gridPosition = EmbeddedDataReader.ReadInt32(51204), gridColumn = EmbeddedDataReader.ReadInt32(51208); gridPosition < line.Length + EmbeddedDataReader.ReadInt32(51284); gridPosition += EmbeddedDataReader.ReadInt32(51276), gridColumn += EmbeddedDataReader.ReadInt32(51280))
                        {
                            // As with table lines, a grid line too short for its last window makes
                            // Substring throw.
                            string gridField = line.Substring(gridPosition - EmbeddedDataReader.ReadInt32(51212), EmbeddedDataReader.ReadInt32(51216));
                            // gridColumn routes each field to one of grid01–grid07 at [row,
                            // gridRow]. Both indices must be within the array bounds or the
                            // assignment throws IndexOutOfRangeException.
                            if (gridColumn == EmbeddedDataReader.ReadInt32(51220))
                            {
                                bool parsed = double.TryParse(gridField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51224), CultureInfo.InvariantCulture, out grid01[row, gridRow]);
                            }
                            else if (gridColumn == EmbeddedDataReader.ReadInt32(51228))
                            {
                                bool parsed = double.TryParse(gridField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51232), CultureInfo.InvariantCulture, out grid02[row, gridRow]);
                            }
                            else if (gridColumn == EmbeddedDataReader.ReadInt32(51236))
                            {
                                bool parsed = double.TryParse(gridField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51240), CultureInfo.InvariantCulture, out grid03[row, gridRow]);
                            }
                            else if (gridColumn == EmbeddedDataReader.ReadInt32(51244))
                            {
                                bool parsed = double.TryParse(gridField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51248), CultureInfo.InvariantCulture, out grid04[row, gridRow]);
                            }
                            else if (gridColumn == EmbeddedDataReader.ReadInt32(51252))
                            {
                                bool parsed = double.TryParse(gridField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51256), CultureInfo.InvariantCulture, out grid05[row, gridRow]);
                            }
                            else if (gridColumn == EmbeddedDataReader.ReadInt32(51260))
                            {
                                double.TryParse(gridField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51264), CultureInfo.InvariantCulture, out grid06[row, gridRow]);
                            }
                            else if (gridColumn == EmbeddedDataReader.ReadInt32(51268))
                            {
                                bool parsed = double.TryParse(gridField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51272), CultureInfo.InvariantCulture, out grid07[row, gridRow]);
                            }
                        }
                        // The block ends when InstanceHolder0483's result falls below a stored
                        // threshold. That result is computed from grid01 at the cell just filled.
                        // The terminating line is itself stored before the break, because the test
                        // runs after parsing.
                        if (InstanceHolder0483.Invoke(grid01, row, gridRow) < EmbeddedDataReader.ReadDouble(51288))
                            break;
                    }
                    while ((reader.EndOfStream ? 1 : 0) == EmbeddedDataReader.ReadInt32(51296));
                }
                else
                {
                    // With no grid block following, stop takes this stored value, which decides
                    // whether the first phase ends at this row.
                    stop = EmbeddedDataReader.ReadInt32(51300) != 0;
                }
                // Breaking here moves straight to the second phase. The next unread line is then
                // the first line of the second section.
                if (stop)
                    break;
            }
            while ((reader.EndOfStream ? 1 : 0) == EmbeddedDataReader.ReadInt32(51304));
            // row is reset, so table17 and grid08–grid14 are indexed from the same starting point
            // as the first phase, independent of how many rows it read.
            row = EmbeddedDataReader.ReadInt32(51308);
            do
            {
                // Second phase. Each pass reads one line that holds a single number, followed by
                // an optional block of grid lines.
                line = reader.ReadLine();
                line = line.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172));
                row += EmbeddedDataReader.ReadInt32(51312);
                // The entire substituted line is parsed as one number into table17[row], with no
                // fixed-width windows. Surrounding text the NumberStyles does not allow makes the
                // parse fail and store 0.
                bool parsedLimit = double.TryParse(line, (NumberStyles)EmbeddedDataReader.ReadInt32(51316), CultureInfo.InvariantCulture, out table17[row]);
                // stopLimits has a stored default. As in the first phase, only the else branch
                // changes it.
                bool stopLimits = EmbeddedDataReader.ReadInt32(51320) != 0;
                // Same negated comparison as in the first phase, applied to table17[row]. A NaN
                // value behaves like a value below the threshold.
                if ((!(table17[row] >= EmbeddedDataReader.ReadDouble(51324)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(51332))
                {
                    // limitRow restarts at its stored start for each block, giving per-row
                    // numbering of grid08–grid14.
                    int limitRow = EmbeddedDataReader.ReadInt32(51336);
                    do
                    {
                        // As in the first-phase grid, the line is not substituted here. Each field
                        // is substituted just before it is parsed.
                        line = reader.ReadLine();
                        limitRow += EmbeddedDataReader.ReadInt32(51340);
                        // Fixed-width walk with its own stored layout parameters. limitColumn
                        // advances in step with limitPosition to identify each field.
                        for (int limitPosition = EmbeddedDataReader.ReadInt32(51344), limitColumn = EmbeddedDataReader.ReadInt32(51348); limitPosition < line.Length + EmbeddedDataReader.ReadInt32(51424); limitPosition += EmbeddedDataReader.ReadInt32(51416), limitColumn += EmbeddedDataReader.ReadInt32(51420))
                        {
                            // The window length and back-offset are stored values. A short line
                            // makes Substring throw.
                            string limitField = line.Substring(limitPosition - EmbeddedDataReader.ReadInt32(51352), EmbeddedDataReader.ReadInt32(51356));
                            // Each matching column writes into one of grid08–grid14 at [row,
                            // limitRow]. Columns that match no branch are skipped.
                            if (limitColumn == EmbeddedDataReader.ReadInt32(51360))
                            {
                                bool parsed = double.TryParse(limitField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51364), CultureInfo.InvariantCulture, out grid08[row, limitRow]);
                            }
                            else if (limitColumn == EmbeddedDataReader.ReadInt32(51368))
                            {
                                bool parsed = double.TryParse(limitField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51372), CultureInfo.InvariantCulture, out grid09[row, limitRow]);
                            }
                            else if (limitColumn == EmbeddedDataReader.ReadInt32(51376))
                            {
                                bool parsed = double.TryParse(limitField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51380), CultureInfo.InvariantCulture, out grid10[row, limitRow]);
                            }
                            else if (limitColumn == EmbeddedDataReader.ReadInt32(51384))
                            {
                                bool parsed = double.TryParse(limitField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51388), CultureInfo.InvariantCulture, out grid11[row, limitRow]);
                            }
                            else if (limitColumn == EmbeddedDataReader.ReadInt32(51392))
                            {
                                bool parsed = double.TryParse(limitField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51396), CultureInfo.InvariantCulture, out grid12[row, limitRow]);
                            }
                            else if (limitColumn == EmbeddedDataReader.ReadInt32(51400))
                            {
                                bool parsed = double.TryParse(limitField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51404), CultureInfo.InvariantCulture, out grid13[row, limitRow]);
                            }
                            else if (limitColumn == EmbeddedDataReader.ReadInt32(51408))
                            {
                                bool parsed = double.TryParse(limitField.Replace(StringTable.ReadInternedString(1175), StringTable.ReadInternedString(1172)), (NumberStyles)EmbeddedDataReader.ReadInt32(51412), CultureInfo.InvariantCulture, out grid14[row, limitRow]);
                            }
                        }
                        // The block stops when InstanceHolder0483's result for grid08 at the
                        // current cell drops below a stored threshold, or when the EndOfStream
                        // test fails.
                        if (InstanceHolder0483.Invoke(grid08, row, limitRow) < EmbeddedDataReader.ReadDouble(51428))
                            break;
                    }
                    while ((reader.EndOfStream ? 1 : 0) == EmbeddedDataReader.ReadInt32(51436));
                }
                else
                {
                    // Without a grid block, this stored value decides whether the second phase,
                    // and with it the method, ends at this row.
                    stopLimits = EmbeddedDataReader.ReadInt32(51440) != 0;
                }
                // Leaving this loop ends the method. Any lines still in the stream are not read.
                if (stopLimits)
                    break;
            }
            while ((reader.EndOfStream ? 1 : 0) == EmbeddedDataReader.ReadInt32(51444));
        }
    }
}
