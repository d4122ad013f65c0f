using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
//THESE CLASSES ARE THE ONES THAT HELP IN THE SERIALIZATION / DESERIALIZATION TO MANAGE
//ALL XML OPERATIONS
namespace welveVia {
    //TABLE T_FLUID_TYPE
    [DataContract]
    internal sealed class XML_T_FLUID_TYPE {
        /// <summary>
        /// DATA MEMBER NAMES BECOME THE XML ELEMENT NAMES, SO RENAMING A PROPERTY STOPS MATCHING
        /// XML WRITTEN UNDER THE OLD NAME. INTERNAL MEMBERS ARE STILL SERIALIZED BECAUSE THEY CARRY
        /// DATAMEMBER.
        /// </summary>
        [DataMember] internal int ID {get; set; }
        [DataMember] internal string FLUID_TYPE_CODE { get; set; }
        [DataMember] internal bool Default { get; set; }
        [DataMember] internal int ILIQ { get; set; }
    }

    //TABLE T_OPT_HDR_DET_SIZE OR HDR_SELECT
    [DataContract]
    internal sealed class XML_T_HDR_SELECT {
        [DataMember] internal int OP_HDR_SZ_ID { get; set; }
        [DataMember] internal double MAX_F_FL { get; set; }
        [DataMember] internal double Active { get; set; }
    }
}
