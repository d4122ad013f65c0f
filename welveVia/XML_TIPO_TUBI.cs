using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using welveVia.Properties;

namespace welveVia
{
    [DataContract]
    internal sealed class XML_TIPO_TUBI
    {
        internal System.Collections.Generic.List<welveVia.XML_TIPO_TUBO> XmlTipoTuboColletore { get; set; }
        private XML_TIPO_TUBI()
        {
            try
            {
                var serializer = new DataContractSerializer(typeof(List<XML_TIPO_TUBO>));
                byte[] xmlBytes = Convert.FromBase64String(Resources.tipotubi);
                var strm = new MemoryStream(xmlBytes);
                XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(strm, new XmlDictionaryReaderQuotas());
                // If decoding or deserialization throws, the empty catch leaves XmlTipoTuboColletore null.
                XmlTipoTuboColletore = (List<XML_TIPO_TUBO>)serializer.ReadObject(reader);
                strm.Dispose();
            }
            catch
            {
            }
        }
        private static XML_TIPO_TUBI __Instance = null;
        /// <summary>
        /// Built on the first call and then reused; a failed load is kept too, so a null XmlTipoTuboColletore
        /// is never retried.
        /// </summary>
        internal static XML_TIPO_TUBI GetInstance()
        {
            if (__Instance == null)
            {
                __Instance = new XML_TIPO_TUBI();
            }
            return __Instance;
        }
    }
}
