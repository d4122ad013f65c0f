/*
 * Parses a table of distribution entries from an embedded XML string into a list once, and keeps
 * it in a lazily created shared instance that LoadInstance hands out. FindLowestMatch filters that
 * list by the distribution type currently held in the parameter store and by cable values, then
 * returns the entry with the smallest qualifying section. Entries can be copied with clone, which
 * duplicates all four values.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Runtime.Serialization;
using System.Text;

namespace welveVia
{
    [DataContract()]
    internal sealed class XML_T_DISTRIBUZIONI
    {

        /// <summary>
        /// Any failure while parsing is swallowed and leaves DistribuzioniList null;
        /// FindLowestMatch then throws inside its try and returns null rather than propagating the
        /// error.
        /// </summary>
        private XML_T_DISTRIBUZIONI()
        {
            try
            {
                var serial = new DataContractSerializer(typeof(System.Collections.Generic.List<XML_T_DISTRIBUZIONE>));
                var resource = LEELCOILS_COSTANTI.RES_XML_T_DISTRIBUZIONI;
                byte[] byteArray = Encoding.UTF8.GetBytes(resource);
                MemoryStream stream = new MemoryStream(byteArray);
                XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
                DistribuzioniList = (System.Collections.Generic.List<XML_T_DISTRIBUZIONE>)serial.ReadObject(reader);
                stream.Dispose();
            }
            catch
            {
            }
        }

        private static XML_T_DISTRIBUZIONI m_Instance = null;

        [DataMember()]
        internal System.Collections.Generic.List<XML_T_DISTRIBUZIONE> DistribuzioniList { get; set; }

        /// <summary>
        /// The instance is created on the first call only, so a failed parse is never retried: the
        /// object exists whether or not its list loaded.
        /// </summary>
        internal static XML_T_DISTRIBUZIONI LoadInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new XML_T_DISTRIBUZIONI();
            }
            return m_Instance;
        }

        /// <summary>
        /// Picks the entry with the smallest SEZIONE strictly above threshold, among entries of the
        /// current distribution type with the given CAVI and NUMERO_CAVI. For threshold 50 and
        /// sections 50, 95 and 70, it returns 70.
        /// </summary>
        internal XML_T_DISTRIBUZIONE FindLowestMatch(int circuitId, int channel, double threshold)
        {
            try
            {
                // The type is read from the parameter store on every call, so changing it there
                // affects the next lookup without reloading the list.
                var retList = DistribuzioniList.Where(x => x.TIPO == Holders.ParameterStore.GetInstance().DMI_DISTRIBUZIONE && x.CAVI == circuitId && x.NUMERO_CAVI == channel && x.SEZIONE > threshold).Select(x => x);
                // Starting at 1600 means sections of 1600 or more are never returned. With no
                // candidate below it, the result is null.
                double minSectionDMI = 1600;
                XML_T_DISTRIBUZIONE retDMI = null;
                foreach (var item in retList)
                {
                    // The strict comparison keeps the first of equal sections in list order.
                    if (item.SEZIONE < minSectionDMI)
                    {
                        retDMI = item;
                        minSectionDMI = item.SEZIONE;
                    }
                }
                return retDMI;
            }
            catch
            {
            }
            // Reached only when an exception is caught, such as the null list left by a failed
            // load.
            return null;
        }
    }

    [DataContract()]
    internal sealed class XML_T_DISTRIBUZIONE
    {
        /// <summary>
        /// Sets all four members to zero; items read from the XML get their values from the
        /// resource instead.
        /// </summary>
        internal XML_T_DISTRIBUZIONE()
        {
            initVoid(0, 0, 0, 0);
        }

        internal XML_T_DISTRIBUZIONE(XML_T_DISTRIBUZIONE iXML_T_DISTRIBUZIONE)
        {
            initVoid(iXML_T_DISTRIBUZIONE.TIPO, iXML_T_DISTRIBUZIONE.CAVI, iXML_T_DISTRIBUZIONE.NUMERO_CAVI, iXML_T_DISTRIBUZIONE.SEZIONE);
        }

        [DataMember()]
        internal int TIPO { get; set; }
        [DataMember()]
        internal int CAVI { get; set; }
        [DataMember()]
        internal int NUMERO_CAVI { get; set; }
        [DataMember()]
        internal double SEZIONE { get; set; }

        /// <summary>
        /// All four members are value types, so the copy shares no state with the original.
        /// </summary>
        internal XML_T_DISTRIBUZIONE clone()
        {
            return new XML_T_DISTRIBUZIONE(this);
        }

        private void initVoid(int lTIPO, int lCAVI, int lNUMERO_CAVI, double lSEZIONE)
        {
            TIPO = lTIPO; CAVI = lCAVI; NUMERO_CAVI = lNUMERO_CAVI; SEZIONE = lSEZIONE;
        }
    }
}
