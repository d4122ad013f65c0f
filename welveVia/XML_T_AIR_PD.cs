/*
 * Loads air PD geometry records once from an embedded XML resource and reads one record's values
 * out by material type. Instance creates the single XML_T_AIR_PD on its first call, and the
 * private constructor deserializes the resource into GeometriesAirPDList; a failure there is
 * swallowed and leaves the list null. BuildDictionary filters that list by MAT_TYPE and copies the
 * chosen record's fields into a dictionary keyed by field name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml;
using System.IO;
using welveVia.Properties;

namespace welveVia {
	[DataContract]
	internal sealed class XML_T_AIR_PD
	{
		private static XML_T_AIR_PD instance = null;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<XML_AIR_PD> geola;
		internal List<XML_AIR_PD> GeometriesAirPDList
		{
		    get
		    {
		        return this.geola;
		    }
		    set
		    {
		        this.geola = value;
		    }
		}

		internal static XML_T_AIR_PD Instance()
		{
			if (instance == null)
			{
				instance = new XML_T_AIR_PD();
			}
			return instance;
		}
		
		private XML_T_AIR_PD()
		{
			try
			{
				DataContractSerializer serializer = new DataContractSerializer(typeof(List<XML_AIR_PD>));
				// ASCII encoding turns any non-ASCII character of the resource into a question
				// mark before parsing.
				byte[] bytes = Encoding.ASCII.GetBytes(Resources.XML_T_AIR_PD);
                MemoryStream readerStream = new MemoryStream(bytes);
                XmlDictionaryReader dictionaryReader = XmlDictionaryReader.CreateTextReader(readerStream, new XmlDictionaryReaderQuotas());
                this.GeometriesAirPDList = (List<XML_AIR_PD>)serializer.ReadObject(dictionaryReader);
                readerStream.Flush();
				readerStream.Close();
			}
			catch(Exception)
			{
			}
		}
		
		/// <summary>
		/// Every key is written again for each matching record, so with two records of the same
		/// MAT_TYPE the dictionary holds the second one's values, and with no match it stays empty.
		/// Any exception, such as Where being given a null list, is caught and the dictionary is
		/// returned as far as it was filled, which may be empty.
		/// </summary>
		internal Dictionary<string, object> BuildDictionary(string typeOfMaterial, string column)
		{
		    var vars = new{
		        typeOfMaterial = typeOfMaterial,
		        column = column
		    };

			Dictionary<string, object> ret = new Dictionary<string, object>();
			
			try
			{
                var dict = from list_interna in this.GeometriesAirPDList.Where(c => c.MAT_TYPE == vars.typeOfMaterial)
                           select new {
                               ELEMENT_TAG = list_interna.ELEMENT_TAG,
                               ELEMENT_TAG_ROOT = list_interna.ELEMENT_TAG_ROOT,
                               MAT_TYPE = list_interna.MAT_TYPE,
                               SDT1 = list_interna.SDT1,
                               MODN = list_interna.MODN,
                               REMI = list_interna.REMI,
                               ALETTE_MIN = list_interna.ALETTE_MIN,
                               LATMIN = list_interna.LATMIN,
                               ALETTE_MAX = list_interna.ALETTE_MAX,
                               ALETTE_LIST = list_interna.ALETTE_LIST,
                               PRESSIONE_TEST = list_interna.PRESSIONE_TEST                               
                             };
							 
				// Keys mirror the projected field names exactly, so callers must look values up by
				// those strings.
				foreach (var d in dict)
				{
                   ret["ELEMENT_TAG"] = d.ELEMENT_TAG;
                   ret["ELEMENT_TAG_ROOT"] = d.ELEMENT_TAG_ROOT;
                   ret["MAT_TYPE"] = d.MAT_TYPE;
                   ret["SDT1"] = d.SDT1;
                   ret["MODN"] = d.MODN;
                   ret["REMI"] = d.REMI;
                   ret["ALETTE_MIN"] = d.ALETTE_MIN;
                   ret["LATMIN"] = d.LATMIN;
                   ret["ALETTE_MAX"] = d.ALETTE_MAX;
                   ret["ALETTE_LIST"] = d.ALETTE_LIST;
                   ret["PRESSIONE_TEST"] = d.PRESSIONE_TEST;
				}			
			}
			catch (Exception)
			{
			}
			return ret;
		}
	}
}
