using Holders;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Text;

namespace welveVia
{
    [DataContract()]
    internal sealed class XML_T_UM
    {
        private static XML_T_UM instance = null;

        /// <summary>
        /// Lazily created on the first call. Every later call returns the same object.
        /// </summary>
        internal static XML_T_UM GetInstance()
        {
            if (instance == null)
            {
                instance = new XML_T_UM();
            }
            return instance;
        }

        /// <summary>
        /// Decrypts the embedded XML and deserializes the unit list. On any failure UnitList
        /// stays null.
        /// </summary>
        private XML_T_UM()
        {
            try
            {
                DataContractSerializer ser = new DataContractSerializer(typeof(List<XML_UnitM>));
                byte[] xmlCore = Cipher.Invoke(Encoding.UTF8, InstanceHolder1368.Call());
                var mm = new MemoryStream(xmlCore);
                XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(mm, new XmlDictionaryReaderQuotas());
                this.UnitList = (List<XML_UnitM>)ser.ReadObject(reader);
                mm.Close();
            }
            catch
            {
            }
        }
        internal List<XML_UnitM> UnitList { get; set; }
    }
}
