/*
 * Runs one calculation request from a JSON string and returns its output as text. It clears old
 * files from the data directory, records the first and second files in a message log, then
 * rewrites the request through a long ordered chain of text replacements. The rewritten text is
 * deserialized into a Variables object, which a series of conditional setter calls adjusts before
 * ParseRecord and a dispatcher pick one calculation routine by operation code. Paths and shared
 * text come from the ParameterStore singleton, and the fields licensePath, licenseKey,
 * validationContext, firstSource and secondSource are shared with the rest of the partial class.
 * Once inside the guarded body, the calculation file is deleted on the normal, early-return and
 * exception paths alike.
 */
using System;
using System.IO;
using Holders;
using Newtonsoft.Json;

namespace welveVia
{
    public partial class Calculation
    {
        /// <summary>
        /// Returns one of three kinds of string: the routine's output, a stored message chosen by
        /// the license comparison, or the Message of an exception thrown inside the try block.
        /// Because all three come back as plain strings, the caller cannot tell them apart by type
        /// and has to judge by content.
        /// </summary>
        public string StartCalculation(string RequestData)
        {
            // The calculation path is built before the try block so the catch handler can delete
            // the same file. Any exception raised while building it, such as from ParameterStore,
            // reaches the caller directly instead of being turned into a returned message.
            string baseDirectory = ParameterStore.GetInstance().DataDirectory;
            char separator = Path.DirectorySeparatorChar;
            string CalculationPath = string.Concat(baseDirectory, separator.ToString(), StringTable.ReadInternedString(6322));

            try
            {
                // The empty string serves as a marker. If it is still empty after the license
                // comparison, the method goes on to calculate; if it holds text, the method
                // returns that text early. It is later reused for the ParseRecord output and reset
                // again before dispatch.
                string result = "";
                // The locator is built from the instance fields licensePath and licenseKey. Only
                // its IsValid flag is read, and only once.
                AssemblyLocator TheLicense = new AssemblyLocator(licensePath, licenseKey);
                string[] oldFiles;
                MessageLog TheMessageLog;
                Variables TheVariables, TheSharedVariables;

                // The validity flag is turned into 1 or 0 and compared with a stored integer. When
                // they are equal, result takes a stored message. The method does not return yet:
                // file cleanup, logging, initialization and the whole replacement chain still run
                // before the early return further down.
                if ((TheLicense.IsValid ? 1 : 0) == EmbeddedDataReader.ReadInt32(90284))
                    result = StringTable.ReadInternedString(4591);

                // This collects the files in the data directory that match a stored search
                // pattern. A missing directory makes GetFiles throw, and the outer catch then
                // returns that exception's message.
                oldFiles = Directory.GetFiles(ParameterStore.GetInstance().DataDirectory, StringTable.ReadInternedString(6341));
                // The empty catch swallows any deletion failure. It also ends the loop at the
                // first failure, so later files stay in place: if the third of five listed files
                // cannot be deleted, the fourth and fifth are never tried.
                try
                {
                    // The starting index and the step both come from stored integers, so which of
                    // the listed files are visited depends on those values rather than on the
                    // array alone.
                    for (int i = EmbeddedDataReader.ReadInt32(90288); i < oldFiles.Length; i += EmbeddedDataReader.ReadInt32(90292))
                    {
                        File.Delete(oldFiles[i]);
                    }
                }
                catch
                {
                }

                // A new log is created for each call. Here it only receives the two status calls
                // below, and their return values are not kept.
                TheMessageLog = new MessageLog();

                // The same pattern as the license test: File.Exists becomes 1 or 0 and is compared
                // with a stored integer. On a match, the value from GraniteMesa.Invoke is passed
                // along with the first file's path. The second block does the same with Holder108
                // and the second path.
                if ((File.Exists(ParameterStore.GetInstance().FirstFilePath) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90296))
                    TheMessageLog.GetStatusCode(GraniteMesa.Invoke(), ParameterStore.GetInstance().FirstFilePath);

                if ((File.Exists(ParameterStore.GetInstance().SecondFilePath) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90300))
                    TheMessageLog.GetStatusCode(Holder108.Invoke(), ParameterStore.GetInstance().SecondFilePath);

                // This static initialization runs on every request, before the request is
                // deserialized, and even when the early return is taken afterwards.
                DesignParameters.InitializeValues();

                // Each replacement works on the output of the one before it, so a later pattern
                // can match text produced by an earlier one, and reordering these lines can change
                // the final JSON. A null RequestData throws here, and the catch returns that
                // exception's message.
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6352), StringTable.ReadInternedString(6361));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6370), StringTable.ReadInternedString(6381));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6392), StringTable.ReadInternedString(6411));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6442), StringTable.ReadInternedString(6459));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6490), StringTable.ReadInternedString(6507));
                // This entry and the one before it map two different search strings to the same
                // replacement, so both end up as identical text.
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6540), StringTable.ReadInternedString(6507));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6557), StringTable.ReadInternedString(6574));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6611), StringTable.ReadInternedString(6628));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6659), StringTable.ReadInternedString(6676));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6681), StringTable.ReadInternedString(6698));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6703), StringTable.ReadInternedString(6720));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6737), StringTable.ReadInternedString(6754));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6773), StringTable.ReadInternedString(6790));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6809), StringTable.ReadInternedString(6826));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6845), StringTable.ReadInternedString(6862));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6881), StringTable.ReadInternedString(6898));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6927), StringTable.ReadInternedString(6944));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(6973), StringTable.ReadInternedString(6990));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7015), StringTable.ReadInternedString(7032));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7057), StringTable.ReadInternedString(7074));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7097), StringTable.ReadInternedString(7114));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7137), StringTable.ReadInternedString(7154));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7173), StringTable.ReadInternedString(7190));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7203), StringTable.ReadInternedString(7220));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7233), StringTable.ReadInternedString(7250));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7263), StringTable.ReadInternedString(7280));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7311), StringTable.ReadInternedString(7328));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7353), StringTable.ReadInternedString(3035));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7370), StringTable.ReadInternedString(7387));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7394), StringTable.ReadInternedString(4646));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7411), StringTable.ReadInternedString(4643));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7428), StringTable.ReadInternedString(7445));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7452), StringTable.ReadInternedString(7469));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7476), StringTable.ReadInternedString(7493));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7500), StringTable.ReadInternedString(7517));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7520), StringTable.ReadInternedString(7537));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7548), StringTable.ReadInternedString(7563));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7578), StringTable.ReadInternedString(7593));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7608), StringTable.ReadInternedString(7623));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7636), StringTable.ReadInternedString(7651));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7670), StringTable.ReadInternedString(7685));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7702), StringTable.ReadInternedString(7717));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7732), StringTable.ReadInternedString(7747));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7760), StringTable.ReadInternedString(7775));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7788), StringTable.ReadInternedString(7803));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7818), StringTable.ReadInternedString(7833));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7844), StringTable.ReadInternedString(7859));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7870), StringTable.ReadInternedString(7885));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7898), StringTable.ReadInternedString(7913));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7936), StringTable.ReadInternedString(7951));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(7968), StringTable.ReadInternedString(7983));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8000), StringTable.ReadInternedString(8015));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8032), StringTable.ReadInternedString(8047));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8066), StringTable.ReadInternedString(8081));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8100), StringTable.ReadInternedString(8115));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8134), StringTable.ReadInternedString(8149));
                // Replacing with the empty string removes every occurrence of the matched text.
                // The same removal happens at several later steps in the chain.
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8166), "");
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8181), StringTable.ReadInternedString(8196));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8225), StringTable.ReadInternedString(8240));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8265), StringTable.ReadInternedString(8280));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8303), StringTable.ReadInternedString(8318));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8341), StringTable.ReadInternedString(8356));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8377), StringTable.ReadInternedString(8392));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8413), StringTable.ReadInternedString(8428));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8447), StringTable.ReadInternedString(8462));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8485), StringTable.ReadInternedString(8500));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8521), StringTable.ReadInternedString(8536));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8551), StringTable.ReadInternedString(8566));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8577), StringTable.ReadInternedString(8592));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8615), StringTable.ReadInternedString(8630));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8651), StringTable.ReadInternedString(8666));
                // This is another removal step: every match is deleted, not substituted.
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8693), "");
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8708), StringTable.ReadInternedString(8723));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8740), "");
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8755), StringTable.ReadInternedString(8770));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8787), StringTable.ReadInternedString(8802));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8821), StringTable.ReadInternedString(8836));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8861), "");
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8876), StringTable.ReadInternedString(8891));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8902), StringTable.ReadInternedString(8917));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8936), StringTable.ReadInternedString(8951));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(8974), StringTable.ReadInternedString(8989));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9012), StringTable.ReadInternedString(9027));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9054), StringTable.ReadInternedString(9069));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9090), StringTable.ReadInternedString(9105));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9124), StringTable.ReadInternedString(9139));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9166), StringTable.ReadInternedString(9181));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9200), StringTable.ReadInternedString(9215));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9240), StringTable.ReadInternedString(9255));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9278), StringTable.ReadInternedString(9293));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9318), StringTable.ReadInternedString(9333));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9346), StringTable.ReadInternedString(9361));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9386), StringTable.ReadInternedString(9401));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9410), StringTable.ReadInternedString(9425));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9446), StringTable.ReadInternedString(9461));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9484), StringTable.ReadInternedString(9499));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9512), StringTable.ReadInternedString(9527));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9548), StringTable.ReadInternedString(9563));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9584), StringTable.ReadInternedString(9599));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9618), StringTable.ReadInternedString(9633));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9652), StringTable.ReadInternedString(9667));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9688), StringTable.ReadInternedString(9703));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9724), StringTable.ReadInternedString(9739));
                // This is another removal step inside the chain, and it still depends on
                // everything replaced before it.
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9748), "");
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9763), StringTable.ReadInternedString(9778));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9795), StringTable.ReadInternedString(9810));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9823), StringTable.ReadInternedString(9838));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9843), StringTable.ReadInternedString(9858));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9885), StringTable.ReadInternedString(9900));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9905), StringTable.ReadInternedString(9920));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9925), StringTable.ReadInternedString(9940));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9945), StringTable.ReadInternedString(9960));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9965), StringTable.ReadInternedString(9980));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(9989), StringTable.ReadInternedString(10004));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10009), StringTable.ReadInternedString(10024));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10041), StringTable.ReadInternedString(10056));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10065), StringTable.ReadInternedString(10080));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10097), StringTable.ReadInternedString(10112));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10117), StringTable.ReadInternedString(10132));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10137), StringTable.ReadInternedString(10152));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10157), StringTable.ReadInternedString(10172));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10183), StringTable.ReadInternedString(10198));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10209), StringTable.ReadInternedString(10224));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10243), StringTable.ReadInternedString(10258));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10277), StringTable.ReadInternedString(10292));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10305), StringTable.ReadInternedString(10320));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10331), StringTable.ReadInternedString(10344));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10363), StringTable.ReadInternedString(10376));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10401), StringTable.ReadInternedString(10414));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10433), StringTable.ReadInternedString(10446));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10465), StringTable.ReadInternedString(10478));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10509), StringTable.ReadInternedString(10532));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10579), StringTable.ReadInternedString(10592));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10625), StringTable.ReadInternedString(10638));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10657), StringTable.ReadInternedString(10670));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10699), StringTable.ReadInternedString(10712));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10723), StringTable.ReadInternedString(10748));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10767), StringTable.ReadInternedString(10792));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10811), StringTable.ReadInternedString(10836));
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10855), StringTable.ReadInternedString(10880));
                // After this final step, the same rewritten text is used twice: it is deserialized
                // just below and passed raw to ParseRecord further down.
                RequestData = RequestData.Replace(StringTable.ReadInternedString(10899), StringTable.ReadInternedString(10902));

                // The early return only deletes the calculation file. The first and second files
                // logged above are left in place, unlike on the normal path.
                if (result != "")
                {
                    if (File.Exists(CalculationPath))
                        File.Delete(CalculationPath);

                    return result;
                }

                // Malformed JSON makes the deserializer throw, and the outer catch returns that
                // error's message. A null result would fail on the next call in the same way.
                TheVariables = JsonConvert.DeserializeObject<Variables>(RequestData);
                // Casting to int drops the fractional part. If the getter returns a floating
                // value, 2.7 is stored as 2 and -2.7 as -2.
                TheVariables.SetMaterialCorrectionFactor((int)TheVariables.GetMaterialCorrectionFactor());
                // This sets a default from a stored integer first. The else-if chain below may
                // overwrite it, and if no test there matches, the default stays.
                InstanceHolder1365.Call(TheVariables, EmbeddedDataReader.ReadInt32(90304));

                // The tests run in order, and only the first one that matches applies its own
                // stored value. Each test compares a double with a stored double using exact
                // equality, turns the outcome into 1 or 0, and compares that with a stored
                // integer. Depending on that integer, a test fires either on equality or on
                // inequality.
                if ((InstanceHolder1163.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90308) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90316))
                    InstanceHolder1365.Call(TheVariables, EmbeddedDataReader.ReadInt32(90320));
                else if ((DellHolder.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90324) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90332))
                    InstanceHolder1365.Call(TheVariables, EmbeddedDataReader.ReadInt32(90336));
                else if ((InstanceHolder1423.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90340) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90348))
                    InstanceHolder1365.Call(TheVariables, EmbeddedDataReader.ReadInt32(90352));
                else if ((SharedHolder098.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90356) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90364))
                    InstanceHolder1365.Call(TheVariables, EmbeddedDataReader.ReadInt32(90368));
                else if ((TagReader.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90372) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90380))
                    InstanceHolder1365.Call(TheVariables, EmbeddedDataReader.ReadInt32(90384));
                else if ((Holder069.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90388) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90396))
                    InstanceHolder1365.Call(TheVariables, EmbeddedDataReader.ReadInt32(90400));

                // These two calls set starting values. Each of the four blocks below can overwrite
                // one of them.
                SelfHolder0992.Call(TheVariables, EmbeddedDataReader.ReadInt32(90404));
                Sentinel110.Call(TheVariables, EmbeddedDataReader.ReadInt32(90408));

                // The four blocks below are independent ifs, not an else-if chain, so more than
                // one can fire and a later block wins. If this block and the next both take the
                // SelfHolder0992 branch, the value written by the second block is the one that
                // remains.
                if ((SingletonHolder0753.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90412) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90420))
                {
                    // The integer from InstanceHolder0765 decides which of the two setters
                    // receives this block's stored value; the other setter keeps what it had.
                    if (InstanceHolder0765.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90424))
                        SelfHolder0992.Call(TheVariables, EmbeddedDataReader.ReadInt32(90428));
                    else
                        Sentinel110.Call(TheVariables, EmbeddedDataReader.ReadInt32(90432));
                }
                // This has the same shape as the block above, with its own test and its own stored
                // values.
                if ((SingletonHolder115.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90436) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90444))
                {
                    if (InstanceHolder0765.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90448))
                        SelfHolder0992.Call(TheVariables, EmbeddedDataReader.ReadInt32(90452));
                    else
                        Sentinel110.Call(TheVariables, EmbeddedDataReader.ReadInt32(90456));
                }
                // This has the same shape again, and it runs after the two blocks above, so it can
                // overwrite what they set.
                if ((SelfHolder0792.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90460) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90468))
                {
                    if (InstanceHolder0765.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90472))
                        SelfHolder0992.Call(TheVariables, EmbeddedDataReader.ReadInt32(90476));
                    else
                        Sentinel110.Call(TheVariables, EmbeddedDataReader.ReadInt32(90480));
                }
                // This is the last of the four blocks, so whatever it sets is final before
                // ParseRecord runs.
                if ((SharedHolder102.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90484) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90492))
                {
                    if (InstanceHolder0765.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90496))
                        SelfHolder0992.Call(TheVariables, EmbeddedDataReader.ReadInt32(90500));
                    else
                        Sentinel110.Call(TheVariables, EmbeddedDataReader.ReadInt32(90504));
                }

                // ParseRecord receives the rewritten raw text and the object by ref, so it may
                // replace TheVariables. Every later step reads whatever object it leaves behind.
                result = ParseRecord(RequestData, ref TheVariables);

                // The value is read twice. When the test matches, InstanceHolder0082 receives that
                // value divided by a stored double.
                if ((SharedHolder003.Call(TheVariables) == EmbeddedDataReader.ReadDouble(90508) ? 1 : 0) == EmbeddedDataReader.ReadInt32(90516))
                    InstanceHolder0082.Call(TheVariables, SharedHolder003.Call(TheVariables) / EmbeddedDataReader.ReadDouble(90520));

                // This reads every line of the source file and keeps one line, chosen by a stored
                // index. If the file has fewer lines than that index, IndexOutOfRangeException is
                // caught and returned as the message. The edited line is stored on the singleton,
                // where other code can read it.
                if (File.Exists(ParameterStore.GetInstance().SourceFilePath))
                    ParameterStore.GetInstance().JsonText = File.ReadAllLines(ParameterStore.GetInstance().SourceFilePath)[EmbeddedDataReader.ReadInt32(90528)].Replace(StringTable.ReadInternedString(6311), StringTable.ReadInternedString(10907));

                // The shared variables come from SharedHolder026.Invoke. They cache values against
                // the validationContext field, then one setter receives a stored double before any
                // routine runs.
                TheSharedVariables = SharedHolder026.Invoke();
                TheSharedVariables.CacheEnumValues(validationContext);
                InstanceHolder0804.Call(TheSharedVariables, EmbeddedDataReader.ReadDouble(90532));

                // Both collections are instance fields and are recreated on every call, so nothing
                // collected by an earlier request reaches this one.
                firstSource = new VariableCollection();
                secondSource = new ResVariableCollection();
                // Result is cleared so the routine starts from empty output.
                result = "";

                // OperationReader.Call is evaluated again for each test, and the first matching
                // code runs its routine. If no code matches, nothing runs and the method returns
                // an empty string.
                if (OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90540))
                    CoilCalculator2.Run(ref firstSource, ref secondSource, validationContext, ref TheVariables, ref TheSharedVariables, "", ref result);
                else if ((OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90544) ? EmbeddedDataReader.ReadInt32(90552) : (OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90548) ? 1 : 0)) != 0)
                {
                    // This branch is entered when the code equals one stored value and a further
                    // stored integer is nonzero, or when the code equals a second stored value.
                    // The flag passed to ServiceHolder126 is a stored integer compared with zero.
                    ServiceHolder126.Call(TheVariables, EmbeddedDataReader.ReadInt32(90556) != 0);
                    IndicatorRunner.Run(ref firstSource, validationContext, ref TheVariables, ref TheSharedVariables, "", ref result);
                }
                else if (OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90560))
                    CoilSolver3.Run(ref firstSource, validationContext, ref TheVariables, ref TheSharedVariables, "", ref result);
                else if (OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90564))
                    CoilCalculator.Run(ref firstSource, validationContext, ref TheVariables, ref TheSharedVariables, "", ref result);
                else if (OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90568))
                {
                    // This runs the same pair of calls as the branch above, but takes its flag
                    // from a different stored integer, so the two branches can leave the object in
                    // different states before IndicatorRunner.
                    ServiceHolder126.Call(TheVariables, EmbeddedDataReader.ReadInt32(90572) != 0);
                    IndicatorRunner.Run(ref firstSource, validationContext, ref TheVariables, ref TheSharedVariables, "", ref result);
                }
                else if (OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90576))
                    CalculateCoil(ref firstSource, ref TheVariables, ref result);
                else if (OperationReader.Call(TheVariables) == EmbeddedDataReader.ReadInt32(90580))
                    CalculateRefrigerantCycle(ref firstSource, ref TheVariables, ref result);

                // Only the normal path deletes all three files. If any of these deletions throws,
                // for example because the file is in use, the catch returns that error's message
                // in place of the finished result.
                if (File.Exists(CalculationPath))
                    File.Delete(CalculationPath);

                if (File.Exists(ParameterStore.GetInstance().SecondFilePath))
                    File.Delete(ParameterStore.GetInstance().SecondFilePath);

                if (File.Exists(ParameterStore.GetInstance().FirstFilePath))
                    File.Delete(ParameterStore.GetInstance().FirstFilePath);

                // This is the string the selected routine wrote through its ref parameter. It is
                // empty when no operation code matched.
                return result;
            }
            catch (Exception e)
            {
                // A failure of this Delete is not caught, so it reaches the caller as an exception
                // instead of as a returned message.
                if (File.Exists(CalculationPath)) File.Delete(CalculationPath);
                // Any exception from the body, including parse, index and null errors, is turned
                // into a returned string, its Message.
                return e.Message;
            }
        }
    }
}
