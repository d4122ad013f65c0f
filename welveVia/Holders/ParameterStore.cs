/*
 * Holds one shared set of plant parameters and looks up numeric values by code. GetInstance
 * creates the single object on first use. Its constructor fills any empty file path with a fresh
 * temporary path and hands each path to MessageLog. It then passes the instance to helper
 * delegates and deserializes a list of XML_T_PARAMETER from bytes returned by Cipher.Call.
 * GetParameterValue filters that list by CODE, converts the first match to a double, and falls
 * back to an embedded default when nothing matches or anything throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using System.Data;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Xml;
using System.Security.Cryptography;
using System.Reflection;
using System.Text;

namespace Holders
{
    internal sealed partial class ParameterStore
    {
        internal static string ConfigText01;

        internal static string ConfigText02;

        internal static string ConfigText03;

        internal static string ConfigText04;

        internal static string ConfigText05;

        internal static string ConfigText06;

        internal static string ConfigText07;

        internal static string ConfigText08;

        internal static string ConfigText09;

        internal static string ConfigText10;

        internal static string ConfigText11;

        internal static string ConfigText12;

        internal static string ConfigText13;

        internal static string ConfigText14;

        internal static string ConfigText15;

        internal static string ConfigText16;

        internal static string ConfigText17;

        internal static string ConfigText18;

        internal static string ConfigText19;

        internal static string ConfigText20;

        internal static string ConfigText21;

        internal static string ConfigText22;

        internal static string ConfigText23;

        internal static string ConfigText24;

        internal static string ConfigText25;

        internal static string ConfigText26;

        internal static string ConfigText27;

        internal static string ConfigText28;

        internal static string ConfigText29;

        internal static string ConfigText30;

        internal static string ConfigText31;

        internal static string ConfigText32;

        internal static string ConfigText33;

        internal static string ConfigText34;

        internal static string ConfigText35;

        internal static string ConfigText36;

        internal static string ConfigText37;

        internal static string ConfigText38;

        internal static string ConfigText39;

        internal static string ConfigText40;

        internal static string ConfigText41;

        internal static string ConfigText42;

        internal static string ConfigText43;

        internal static string ConfigText44;

        internal static string ConfigText45;

        internal static string ConfigText46;

        internal static string ConfigText47;

        internal static double ScaleFactor;

        internal static double BaseOffset;

        /// <summary>
        /// Backs SecondFilePath, while secondaryFile backs FirstFilePath, so the two names cross
        /// over.
        /// </summary>
        private string primaryFile;

        private string secondaryFile;

        /// <summary>
        /// extraText backs JsonText and extraNote backs SourceFilePath, and the constructor sets
        /// both to empty strings.
        /// </summary>
        private string extraText;

        private string extraNote;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<welveVia.XML_T_PARAMETER> parametersList;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int plantId;

        internal System.Collections.Generic.List<welveVia.XML_T_PARAMETER> ParametersList
        {
            get
            {
                return parametersList;
            }

            set
            {
                parametersList = value;
            }
        }

        /// <summary>
        /// Private, so it is reached only through GetInstance, which passes two empty strings and
        /// so gets both temporary paths generated.
        /// </summary>
        private ParameterStore(string primary, string secondary)
        {
            primaryFile = "";
            secondaryFile = "";
            extraText = "";
            extraNote = "";
            secondaryFile = secondary;
            primaryFile = primary;

            try
            {
                MessageLog messageLog = new MessageLog();

                // Only the empty string triggers generation, so a null argument is kept as null
                // and no path is created for it.
                if (secondaryFile == "")
                {
                    // Gives, for example, the temp folder joined with a bare GUID and no
                    // extension, because both affixes are empty.
                    secondaryFile = BuildFileName("", "");
                    messageLog.GetStatusCode(GraniteMesa.Invoke(), secondaryFile);
                }

                if (primaryFile == "")
                {
                    primaryFile = BuildFileName("", "");
                    messageLog.GetStatusCode(Holder108.Invoke(), primaryFile);
                }

                // Runs before the deserialization block, so if the list read below fails, the
                // empty list passed on the next line is what remains set.
                Holder1082.Invoke(this, EmbeddedDataReader.ReadInt32(98372));
                SharedInstanceHolder035.Invoke(this, new System.Collections.Generic.List<welveVia.XML_T_PARAMETER>());
            }
            catch (System.Exception exception)
            {
                // Any failure in the setup above is logged to LogPath and the constructor returns
                // early, which skips deserialization, yet GetInstance still stores and hands out
                // the partly set-up object.
                MessageLog.LogException(exception, LogPath);
                return;
            }

            try
            {
                // Type.GetTypeFromHandle on the type's own handle gives the same type as
                // typeof(List<XML_T_PARAMETER>).
                DataContractSerializer serializer = new DataContractSerializer(Type.GetTypeFromHandle(typeof(System.Collections.Generic.List<welveVia.XML_T_PARAMETER>).TypeHandle));
                byte[] data = Cipher.Call(Encoding.UTF8, SharedHolder001.Invoke());
                System.IO.MemoryStream stream = new System.IO.MemoryStream(data);
                // Uses default reader quotas, which limit sizes such as string length and nesting
                // depth while the XML is read.
                XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
                SharedInstanceHolder035.Invoke(this, (System.Collections.Generic.List<welveVia.XML_T_PARAMETER>)serializer.ReadObject(reader));
                stream.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilt on every read from the same directory as DataDirectory, a separator and a stored
        /// file name.
        /// </summary>
        internal string LogPath
        {
            get
            {
                string directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                char separator = System.IO.Path.DirectorySeparatorChar;
                return string.Concat(directory, separator.ToString(), StringTable.ReadInternedString(24869));
            }
        }

        /// <summary>
        /// Stays null until the first GetInstance call, and every later call returns this same
        /// object.
        /// </summary>
        private static ParameterStore instance = null;

        internal string FirstFilePath
        {
            get
            {
                return secondaryFile;
            }

            set
            {
                secondaryFile = value;
            }
        }

        internal string JsonText
        {
            get
            {
                return extraText;
            }

            set
            {
                extraText = value;
            }
        }

        internal string SourceFilePath
        {
            get
            {
                return extraNote;
            }

            set
            {
                extraNote = value;
            }
        }

        internal string SecondFilePath
        {
            get
            {
                return primaryFile;
            }

            set
            {
                primaryFile = value;
            }
        }

        /// <summary>
        /// Same folder that LogPath builds on: the directory of the executing assembly, read again
        /// on each access.
        /// </summary>
        internal string DataDirectory
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
        }

        internal int IDPLANT
        {
            get
            {
                return plantId;
            }

            set
            {
                plantId = value;
            }
        }

        /// <summary>
        /// Plant parameters read by the catalogue lookups, each under its own name in the
        /// parameter list.
        /// </summary>
        internal double CostoLAM
        {
            get
            {
                // nameof yields the literal "CostoLAM", which must equal a parameter's CODE
                // exactly, including case.
                return GetParameterValue(nameof(CostoLAM));
            }
        }

        internal double DMI_DISTRIBUZIONE
        {
            get
            {
                return GetParameterValue(nameof(DMI_DISTRIBUZIONE));
            }
        }

        internal double MaxMisuraCode
        {
            get
            {
                return GetParameterValue(nameof(MaxMisuraCode));
            }
        }

        internal static ParameterStore GetInstance()
        {
            // The null check has no locking, so creation happens lazily on first use.
            if (instance == null)
            {
                instance = new ParameterStore("", "");
            }

            return instance;
        }

        /// <summary>
        /// Only builds a path string and creates no file; for example, prefix "a" and suffix ".xml"
        /// give the temp folder plus "a", a new GUID and ".xml".
        /// </summary>
        public static string BuildFileName(string prefix = "", string suffix = "")
        {
            string folder = Path.GetTempPath();
            string fileName = string.Concat(prefix, Guid.NewGuid().ToString(), suffix);
            string fullPath = Path.Combine(folder, fileName);
            return fullPath;
        }

        internal double GetParameterValue(string name)
        {
            // The filter object carries the name so that its IsMatch method can be passed as the
            // Where predicate.
            ParameterFilter filter = new ParameterFilter();
            filter.Name = name;

            try
            {
                // Where and Select run lazily, so items are tested only until the first match is
                // reached.
                IEnumerable<PartRecord<welveVia.XML_T_PARAMETER>> records =
                    ((IEnumerable<welveVia.XML_T_PARAMETER>)SelfHolder0022.Invoke(this))
                        .Where(new Func<welveVia.XML_T_PARAMETER, bool>(filter.IsMatch))
                        .Select(parameter => new PartRecord<welveVia.XML_T_PARAMETER>(parameter));

                // Returns from inside the loop, so when several parameters share a CODE, the first
                // one in list order wins.
                foreach (PartRecord<welveVia.XML_T_PARAMETER> record in records)
                {
                    return SingletonMarker065.Call(PartValueReader.Call(record));
                }
            }
            catch
            {
            }

            // The same embedded default comes back for every unknown name, so a caller cannot tell
            // a missing parameter from a stored value equal to it.
            return EmbeddedDataReader.ReadDouble(98364);
        }

        private sealed partial class ParameterFilter
        {
            public string Name;

            internal bool IsMatch(welveVia.XML_T_PARAMETER item)
            {
                // String == compares ordinally and is case-sensitive, so "costolam" does not match
                // "CostoLAM".
                return item.CODE == Name;
            }
        }
    }
}
