/*
 * Declares the floating-point members of Variables that the data-contract serializers read and
 * write. Each member is mapped to an external element name by DataMember. The properties hold no
 * logic: values only pass between the serialized form and callers through auto-implemented getters
 * and setters. Most members give Name explicitly, so the C# identifier and the serialized name are
 * independent. Because Variables is partial, the serializer sees the members from every part as
 * one contract, so serialized names must be unique across all parts.
 */
using System.Runtime.Serialization;
namespace welveVia
{
    internal sealed partial class Variables
    {

        /// <summary>
        /// The Name string, not the property name, is what appears in the serialized data. Renaming
        /// TmSmPm4 is therefore harmless, but editing "TM_SM_PM4" changes the contract. Data
        /// serialized under the old name would then no longer bind to this property on read. Name
        /// matching is case-sensitive.
        /// </summary>
        [DataMember(Name = "TM_SM_PM4")]
        internal double TmSmPm4 { get; set; }

        [DataMember(Name = "TU_SM_PM1")]
        internal double TuSmPm1 { get; set; }

        [DataMember(Name = "TU_SM_PM2")]
        internal double TuSmPm2 { get; set; }

        [DataMember(Name = "TU_SM_PM3")]
        internal double TuSmPm3 { get; set; }

        [DataMember(Name = "TU_SM_PM4")]
        internal double TuSmPm4 { get; set; }

        [DataMember(Name = "TM_SM_LV1")]
        internal double TmSmLv1 { get; set; }

        [DataMember(Name = "TM_SM_LV2")]
        internal double TmSmLv2 { get; set; }

        [DataMember(Name = "TM_SM_LV3")]
        internal double TmSmLv3 { get; set; }

        [DataMember(Name = "TM_SM_LV4")]
        internal double TmSmLv4 { get; set; }

        [DataMember(Name = "TU_SM_LV1")]
        internal double TuSmLv1 { get; set; }

        [DataMember(Name = "TU_SM_LV2")]
        internal double TuSmLv2 { get; set; }

        [DataMember(Name = "TU_SM_LV3")]
        internal double TuSmLv3 { get; set; }

        [DataMember(Name = "TU_SM_LV4")]
        internal double TuSmLv4 { get; set; }


        /// <summary>
        /// Declaration order here does not set the serialized order. Without an Order value,
        /// data-contract serializers sort members by ordinal comparison of their names. For
        /// example, "TM_SM_PM" is written before "TM_SM_PM4" because the shorter prefix sorts
        /// first, and every "TM_" name precedes every "TU_" name because 'M' is less than 'U'.
        /// </summary>
        [DataMember(Name = "TM_SM_PM")]
        internal double TmSmPm { get; set; }

        [DataMember(Name = "TU_SM_PM")]
        internal double TuSmPm { get; set; }


        [DataMember(Name = "TM_SM_LV")]
        internal double TmSmLv { get; set; }

        [DataMember(Name = "TU_SM_LV")]
        internal double TuSmLv { get; set; }


        /// <summary>
        /// IsRequired is left at its default of false. If ThFinFf's element is absent when reading,
        /// deserialization does not fail, and the property keeps whatever value the object already
        /// holds.
        /// </summary>
        [DataMember(Name = "TH_FIN_FF")]
        internal double ThFinFf { get; set; }

        [DataMember(Name = "TH_TUB_FF")]
        internal double ThTubFf { get; set; }

        [DataMember(Name = "T_HD_LV1")]
        internal double THdLv1 { get; set; }

        [DataMember(Name = "T_HD_LV2")]
        internal double THdLv2 { get; set; }

        [DataMember(Name = "T_HD_LV3")]
        internal double THdLv3 { get; set; }

        [DataMember(Name = "T_HD_LV4")]
        internal double THdLv4 { get; set; }

        [DataMember(Name = "T_HD_LV5")]
        internal double THdLv5 { get; set; }

        [DataMember(Name = "T_HD_LV6")]
        internal double THdLv6 { get; set; }

        [DataMember(Name = "T_HD_LV7")]
        internal double THdLv7 { get; set; }

        [DataMember(Name = "TM_H1_PM")]
        internal double TmH1Pm { get; set; }

        [DataMember(Name = "TM_H1_LV")]
        internal double TmH1Lv { get; set; }

        /// <summary>
        /// Ordinal sorting also puts the K_HD_OP members ahead of the T_ members in the output,
        /// since 'K' is less than 'T'. The two-digit suffixes 01 to 10 sort in numeric order only
        /// because they are zero-padded.
        /// </summary>
        [DataMember(Name = "K_HD_OP_01")]
        internal double KHdOp01 { get; set; }

        [DataMember(Name = "K_HD_OP_02")]
        internal double KHdOp02 { get; set; }

        [DataMember(Name = "K_HD_OP_03")]
        internal double KHdOp03 { get; set; }

        [DataMember(Name = "T_HD_PM1")]
        internal double THdPm1 { get; set; }

        [DataMember(Name = "T_HD_PM2")]
        internal double THdPm2 { get; set; }

        [DataMember(Name = "T_HD_PM4")]
        internal double THdPm4 { get; set; }

        [DataMember(Name = "T_HD_PM5")]
        internal double THdPm5 { get; set; }

        [DataMember(Name = "T_HD_PM6")]
        internal double THdPm6 { get; set; }

        [DataMember(Name = "T_HD_PM7")]
        internal double THdPm7 { get; set; }

        [DataMember(Name = "T_HD_PM8")]
        internal double THdPm8 { get; set; }

        [DataMember(Name = "K_HD_OP_04")]
        internal double KHdOp04 { get; set; }

        [DataMember(Name = "K_HD_OP_05")]
        internal double KHdOp05 { get; set; }

        [DataMember(Name = "K_HD_OP_06")]
        internal double KHdOp06 { get; set; }

        [DataMember(Name = "T_HD_LV11")]
        internal double THdLv11 { get; set; }

        [DataMember(Name = "T_HD_PM11")]
        internal double THdPm11 { get; set; }

        [DataMember(Name = "T_HD_LV12")]
        internal double THdLv12 { get; set; }

        [DataMember(Name = "T_HD_PM12")]
        internal double THdPm12 { get; set; }

        [DataMember(Name = "T_HD_LV13")]
        internal double THdLv13 { get; set; }

        [DataMember(Name = "T_HD_PM13")]
        internal double THdPm13 { get; set; }

        /// <summary>
        /// Numbered suffixes without padding sort as text. "T_HD_LV11" is written before "T_HD_LV2"
        /// because '1' is less than '2' at the first differing character. Code that reads the
        /// serialized form should locate elements by name rather than by position.
        /// </summary>
        [DataMember(Name = "TM_H2_PM")]
        internal double TmH2Pm { get; set; }

        [DataMember(Name = "TM_H2_LV")]
        internal double TmH2Lv { get; set; }

        [DataMember(Name = "K_HD_OP_07")]
        internal double KHdOp07 { get; set; }

        [DataMember(Name = "K_HD_OP_08")]
        internal double KHdOp08 { get; set; }

        [DataMember(Name = "K_HD_OP_09")]
        internal double KHdOp09 { get; set; }

        [DataMember(Name = "K_HD_OP_10")]
        internal double KHdOp10 { get; set; }

        [DataMember(Name = "T_HD_LV21")]
        internal double THdLv21 { get; set; }

        [DataMember(Name = "T_HD_LV22")]
        internal double THdLv22 { get; set; }

        [DataMember(Name = "T_HD_LV23")]
        internal double THdLv23 { get; set; }

        [DataMember(Name = "T_HD_LV24")]
        internal double THdLv24 { get; set; }

        [DataMember(Name = "T_HD_LV25")]
        internal double THdLv25 { get; set; }

        [DataMember(Name = "T_HD_LV26")]
        internal double THdLv26 { get; set; }

        [DataMember(Name = "T_HD_LV27")]
        internal double THdLv27 { get; set; }

        [DataMember(Name = "T_HD_LV28")]
        internal double THdLv28 { get; set; }

        [DataMember(Name = "T_HD_LV29")]
        internal double THdLv29 { get; set; }

        [DataMember(Name = "T_HD_LV30")]
        internal double THdLv30 { get; set; }

        [DataMember(Name = "T_HD_LV31")]
        internal double THdLv31 { get; set; }

        [DataMember(Name = "T_HD_LV32")]
        internal double THdLv32 { get; set; }

        [DataMember(Name = "T_HD_PM21")]
        internal double THdPm21 { get; set; }

        [DataMember(Name = "T_HD_PM22")]
        internal double THdPm22 { get; set; }

        [DataMember(Name = "T_HD_PM23")]
        internal double THdPm23 { get; set; }

        [DataMember(Name = "T_HD_PM24")]
        internal double THdPm24 { get; set; }

        [DataMember(Name = "T_HD_PM25")]
        internal double THdPm25 { get; set; }

        [DataMember(Name = "T_HD_PM26")]
        internal double THdPm26 { get; set; }

        [DataMember(Name = "T_HD_PM27")]
        internal double THdPm27 { get; set; }

        [DataMember(Name = "T_HD_PM28")]
        internal double THdPm28 { get; set; }

        [DataMember(Name = "T_HD_PM29")]
        internal double THdPm29 { get; set; }

        [DataMember(Name = "T_HD_PM30")]
        internal double THdPm30 { get; set; }

        [DataMember(Name = "T_HD_PM31")]
        internal double THdPm31 { get; set; }

        [DataMember(Name = "T_HD_PM32")]
        internal double THdPm32 { get; set; }

        [DataMember(Name = "TM_H3_PM")]
        internal double TmH3Pm { get; set; }

        [DataMember(Name = "TM_H3_LV")]
        internal double TmH3Lv { get; set; }


        /// <summary>
        /// Property and serialized names follow the same pattern: segments split at underscores and
        /// each word after the first letter lower-cased. TmVhLv maps to "TM_VH_LV". The mapping is
        /// still declared explicitly on each member, so a new property must carry its own Name to
        /// get an underscored form.
        /// </summary>
        [DataMember(Name = "TM_VH_LV")]
        internal double TmVhLv { get; set; }

        [DataMember(Name = "TU_VH_LV")]
        internal double TuVhLv { get; set; }

        [DataMember(Name = "TM_VH_PM")]
        internal double TmVhPm { get; set; }

        [DataMember(Name = "TU_VH_PM")]
        internal double TuVhPm { get; set; }

        [DataMember(Name = "T_VH_LV1")]
        internal double TVhLv1 { get; set; }

        [DataMember(Name = "T_VH_LV2")]
        internal double TVhLv2 { get; set; }

        [DataMember(Name = "T_VH_LV3")]
        internal double TVhLv3 { get; set; }

        [DataMember(Name = "T_VH_LV6")]
        internal double TVhLv6 { get; set; }

        [DataMember(Name = "T_VH_LV7")]
        internal double TVhLv7 { get; set; }


        /// <summary>
        /// Each property is an independent double. Nothing in this part links MaHdBz to MaHdSd or
        /// to any other member, and no setter checks a range. Out-of-range values read from input
        /// are stored as given.
        /// </summary>
        [DataMember(Name = "MA_HD_BZ")]
        internal double MaHdBz { get; set; }

        [DataMember(Name = "MA_HD_SD")]
        internal double MaHdSd { get; set; }

        /// <summary>
        /// Without a Name argument, the serialized name is the property name itself, "K_HAND4".
        /// Unlike the members above, renaming this property also changes the contract. In ordinal
        /// order "K_HAND4" is written before "K_HD_OP_01", since 'A' is less than 'D'.
        /// </summary>
        [DataMember]
        internal double K_HAND4 { get; set; }

        [DataMember(Name = "TU_BZ_PM")]
        internal double TuBzPm { get; set; }

        [DataMember(Name = "TM_BZ_PM")]
        internal double TmBzPm { get; set; }

        [DataMember(Name = "TU_BZ_LV")]
        internal double TuBzLv { get; set; }

        [DataMember(Name = "TM_BZ_LV")]
        internal double TmBzLv { get; set; }

        [DataMember(Name = "T_BZ_LV1")]
        internal double TBzLv1 { get; set; }

        [DataMember(Name = "T_BZ_LV2")]
        internal double TBzLv2 { get; set; }

        [DataMember(Name = "T_BZ_LV3")]
        internal double TBzLv3 { get; set; }

        [DataMember(Name = "T_BZ_LV4")]
        internal double TBzLv4 { get; set; }

        [DataMember(Name = "T_BZ_LV5")]
        internal double TBzLv5 { get; set; }

        [DataMember(Name = "T_BZ_LV6")]
        internal double TBzLv6 { get; set; }

        [DataMember(Name = "T_BZ_LV7")]
        internal double TBzLv7 { get; set; }

        [DataMember(Name = "T_BZ_LV8")]
        internal double TBzLv8 { get; set; }

        [DataMember(Name = "T_BZ_LV9")]
        internal double TBzLv9 { get; set; }

        [DataMember(Name = "T_BZ_LV10")]
        internal double TBzLv10 { get; set; }

        [DataMember(Name = "T_BZ_LV11")]
        internal double TBzLv11 { get; set; }


        /// <summary>
        /// A second member carrying the same serialized name as one of these, whether in this part
        /// or another, makes the serializer reject the type when it builds the contract. A
        /// duplicate Name is not caught by the compiler.
        /// </summary>
        [DataMember(Name = "SEZ_TB")]
        internal double SezTb { get; set; }

        [DataMember(Name = "SEZ_CO")]
        internal double SezCo { get; set; }

        [DataMember(Name = "VOL_TB")]
        internal double VolTb { get; set; }

        [DataMember(Name = "VOL_RB")]
        internal double VolRb { get; set; }

        [DataMember(Name = "VOL_NI")]
        internal double VolNi { get; set; }

        [DataMember(Name = "VOL_CO")]
        internal double VolCo { get; set; }

        [DataMember(Name = "VOL_MA")]
        internal double VolMa { get; set; }

        /// <summary>
        /// LEAK, LEAK1, LEAK2 and LEAK3 are serialized under their exact property names, so they
        /// are sensitive to renaming. In ordinal order LEAK comes first, being a prefix of the
        /// other three, then LEAK1 to LEAK3.
        /// </summary>
        [DataMember]
        internal double LEAK { get; set; }

        [DataMember]
        internal double LEAK1 { get; set; }

        [DataMember]
        internal double LEAK2 { get; set; }

        [DataMember]
        internal double LEAK3 { get; set; }

        /// <summary>
        /// The T_TE_R names sort after the T_HD, T_VH and T_BZ groups, because 'T' after the
        /// underscore is greater than 'B', 'H' and 'V'. They are the last members of this part in
        /// the serialized output.
        /// </summary>
        [DataMember(Name = "T_TE_R1")]
        internal double TTeR1 { get; set; }

        [DataMember(Name = "T_TE_R2")]
        internal double TTeR2 { get; set; }

        [DataMember(Name = "T_TE_R3")]
        internal double TTeR3 { get; set; }


    }
}
