using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// Circuit split table, parsed once from an embedded XML string.
    /// </summary>
    [DataContract()]
    internal sealed class XML_T_SUDD_CIRCUITI
    {
        private XML_T_SUDD_CIRCUITI()
        {
            try
            {
                var serial = new DataContractSerializer(typeof(List<XML_T_SUDD_CIRCUITO>));
                var resource = LEELCOILS_COSTANTI.RES_XML_T_SUDD_CIRCUITI;
                byte[] byteArray = Encoding.UTF8.GetBytes(resource);
                MemoryStream stream = new MemoryStream(byteArray);
                // Default reader quotas apply, so a resource beyond their size limits fails to
                // load.
                XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
                // Any failure while parsing leaves SuddCircuitiList null, and lookups then return
                // null instead of throwing.
                SuddCircuitiList = (List<XML_T_SUDD_CIRCUITO>)serial.ReadObject(reader);
                stream.Dispose();
            }
            catch
            {
            }
        }

        private static XML_T_SUDD_CIRCUITI m_Instance = null;

        [DataMember()]
        internal List<XML_T_SUDD_CIRCUITO> SuddCircuitiList { get; set; }

        /// <summary>
        /// The first call parses the resource. Later calls reuse that instance, even if its list
        /// failed to load.
        /// </summary>
        internal static XML_T_SUDD_CIRCUITI LoadInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new XML_T_SUDD_CIRCUITI();
            }
            return m_Instance;
        }

        /// <summary>
        /// Returns the first entry in list order whose ID matches. Later duplicates are ignored,
        /// and no match gives null.
        /// </summary>
        internal XML_T_SUDD_CIRCUITO FindById(int targetId)
        {
            try
            {
                var retList = SuddCircuitiList.Where(x => x.ID == targetId).Select(x => x);
                foreach (var item in retList)
                {
                    return item;
                }
            }
            catch
            {
            }
            return null;
        }
    }

    [DataContract()]
    internal sealed class XML_T_SUDD_CIRCUITO
    {
        /// <summary>
        /// DataContractSerializer builds items without running constructors, so these zero defaults
        /// apply only to instances created with new.
        /// </summary>
        internal XML_T_SUDD_CIRCUITO()
        {
            initVoid(0, 0, "", 0, 0, 0, 0);
        }

        internal XML_T_SUDD_CIRCUITO(XML_T_SUDD_CIRCUITO iXML_T_SUDD_CIRCUITO)
        {
            initVoid(iXML_T_SUDD_CIRCUITO.ID, iXML_T_SUDD_CIRCUITO.NC, iXML_T_SUDD_CIRCUITO.SPLIT, iXML_T_SUDD_CIRCUITO.SPLIT1, iXML_T_SUDD_CIRCUITO.SPLIT2, iXML_T_SUDD_CIRCUITO.SPLIT3, iXML_T_SUDD_CIRCUITO.SPLIT4);
        }

        [DataMember()]
        internal int ID { get; set; }
        [DataMember()]
        internal int NC { get; set; }
        [DataMember()]
        internal string SPLIT { get; set; }
        [DataMember()]
        internal double SPLIT1 { get; set; }
        [DataMember()]
        internal double SPLIT2 { get; set; }
        [DataMember()]
        internal double SPLIT3 { get; set; }
        [DataMember()]
        internal double SPLIT4 { get; set; }

        internal XML_T_SUDD_CIRCUITO clone()
        {
            return new XML_T_SUDD_CIRCUITO(this);
        }

        private void initVoid(int lID, int lNC, string lSPLIT, double lSPLIT1, double lSPLIT2, double lSPLIT3, double lSPLIT4)
        {
            ID = lID; NC = lNC; SPLIT = lSPLIT; SPLIT1 = lSPLIT1; SPLIT2 = lSPLIT2; SPLIT3 = lSPLIT3; SPLIT4 = lSPLIT4;
        } 
    }
}
