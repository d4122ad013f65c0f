/*
 * One entry of the list that XML_TIPO_TUBI deserializes; its three DataMember properties are read
 * by DataContractSerializer.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    [DataContract]
    internal sealed class XML_TIPO_TUBO
    {
        internal XML_TIPO_TUBO()
        {
            // DataContractSerializer skips constructors, so these defaults apply only to entries
            // created with new.
            this.ID = Holders.EmbeddedDataReader.ReadInt32(97832);
            this.IDGEOMETRY = Holders.EmbeddedDataReader.ReadInt32(97836);
            this.OP_TUB_SUR = "";
        }
        [DataMemberAttribute()] internal int ID { get; set; }
        [DataMemberAttribute()] internal string OP_TUB_SUR { get; set; }
        [DataMemberAttribute()] internal int IDGEOMETRY { get; set; }

    }
}
