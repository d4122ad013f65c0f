using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Data; // needed for Datatable
using System.IO;
using System.Data.SqlClient;

// Newtonsoft.Json, commands to read from a file or write into a file
using Newtonsoft.Json; // to be able to serialize the objects
using Newtonsoft.Json.Linq;

using System.Runtime.Serialization.Json;

// all the new classes come here
using System.Runtime.Serialization;


namespace welveVia
{
    // defined wit http://xmltocsharp.azurewebsites.net/
    [DataContract]
    sealed class XML_T_HDRS_SELECT
    {
        static XML_T_HDRS_SELECT _instanceHDR = null;

        /// <summary>
        /// Builds HDRList from the embedded header XML string. A parse failure is swallowed and
        /// leaves HDRList null.
        /// </summary>
        private XML_T_HDRS_SELECT()
        {
            try
            {
                DataContractSerializer ser = new DataContractSerializer(typeof(List<XML_T_HDR_SELECT>));
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(dorretixXML.xmlANSIH);
                MemoryStream stream1 = new MemoryStream(buffer);
                System.Xml.XmlDictionaryReaderQuotas quotas = new System.Xml.XmlDictionaryReaderQuotas();
                XmlDictionaryReader reader =
                        XmlDictionaryReader.CreateTextReader(stream1, quotas);
                this.HDRList = (List<XML_T_HDR_SELECT>)ser.ReadObject(reader);
                stream1.Close();
            }
            catch { }
        }
        // this is a singleton
        internal static XML_T_HDRS_SELECT GetInstance()
        {
            // Create static instance of Singleton class
            if (_instanceHDR == null)
            {
                // Created on the first call and reused afterwards, so the XML is parsed only once.
                _instanceHDR = new XML_T_HDRS_SELECT();
            }
            return _instanceHDR;
        }

        // is a list and contains all of the headers
        [DataMember]
        internal List<XML_T_HDR_SELECT> HDRList
        {
            get;
            set;
        }

        /// <summary>
        /// returns the ANSI Code based on it's diameter
        /// Elaborates 26359
        /// </summary>
        /// <param name="p">the diameter of the HDR</param>
        /// <returns></returns>
        internal int SelectHdrIndex(double p)
        {
            // This value is returned only when no header with LN_ID 26359 exists at all.
            int retValue = 26358;
            try
            {
                // show the string of the selected item
                IEnumerable<XML_T_HDR_SELECT> query = from xmlhdr in this.HDRList
                                                      where xmlhdr.MAX_F_FL >= p && 
                                                      xmlhdr.Active == 26359
                                                      orderby xmlhdr.MAX_F_FL 
                                                      select xmlhdr;
                // there must be only one but still we iterate
                foreach (var item in query)
                {
                    // Ascending order makes this the smallest diameter that is at least p. With
                    // diameters 2, 4 and 6, both p = 3.5 and p = 4 give the code of 4.
                    return item.OP_HDR_SZ_ID;
                }
            }
            catch { }

            // otherwise return the biggest one
            if(retValue == 26358) {
                // No header is large enough, so the largest one is taken instead. With diameters
                // 2, 4 and 6, p = 7 gives the code of 6.
                IEnumerable<XML_T_HDR_SELECT> query = from xmlhdr in this.HDRList
                                                      where xmlhdr.Active == 26359
                                                      orderby xmlhdr.MAX_F_FL descending
                                                      select xmlhdr;
                // there must be only one but still we iterate
                foreach (var item in query)
                {
                    return item.OP_HDR_SZ_ID;
                }
            }
        return retValue; // return the first HDr 
    }
    }
}
