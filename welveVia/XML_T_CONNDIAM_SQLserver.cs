/*
 * Loads connection-diameter records from an embedded XML resource into one lazily created shared
 * instance, and looks a record up by matching it against unit records from XML_T_UM. GetInstance
 * builds the instance on first call, and FindConnDiam queries its list. Errors during loading or
 * lookup are swallowed, so ConnDiamList can stay null and lookups then return null.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Data;

namespace welveVia
{
    [DataContract]
    internal sealed class XML_T_CONNDIAMS
    {        
        /// <summary>
        /// Reads the resource text as ASCII bytes, so any non-ASCII character becomes '?' before
        /// XML parsing; any exception leaves ConnDiamList null.
        /// </summary>
        private XML_T_CONNDIAMS()
        {
            try
            {
                var ser = new DataContractSerializer(typeof(List<XML_T_CONNDIAM>));
                byte[] data;
                data =Encoding.ASCII.GetBytes( Inizio.Properties.Resources.xmlConnDiam);
                var stream = new MemoryStream(data);
                var reader =
                XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
                this.ConnDiamList = (List<XML_T_CONNDIAM>)ser.ReadObject(reader);
                stream.Close();
            }
            catch { }
        }
        static XML_T_CONNDIAMS cDict = null;
        
        internal List<XML_T_CONNDIAM> ConnDiamList {get;set;}
        internal static XML_T_CONNDIAMS GetInstance()
        {
            // Built on the first call and returned unchanged after that.
            if (cDict == null)
            {
                cDict = new XML_T_CONNDIAMS();
            }
            return cDict;
        }
        internal XML_T_CONNDIAM FindConnDiam(string connFamily, string connDiam)
        {
            try
            {
                XML_T_UM myXMLUM = XML_T_UM.GetInstance();
                // Pairs each diameter record with every unit record that has the same plant id,
                // then keeps pairs whose Val equals connDiam, whose UM equals the unit's ID, and
                // whose unit Val equals connFamily. For example, a record {Val "1/2", UM 3,
                // IDPLANT 1} matches the unit {ValPLANT 1, ID 3, Val "NPT"} for
                // FindConnDiam("NPT", "1/2").
                var myList = this.ConnDiamList.Join(
                    myXMLUM.UMList,
                    c => c.IDPLANT,
                    p => p.ValPLANT, (c, p) => new { T_CONNDIAM = c, T_UM = p })
                    .Where(c => c.T_CONNDIAM.Val == connDiam && c.T_CONNDIAM.UM == c.T_UM.ID && c.T_UM.Val == connFamily)
                    .Select(c => new
                    {
                        c.T_CONNDIAM
                    });
                // Returns the first match in join order, or null if nothing matches.
                foreach(var item in myList)
                {
                    return item.T_CONNDIAM;
                }
            }
            catch
            {
            }
            return null;
        }
        
    }

    [DataContract]
    internal sealed class XML_T_CONNDIAM
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cUM;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cVal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double cValoreReale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cIDPLANT;

        /// <summary>
        /// DataMember on internal properties lets DataContractSerializer fill them even though they
        /// are not public.
        /// </summary>
        [DataMember]
        internal int UM { get { return cUM; } set { cUM = value; } }
        [DataMember]
        internal string Val { get { return cVal; } set { cVal = value; } }
        [DataMember]
        internal double ValoreReale { get { return cValoreReale; } set { cValoreReale = value; } }
        [DataMember]
        internal int IDPLANT { get { return cIDPLANT; } set { cIDPLANT = value; } }
    }

}
