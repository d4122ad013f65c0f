/*
 * Declares the values that a ResVariables instance carries through data-contract serialization, as
 * one flat list of properties. Most are doubles, with a few strings, one bool and one int. Five
 * members hold nested XML_T_* objects instead of numbers. No member computes anything: each
 * property only stores what is assigned to it or read back in. Four of the nested-object
 * properties read and write named fields rather than compiler-generated storage, so changing
 * either the property or the field changes the other.
 */
namespace welveVia
{
    using System.Runtime.Serialization;

    internal sealed partial class ResVariables
    {
        /// <summary>
        /// Without an explicit Name, [DataMember] uses the property name as the element name.
        /// Renaming any property in this file therefore changes the serialized form, and data
        /// written under the old name no longer fills the new one. DataContractSerializer reads and
        /// writes non-public members that carry this attribute, so internal visibility does not
        /// keep them out.
        /// </summary>
        [DataMember]
        internal double TM_TE_PM { get; set; }

        [DataMember]
        internal double TU_TE_PM { get; set; }

        [DataMember]
        internal double TM_TE_LV { get; set; }

        [DataMember]
        internal double TU_TE_LV { get; set; }

        [DataMember]
        internal double T_TE_LV1 { get; set; }

        [DataMember]
        internal double T_TE_LV3 { get; set; }

        [DataMember]
        internal double T_TE_LV4 { get; set; }

        [DataMember]
        internal double T_TE_LV5 { get; set; }

        [DataMember]
        internal double T_TE_LV7 { get; set; }

        [DataMember]
        internal double T_TE_LV8 { get; set; }

        [DataMember]
        internal double T_TE_LV9 { get; set; }

        [DataMember]
        internal double T_HD_PM3 { get; set; }

        [DataMember]
        internal double T_HD_LV8 { get; set; }

        [DataMember]
        internal double T_FM_COMB { get; set; }

        [DataMember]
        internal double TU_FM_PM { get; set; }

        [DataMember]
        internal double TM_FM_PM { get; set; }

        [DataMember]
        internal double TU_FM_LV { get; set; }

        [DataMember]
        internal double TM_FM_LV { get; set; }

        [DataMember]
        internal double T_FM_TR1 { get; set; }

        [DataMember]
        internal double T_FM_PO1 { get; set; }

        [DataMember]
        internal double T_FM_AS1 { get; set; }

        [DataMember]
        internal double T_FM_TR2 { get; set; }

        [DataMember]
        internal double T_FM_PO2 { get; set; }

        [DataMember]
        internal double T_FM_AS2 { get; set; }

        [DataMember]
        internal double T_FM_TR3 { get; set; }

        [DataMember]
        internal double T_FM_PO3 { get; set; }

        [DataMember]
        internal double T_FM_AS3 { get; set; }

        [DataMember]
        internal double T_FM_TR4 { get; set; }

        [DataMember]
        internal double T_FM_PO4 { get; set; }

        [DataMember]
        internal double T_FM_AS4 { get; set; }

        /// <summary>
        /// When a member is absent on read, it is not required, so deserialization leaves its
        /// default. A double that was never written therefore comes back as 0, and that cannot be
        /// told apart from a real zero.
        /// </summary>
        [DataMember]
        internal double K_PK { get; set; }

        [DataMember]
        internal double TU_PK_PM { get; set; }

        [DataMember]
        internal double TM_PK_PM { get; set; }

        [DataMember]
        internal double TU_PK_LV { get; set; }

        [DataMember]
        internal double TM_PK_LV { get; set; }

        [DataMember]
        internal double T_PK_PM { get; set; }

        [DataMember]
        internal double T_PK_LV2 { get; set; }

        [DataMember]
        internal double T_PK_LV3 { get; set; }

        [DataMember]
        internal double T_PK_LV4 { get; set; }

        [DataMember]
        internal double T_PK_LV5 { get; set; }

        [DataMember]
        internal double T_PK_LV6 { get; set; }

        [DataMember]
        internal double T_PK_LV7 { get; set; }

        [DataMember]
        internal double T_PK_LV1 { get; set; }

        [DataMember]
        internal double OP_MONO { get; set; }

        [DataMember]
        internal double DM_LG_TU_MC { get; set; }

        [DataMember]
        internal double DM_LG_TU_ML { get; set; }

        [DataMember]
        internal double NU_M014 { get; set; }

        [DataMember]
        internal double NU_M015 { get; set; }

        [DataMember]
        internal double NU_M016 { get; set; }

        [DataMember]
        internal double NU_M017 { get; set; }

        [DataMember]
        internal double GR_M010 { get; set; }

        [DataMember]
        internal double GR_M014 { get; set; }

        /// <summary>
        /// The getter and setter go straight to tubeExpansion. The serializer reads and writes that
        /// field through this property, so code that assigns the field directly affects what is
        /// serialized. Assigning null here also clears the field.
        /// </summary>
        [DataMember]
        internal XML_T_MANDRINATURA MANDRINATURA
        {
            get { return tubeExpansion; }
            set { tubeExpansion = value; }
        }

        /// <summary>
        /// Backed by tubeMachiningA, while the next property is backed by tubeMachiningB. The two
        /// share a type but keep separate storage, so setting one leaves the other unchanged unless
        /// both are given the same instance.
        /// </summary>
        [DataMember]
        internal XML_T_LAV_TUBO LAV_TUBO_MA_TUBI_Y
        {
            get { return tubeMachiningA; }
            set { tubeMachiningA = value; }
        }

        /// <summary>
        /// Forwards to tubeMachiningB, so reads and writes through this property and through that
        /// field always see the same object.
        /// </summary>
        [DataMember]
        internal XML_T_LAV_TUBO LAV_TUBO_MA_HP_PT_Y
        {
            get { return tubeMachiningB; }
            set { tubeMachiningB = value; }
        }

        /// <summary>
        /// Unlike the two XML_T_LAV_TUBO properties above it, this one is auto-implemented, so its
        /// value can be reached only through the property itself.
        /// </summary>
        [DataMember]
        internal XML_T_LAV_TUBO LAV_TUBO_MA_HP_ST_Y { get; set; }

        /// <summary>
        /// Forwards to pressData. As with the other field-backed members, an object deserialized
        /// without this element keeps whatever pressData holds after construction.
        /// </summary>
        [DataMember]
        internal XML_T_PRESSA PRESSA
        {
            get { return pressData; }
            set { pressData = value; }
        }

        /// <summary>
        /// Without an Order setting, data members are written in alphabetical order of name, not in
        /// the order declared here. Moving properties between partial files or reordering them in
        /// this file does not change the serialized layout.
        /// </summary>
        [DataMember]
        internal double TOTALE_STD { get; set; }

        [DataMember]
        internal double TOTALE_PO { get; set; }

        [DataMember]
        internal double TOTALE_SP { get; set; }

        [DataMember]
        internal double MAX_INTERAX_CURVA_CORTA { get; set; }

        [DataMember]
        internal double MAX_INTERAX_CURVA_LUNGA { get; set; }

        [DataMember]
        internal double NTE { get; set; }

        [DataMember]
        internal double FO_STD { get; set; }

        [DataMember]
        internal double FO_PO { get; set; }

        [DataMember]
        internal double TUBO_DRITTO { get; set; }

        [DataMember]
        internal double CONSUMO_NASTRO_X_RANGO { get; set; }

        [DataMember]
        internal double NU_RIV1 { get; set; }

        [DataMember]
        internal double NU_RIV2 { get; set; }

        [DataMember]
        internal double NU_RIV3 { get; set; }

        [DataMember]
        internal double NU_RIV4 { get; set; }

        [DataMember]
        internal double NU_RIV5 { get; set; }

        [DataMember]
        internal double NU_RIV6 { get; set; }

        [DataMember]
        internal double NU_RIV7 { get; set; }

        [DataMember]
        internal double NU_RIV8 { get; set; }

        [DataMember]
        internal double K_FM { get; set; }

        [DataMember]
        internal double NU_MAN_FF { get; set; }

        [DataMember]
        internal double NU_FL_16 { get; set; }

        [DataMember]
        internal double NU_VICT { get; set; }

        [DataMember]
        internal double NU_BO_OT { get; set; }

        [DataMember]
        internal double NU_VT_OT { get; set; }

        [DataMember]
        internal double NU_TB_MZ { get; set; }

        [DataMember]
        internal double DM_Z_IAX_SL_ST { get; set; }

        [DataMember]
        internal double DM_ZAX_M { get; set; }

        /// <summary>
        /// The string members come back null, not empty, when their element is missing. Any code
        /// that reads them must allow for null.
        /// </summary>
        [DataMember]
        internal string PN_OTH_JT { get; set; }

        [DataMember]
        internal string PN_STR_JT { get; set; }

        [DataMember]
        internal string PN_DADO_M6 { get; set; }

        [DataMember]
        internal string PN_VITE_M6 { get; set; }

        [DataMember]
        internal string PN_VITE_M8 { get; set; }

        [DataMember]
        internal string PN_DADO_M8 { get; set; }

        [DataMember]
        internal double MA_TU_SCA { get; set; }

        [DataMember]
        internal double PREZZO1A { get; set; }

        [DataMember]
        internal double PREZZO1B { get; set; }

        [DataMember]
        internal double PREZZO1C { get; set; }

        [DataMember]
        internal double PREZZO1D { get; set; }

        [DataMember]
        internal double LISTINO { get; set; }

        [DataMember]
        internal double NU_GOLF6 { get; set; }

        [DataMember]
        internal double CO_TRASP { get; set; }

        [DataMember]
        internal double NU_IMB_TRUCK { get; set; }

        [DataMember]
        internal double CO_TRUCK { get; set; }

        [DataMember]
        internal double MAGG_PERC { get; set; }

        [DataMember]
        internal double ORE_UT { get; set; }

        [DataMember]
        internal double SP_LAM_DP { get; set; }

        /// <summary>
        /// Of this pair, only the first is a string; the neighbouring SP_ members are doubles.
        /// Values read here keep their text exactly as written, with no numeric parsing.
        /// </summary>
        [DataMember]
        internal string PN_LAM_DP { get; set; }

        [DataMember]
        internal double SP_LAM_PG { get; set; }

        [DataMember]
        internal double NU_IMB_BATCH { get; set; }

        /// <summary>
        /// A missing element leaves this false, so an absent value and an explicit false look the
        /// same after deserialization.
        /// </summary>
        [DataMember]
        internal bool LANCIO_PREL_OK { get; set; }

        [DataMember]
        internal double NALIM_PREL { get; set; }

        [DataMember]
        internal double DPCOLL_PREL { get; set; }

        [DataMember]
        internal double DPR_PREL { get; set; }

        [DataMember]
        internal double DCOLLINT_PREL { get; set; }

        [DataMember]
        internal double OP_PRESSP { get; set; }

        [DataMember]
        internal double OP_PRESSM { get; set; }

        [DataMember]
        internal double OP_PRESSG { get; set; }

        /// <summary>
        /// The only int member in the list. XML text such as "1.5", which would load into the
        /// double members, fails to parse here and makes deserialization throw.
        /// </summary>
        [DataMember]
        internal int OP_H_L { get; set; }

        /// <summary>
        /// The last three members are strings. Like the other strings, they are null until assigned
        /// or read in.
        /// </summary>
        [DataMember]
        internal string ID_OFFSET_DR { get; set; }

        [DataMember]
        internal string ID_OFFSET_PG1 { get; set; }

        [DataMember]
        internal string ID_OFFSET_PG2 { get; set; }
    }
}
