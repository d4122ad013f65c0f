using System;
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
    sealed class XML_T_FLUID_TYPES
    {
        static XML_T_FLUID_TYPES _instanceFLUIDS = null;

        /// <summary>
        /// Builds the list from the embedded fluid XML string. Any parse failure is swallowed, so
        /// FluidsTypeList stays null and both lookups below then return their defaults.
        /// </summary>
        private XML_T_FLUID_TYPES()
        {
            try
            {
               DataContractSerializer ser = new DataContractSerializer(typeof(List<XML_T_FLUID_TYPE>));
                // The serializer reads from a stream, so the string is turned into UTF-8 bytes
                // first.
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(dorretixXML.xmlFLUIDS);
                MemoryStream stream1 = new MemoryStream(buffer);
                System.Xml.XmlDictionaryReaderQuotas quotas = new System.Xml.XmlDictionaryReaderQuotas();
                XmlDictionaryReader reader =
                        XmlDictionaryReader.CreateTextReader(stream1, quotas);
                this.FluidsTypeList = (List<XML_T_FLUID_TYPE>)ser.ReadObject(reader);
                stream1.Close();
            }
            catch { }
        }
        // this is a singleton
        internal static XML_T_FLUID_TYPES GetInstance()
        {
            // Create static instance of Singleton class
            if (_instanceFLUIDS == null)
            {
                // Created on the first call and reused afterwards, so the XML is parsed only once.
                _instanceFLUIDS = new XML_T_FLUID_TYPES();
            }
            return _instanceFLUIDS;
        }

        // is a list and contains all of the fluid types
        [DataMember]
        internal List<XML_T_FLUID_TYPE> FluidsTypeList
        {
            get;
            set;
        }

        /// <summary>
        ///  return a Fluide name based on it's number
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        internal string FindName(int p)
        {
            try
            {
                // show the string of the selected item
                IEnumerable<XML_T_FLUID_TYPE> query = from xmlfld in this.FluidsTypeList
                                                      where xmlfld.ILIQ == p
                                                      select xmlfld;
                // must be only one but still we iterate
                foreach (var item in query)
                {
                    // Returns the first match with surrounding spaces removed. A null name is
                    // caught below and gives "".
                    return item.FLUID_TYPE_CODE.Trim();
                }
            }
            catch { }
            // Reached when no fluid has this sequence number or the list could not be read.
            return "";
        }

        /// <summary>
        ///   Returns the Dynapar number  from the fluid name
        /// </summary>
        /// <param name="p">FLUID NAME</param>
        /// <returns></returns>
        internal int FindValue(int p)
        {
            // With a match this method returns p itself, so FindValue(7) gives 7 if sequence 7
            // exists and -1 otherwise.
            int retValue = -1;
            try
            {
                // show the string of the selected item
                IEnumerable<XML_T_FLUID_TYPE> query = from xmlfld in this.FluidsTypeList
                                                      where xmlfld.ILIQ == p
                                                      select xmlfld;
                // must be only one but still we iterate
                foreach (var item in query)
                {
                    return item.ILIQ;
                }
            }
            catch { }

            return retValue;
        }
    }
}
