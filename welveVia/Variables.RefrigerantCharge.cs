/*
 * Holds one part of the shared Variables state as auto-properties, mostly numbers plus a few
 * strings, a flag, a calculator reference and a small enum. Every property except REFRIG carries a
 * DataMember attribute. Some of those attributes set an explicit Name, so the serialized key
 * differs from the C# property name.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Holders;

namespace welveVia
{
    internal sealed partial class Variables
    {
        /// <summary>
        /// Undefined uses a large negative value so it cannot be mistaken for the two defined
        /// options, 1 and 2.
        /// </summary>
        internal enum CoilMode { Undefined = -999999, Option1 = 1, Option2 = 2 }
        [DataMember]
        internal string DESCR_NOZZLE_S { get; set; }
        [DataMember]
        internal double DI_NUM_CAP_S { get; set; }
        [DataMember]
        internal double DI_NUM_CAP_I { get; set; }
        [DataMember]
        internal double NU_COLL1 { get; set; }
        [DataMember]
        internal double VEL_CAP { get; set; }
        [DataMember]
        internal double VOL_CAP { get; set; }
        [DataMember]
        internal double CHARGE_CAP { get; set; }
        [DataMember]
        internal double DM_D_AT_DIST1 { get; set; }
        [DataMember]
        internal double DM_D_AT_DIST_I { get; set; }
        [DataMember]
        internal string DM_AT_DIST_I { get; set; }
        [DataMember]
        internal double DM_D_DIST_I { get; set; }
        [DataMember]
        internal string DM_AT_DIST_S { get; set; }
        [DataMember]
        internal double DM_D_AT_DIST_S { get; set; }
        [DataMember]
        internal double DM_D_DIST_S { get; set; }
        [DataMember]
        internal double VOL_AT_DIST { get; set; }
        [DataMember]
        internal double CHARGE_ATT_DIST { get; set; }
        [DataMember]
        internal double VOL_CIRC { get; set; }
        /// <summary>
        /// The explicit Name keeps the serialized key as "VOL_TOT" while code refers to
        /// VolumeTotal; renaming the property does not change the key.
        /// </summary>
        [DataMember(Name = "VOL_TOT")]
        internal double VolumeTotal { get; set; }
        [DataMember]
        internal double CHARGE_CIRC { get; set; }
        [DataMember]
        internal double OP_VENT { get; set; }
        [DataMember]
        internal string NAMER { get; set; }
        /// <summary>
        /// From here the properties go by descriptive C# names but serialize under short keys: T,
        /// TBB, TDW, P, H, HBB, S and X.
        /// </summary>
        [DataMember(Name = "T")]
        internal double Temperature { get; set; }
        [DataMember(Name = "TBB")]
        internal double BubbleTemperature { get; set; }
        [DataMember]
        internal double TMP { get; set; }
        [DataMember(Name = "TDW")]
        internal double DewTemperature { get; set; }
        /// <summary>
        /// The property is Pressure2, but its serialized key is just "P".
        /// </summary>
        [DataMember(Name = "P")]
        internal double Pressure2 { get; set; }
        [DataMember(Name = "H")]
        internal double Enthalpy { get; set; }
        [DataMember(Name = "HBB")]
        internal double BubbleEnthalpy { get; set; }
        [DataMember(Name = "S")]
        internal double Entropy { get; set; }
        [DataMember(Name = "X")]
        internal double Quality { get; set; }
        /// <summary>
        /// Unlike the other members, this property has no DataMember attribute.
        /// </summary>
        internal CoilCalculator3 REFRIG { get; set; }
        [DataMember]
        internal bool CIRC_SYM { get; set; }
    }
}
