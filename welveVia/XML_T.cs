/*
 * Loads a list of nozzle records once from an embedded XML resource and answers lookups on it. The
 * single XML_T_NOZZLES object is made on the first call to Instance, whose private constructor
 * deserializes the resource text into NozzleList with DataContractSerializer; later calls reuse
 * that list. FilterNozzles then picks the records whose BODY matches a model and turns each into a
 * display string. XML_T_NOZZLE is the record type, one object per entry in the resource.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.IO;
using System.Xml;
using welveVia.Properties;

namespace welveVia {
	[DataContract]
	internal sealed class XML_T_NOZZLES
	{
		/// <summary>
		/// Shared object created lazily by Instance; it stays null until the first call, after
		/// which the same list serves every later lookup in the process.
		/// </summary>
		private static XML_T_NOZZLES instance = null;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<XML_T_NOZZLE> azzlelist;
		[DataMember]
		internal List<XML_T_NOZZLE> NozzleList
		{
		    get
		    {
		        return this.azzlelist;
		    }
		    set
		    {
		        this.azzlelist = value;
		    }
		}
		internal static XML_T_NOZZLES Instance()
		{
			if (instance == null)
			{
				instance = new XML_T_NOZZLES();
			}
			return instance;
		}
		
		/// <summary>
		/// Runs only once per process, through Instance; if reading or parsing the resource throws,
		/// the exception is dropped and NozzleList stays null.
		/// </summary>
		private XML_T_NOZZLES()
		{
			try
			{
                DataContractSerializer serializer = new DataContractSerializer(typeof(List<XML_T_NOZZLE>));
			    // The resource string is turned into bytes as ASCII, so any character outside that
			    // range becomes a question mark before the XML reader sees it.
			    byte[] bytes = Encoding.ASCII.GetBytes(Resources.XML_T_NOZZLES);
			    MemoryStream readerStream = new MemoryStream(bytes);
			    XmlDictionaryReader dictionaryReader = XmlDictionaryReader.CreateTextReader(readerStream, new XmlDictionaryReaderQuotas());
			    this.NozzleList = (List<XML_T_NOZZLE>)serializer.ReadObject(dictionaryReader); 
			    readerStream.Flush();
				readerStream.Close();
			}
			catch
			{}
		}
		
		/// <summary>
		/// Returns one entry per record whose BODY equals model under ordinal string equality,
		/// formatted as NOZZLE_TYPE, a spaced dash, then ID; for example a type of A with ID 3
		/// gives "A - 3". No match gives an empty list, while a null NozzleList makes Where throw
		/// and the method returns null instead.
		/// </summary>
		internal System.Collections.ArrayList FilterNozzles(string model)
		{
			try
			{
			   return new System.Collections.ArrayList(this.NozzleList.Where(c => c.BODY == model).Select(n => (n.NOZZLE_TYPE + " - " + n.ID)).ToList()); 
			}
			catch
			{
			    return null;
			}
		}
        
    }
    [DataContract]
	internal sealed class XML_T_NOZZLE
	{
        public XML_T_NOZZLE()
        {
            
        }
        
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string m_NOZZLE_TYPE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double m_D_SEDE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double m_D_ORIFICE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private double m_H_NOZZLE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int m_ID;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string m_BODY;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string m_NOZZLE_SIZE;
		
		[DataMember]
		internal string BODY
		{
		    get
		    {
		        return this.m_BODY;
		    }
		    set
		    {
		        this.m_BODY = value;
		    }
		}
		[DataMember]
		internal double D_ORIFICE
		{
		    get
		    {
		        return this.m_D_ORIFICE;
		    }
		    set
		    {
		        this.m_D_ORIFICE = value;
		    }
		}
		[DataMember]
		internal double D_SEDE
		{
		    get
		    {
		        return this.m_D_SEDE;
		    }
		    set
		    {
		        this.m_D_SEDE = value;
		    }
		}
		[DataMember]
		internal double H_NOZZLE
		{
		    get
		    {
		        return this.m_H_NOZZLE;
		    }
		    set
		    {
		        this.m_H_NOZZLE = value;
		    }
		}
		[DataMember]
		internal int ID
		{
		    get
		    {
		        return this.m_ID;
		    }
		    set
		    {
		        this.m_ID = value;
		    }
		}
		[DataMember]
		internal string NOZZLE_SIZE
		{
		    get
		    {
		        return this.m_NOZZLE_SIZE;
		    }
		    set
		    {
		        this.m_NOZZLE_SIZE = value;
		    }
		}
		[DataMember]
		internal string NOZZLE_TYPE
		{
		    get
		    {
		        return this.m_NOZZLE_TYPE;
		    }
		    set
		    {
		        this.m_NOZZLE_TYPE = value;
		    }
		}
	}
}
