/*
 * Declares part of a sealed partial class that holds a flat set of named values as internal
 * auto-properties with no logic, so any code in the assembly can read or overwrite any of them in
 * any order. Each property carries DataMember with no explicit Name or Order, so when
 * DataContractSerializer handles the type, each element is named after its property. Renaming a
 * property would therefore stop old data from filling it. Declaration order does not matter,
 * because members without Order are written alphabetically.
 */
using System.Runtime.Serialization;
namespace welveVia
    {
        sealed partial class Variables
        {
            #region valores adquiridos de hoja de cálculo Excel
                /// <summary>
                /// These two members are strings, so they stay null until assigned, while every
                /// other member starts at zero. Code that reads them must handle null, not an empty
                /// or numeric default.
                /// </summary>
                [DataMember]
                internal string ID_OFFSET_PG3 { get; set; } // string
                [DataMember]
                internal string ID_OFFSET_PG4 { get; set; } // string

                /// <summary>
                /// The NIP values are ints, so only whole numbers can be stored or serialized here.
                /// A fractional source value must be converted explicitly before assignment, and
                /// the conversion decides whether it is truncated or rounded.
                /// </summary>
                [DataMember]
                internal int NIP_DR { get; set; }
                [DataMember]
                internal int NIP_PG1 { get; set; }
                [DataMember]
                internal int NIP_PG2 { get; set; }
                [DataMember]
                internal int NIP_PG3 { get; set; }
                [DataMember]
                internal int NIP_PG4 { get; set; }

                /// <summary>
                /// NU_DI_NV1 and NU_DI_NV2 are ints, while the similarly numbered NV_D1 and NV_D2
                /// further down are doubles. Keep the types in mind when moving values between
                /// them.
                /// </summary>
                [DataMember]
                internal int NU_DI_NV1 { get; set; }
                [DataMember]
                internal int NU_DI_NV2 { get; set; }
                /// <summary>
                /// From here on, most members are double and start at 0.0, so an unset value looks
                /// the same as a real zero.
                /// </summary>
                [DataMember]
                internal double DM_DMX_DIST { get; set; }

                [DataMember]
                internal double TH_PW1 { get; set; } 
                [DataMember]
                internal double TH_PW2 { get; set; } 
                /// <summary>
                /// The ZL and ZR sets use matching C2 to C4 suffixes, but nothing links a ZL value
                /// to its ZR counterpart. Callers must pair them by name.
                /// </summary>
                [DataMember]
                internal double DM_ZL_AX_C2 { get; set; }
                [DataMember]
                internal double DM_ZL_AX_C3 { get; set; }
                [DataMember]
                internal double DM_ZL_AX_C4 { get; set; }
                [DataMember]
                internal double DM_ZR_AX_C2 { get; set; } 
                [DataMember]
                internal double DM_ZR_AX_C3 { get; set; } 
                [DataMember]
                internal double DM_ZR_AX_C4 { get; set; } 

                /// <summary>
                /// NU_CAP is a double, unlike the int NU_MAN members, so a fractional value
                /// survives here. Assigning it to one of those ints would need an explicit cast
                /// that drops the fraction.
                /// </summary>
                [DataMember]
                internal double NU_CAP { get; set; }
                [DataMember]
                internal double DM_DIM_CAP { get; set; }
                [DataMember]
                internal double DM_LG_CAP { get; set; }
                [DataMember]
                internal double DM_LG_TU_CAP { get; set; }
                [DataMember]
                internal double KG_TU_CAP { get; set; }

                /// <summary>
                /// GR_M040 and GR_M041 are independent stored doubles. Setting one never changes
                /// the other.
                /// </summary>
                [DataMember]
                internal double GR_M040 { get; set; }             
                [DataMember]
                internal double GR_M041 { get; set; }

                /// <summary>
                /// NU_MAN runs from 1 to 4 as ints. The neighbouring DM_LG_TU_A and KG_TU_AT sets
                /// run only 1 to 2, and KG_TU_CO runs 1 to 4, so loops over these suffixes cannot
                /// share one bound.
                /// </summary>
                [DataMember]
                internal int NU_MAN1 { get; set; }                
                [DataMember]                
                internal int NU_MAN2 { get; set; }
                [DataMember]
                internal int NU_MAN3 { get; set; }
                [DataMember]
                internal int NU_MAN4 { get; set; }
                [DataMember]
                internal double DM_LG_TU_A1 { get; set; }              
                [DataMember]
                internal double DM_LG_TU_A2 { get; set; }

                [DataMember]
                internal double KG_TU_CO1 { get; set; }               
                [DataMember]
                internal double KG_TU_CO2 { get; set; } 
                [DataMember]
                internal double KG_TU_CO3 { get; set; } 
                [DataMember]
                internal double KG_TU_CO4 { get; set; }               
                [DataMember]
                internal double KG_TU_AT1 { get; set; }                
                [DataMember]
                internal double KG_TU_AT2 { get; set; }

                [DataMember]
                internal double NU_ATD { get; set; }

                /// <summary>
                /// The T_HD members are declared out of numeric order (33, 35, 36, then 34, then 40
                /// and 41 before 37 to 39). This is harmless for serialization, which sorts by
                /// name, but lookups by position in source would be misleading.
                /// </summary>
                [DataMember]
                internal double T_HD_LV33 { get; set; }
                [DataMember]
                internal double T_HD_PM33 { get; set; }
                [DataMember]
                internal double T_HD_LV35 { get; set; }
                [DataMember]
                internal double T_HD_PM35 { get; set; }
                [DataMember]
                internal double T_HD_LV36 { get; set; }

                [DataMember]
                internal double T_HD_LV34 { get; set; }
                [DataMember]
                internal double T_HD_PM34 { get; set; }

                [DataMember]
                internal double T_HD_LV40 { get; set; }
                [DataMember]
                internal double T_HD_LV41 { get; set; }
                [DataMember]                 
                internal double T_HD_PM40 { get; set; }
                [DataMember]
                internal double T_HD_PM41 { get; set; }
                /// <summary>
                /// K_HD_OP_13 sits among the T_HD members but uses the K_ prefix and a double like
                /// the rest. It is stored on its own and not derived from its neighbours.
                /// </summary>
                [DataMember]                 
                internal double K_HD_OP_13 { get; set; }
                [DataMember]                
                internal double T_HD_LV37 { get; set; }
                [DataMember]
                internal double T_HD_LV38 { get; set; }
                [DataMember]
                internal double T_HD_LV39 { get; set; }                             
                [DataMember]                
                internal double T_HD_PM37 { get; set; }
                [DataMember]                 
                internal double T_HD_PM38 { get; set; }
                [DataMember]                 
                internal double T_HD_PM39 { get; set; }

                /// <summary>
                /// LEAK4 is a standalone double with no numbered siblings in this class part.
                /// </summary>
                [DataMember]                 
                internal double LEAK4 { get; set; }

                /// <summary>
                /// The T_BZ members take suffixes 12 to 14 and are unrelated in code to the T_HD
                /// members above.
                /// </summary>
                [DataMember]                 
                internal double T_BZ_LV12 { get; set; }
                [DataMember]
                internal double T_BZ_LV13 { get; set; }
                [DataMember]                 
                internal double T_BZ_LV14 { get; set; }

                /// <summary>
                /// KG_DIST1, KG_DIST2, NV_D1 and NV_D2 are independent doubles. Any pairing of a
                /// KG_DIST value with an NV_D value exists only in the code that uses them.
                /// </summary>
                [DataMember]                
                internal double KG_DIST1 { get; set; }                
                [DataMember]               
                internal double KG_DIST2 { get; set; }
                [DataMember]                 
                internal double NV_D1 { get; set; }
                [DataMember]           
                internal double NV_D2 { get; set; }

                [DataMember]                 
                internal double L1  { get; set; }                
                [DataMember]               
                internal double L1P { get; set; }
                [DataMember]                 
                internal double L1M { get; set; }
                [DataMember]           
                internal  double L1G { get; set; }
                [DataMember]           
                internal double L2P { get; set; }
                [DataMember]             
                internal double L2M { get; set; }                
                [DataMember]                 
                internal double L2G { get; set; }

                /// <summary>
                /// DM_ZL_AX_RDX shares the DM_ZL_AX prefix with the C2 to C4 members but is stored
                /// separately. Setting it leaves those untouched.
                /// </summary>
                [DataMember]
                internal double DM_ZL_AX_RDX { get; set; }

                /// <summary>
                /// DM_IAX_SLAB_MX is a plain stored double. No setter clamps or checks it, so any
                /// value, including negative, NaN or infinity, is accepted.
                /// </summary>
                [DataMember]
                internal double DM_IAX_SLAB_MX { get; set; }

                // auxiliares
                [DataMember]                 
                internal double MA_PR_STK { get; set; }
                /// <summary>
                /// From here the members follow the auxiliary marker but are declared and
                /// serialized exactly like the spreadsheet values. The split is layout only.
                /// </summary>
                [DataMember]                 
                internal double TH_SEN_PW { get; set; }
                [DataMember]                 
                internal double TH_LAT_PW { get; set; }
                [DataMember]                 
                internal double TH_SEN_HTA { get; set; }
                [DataMember]                 
                internal double TH_LAT_HTA { get; set; }
                [DataMember]                 
                internal double TH_TOT_HTA { get; set; }

                [DataMember]                 
                internal double DPA { get; set; }
                [DataMember]                 
                internal double TH_ACON { get; set; }
                [DataMember]                 
                internal double ALFAA { get; set; }

                /// <summary>
                /// IMICRO is the only int after the auxiliary marker. Writing a double result into
                /// it needs an explicit conversion.
                /// </summary>
                [DataMember]                 
                internal int IMICRO { get; set; }
                [DataMember]                 
                internal double RINCEV { get; set; }
                [DataMember]                 
                internal double ALFAEVU { get; set; }
                [DataMember]                 
                internal double ALFAEVI { get; set; }

                /// <summary>
                /// The TOT, OPT, MIN and MAX members are set independently, and nothing enforces
                /// MIN not above OPT or OPT not above MAX. Code relying on that ordering must check
                /// it itself.
                /// </summary>
                [DataMember]                 
                internal double TH_EVPD_TOT { get; set; }
                [DataMember]                 
                internal double TH_EVPD_OPT { get; set; }
                [DataMember]                 
                internal double TH_EVPD_MIN { get; set; }
                [DataMember]                 
                internal double TH_EVPD_MAX { get; set; }

                [DataMember]                 
                internal double TH_SUR_HTA { get; set; }
                [DataMember]                 
                internal double TH_EEV { get; set; }
                [DataMember]                 
                internal double TH_TC { get; set; }
                [DataMember]                 
                internal double TH_DT_SUB { get; set; }
                [DataMember]                 
                internal double TH_ST_SC { get; set; }

                [DataMember]                 
                internal double TH_TLIQ { get; set; }
                [DataMember]                 
                internal double TH_CDPD_TOT { get; set; }
                [DataMember]                 
                internal double TH_DTS { get; set; }
                [DataMember]                 
                internal double ACOND { get; set; }
                [DataMember]                 
                internal double TH_DT_SUR { get; set; }

                /// <summary>
                /// CHARGETOT is a stored value, not computed from CHARGECOIL, CHARGESOT, CHARGEC,
                /// CHARGESUR or CHARGECC. Any relation among them holds only if the code that sets
                /// them keeps it.
                /// </summary>
                [DataMember]                 
                internal double CHARGETOT { get; set; }
                [DataMember]                 
                internal double CHARGECOIL { get; set; }
                [DataMember]                 
                internal double CHARGESOT { get; set; }
                [DataMember]                 
                internal double CHARGEC { get; set; }
                [DataMember]                 
                internal double CHARGESUR { get; set; }
                [DataMember]                 
                internal double CHARGECC { get; set; }

                [DataMember]                 
                internal double OP_OTT_CIRC_DX { get; set; }

                /// <summary>
                /// TH_CH_DW and TH_CD_DW close the region as independent doubles. A new member
                /// added here needs DataMember to be serialized alongside the others.
                /// </summary>
                [DataMember]                 
                internal double TH_CH_DW { get; set; }
                [DataMember]                 
                internal double TH_CD_DW { get; set; }
            #endregion
        }
    }
