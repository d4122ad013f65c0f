using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Holders;

namespace welveVia
{
    /// <summary>
    /// Refrigerant catalogue, parsed once from the T_FREON resource.
    /// </summary>
    [DataContract]
    internal sealed class XML_T_FREON_REFRIG
    {
        private XML_T_FREON_REFRIG()
        {
            // If parsing fails, FreonList stays null and every lookup returns its failure result.
            try
            {
                var serial = new DataContractSerializer(typeof(List<XML_T_FREON>));
                byte[] byteArray = Encoding.UTF8.GetBytes(ResourceStrings.T_FREON);
                MemoryStream stream = new MemoryStream(byteArray);
                XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
                FreonList = (List<XML_T_FREON>)serial.ReadObject(reader);
                stream.Dispose();
            }
            catch
            {
            }
        }

        private static XML_T_FREON_REFRIG m_Instance = null;

        [DataMember()]
        internal List<XML_T_FREON> FreonList { get; set; }

        internal static XML_T_FREON_REFRIG GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new XML_T_FREON_REFRIG();
            }
            return m_Instance;
        }

        internal List<XML_T_FREON> getData()
        {
            return FreonList;
        }

        /// <summary>
        /// Returns the first refrigerant whose DESCR equals name, or null.
        /// </summary>
        internal XML_T_FREON FindFreon(string name)
        {
            try
            {
                foreach (var item in FreonList.Where(x => x.DESCR == name))
                {
                    return item;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// The refrigerant's COEFF_CT, or 0 when the refrigerant is unknown.
        /// </summary>
        internal double GetFreonValue(string fluidCode)
        {
            XML_T_FREON freon = FindFreon(fluidCode);
            return freon == null ? 0 : freon.COEFF_CT;
        }
    }
}
