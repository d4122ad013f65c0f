/*
 * Stores a flat set of numeric values as a mutable record. Each value sits in a private field and
 * is read and written through an internal property whose getter and setter pass it along
 * unchanged. No member computes, checks or links one value to another, so any relation between the
 * values is kept by the code that assigns them. Every property has a DataMember attribute, which
 * fixes the upper-case name the value is written under when the class goes through a data contract
 * serializer. The class is sealed, so no subclass can add to or override these members.
 */
namespace welveVia
{
    #region ОБЪЯВЛЕНИЕ КЛАССА ДЛЯ РЕСУРСОВ "ResVariables"
    /// <summary>
    /// Объявление класса для ресурсов "ResVariables"
    /// </summary>
    internal sealed partial class ResVariables
    {
        #region Свойства
        /// <summary>
        /// Backing store for TExLv6. Like every field here, it has no initializer and holds 0.0
        /// until assigned. The property below returns exactly the last value written, with no
        /// rounding or clamping.
        /// </summary>
        private double _T_EX_LV6;
        /// <summary>
        /// The Name argument fixes the serialized name as T_EX_LV6 whatever the CLR property is
        /// called. Renaming TExLv6 therefore leaves data that is already stored or exchanged
        /// readable. Editing the Name string instead stops old data from binding to this member,
        /// and the value then comes back as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "T_EX_LV6")]
        internal double TExLv6
        {
            get { return _T_EX_LV6; }
            // The setter accepts any double, including negatives, NaN and the infinities. Nothing
            // here enforces a range, so a caller that needs one must check the value before
            // assigning it.
            set { _T_EX_LV6 = value; }
        }

        private double _T_EX_LV7;
        [System.Runtime.Serialization.DataMember(Name = "T_EX_LV7")]
        internal double TExLv7
        {
            get { return _T_EX_LV7; }
            set { _T_EX_LV7 = value; }
        }

        private double _T_EX_LV8;
        [System.Runtime.Serialization.DataMember(Name = "T_EX_LV8")]
        internal double TExLv8
        {
            get { return _T_EX_LV8; }
            set { _T_EX_LV8 = value; }
        }

        /// <summary>
        /// No attribute in this file sets Order. A data contract serializer therefore writes these
        /// members in alphabetical order of their serialized names, not in declaration order.
        /// Moving properties around the file does not change the output layout.
        /// </summary>
        private double _T_EX_LV9;
        [System.Runtime.Serialization.DataMember(Name = "T_EX_LV9")]
        internal double TExLv9
        {
            get { return _T_EX_LV9; }
            set { _T_EX_LV9 = value; }
        }

        private double _TU_EX_LV;
        [System.Runtime.Serialization.DataMember(Name = "TU_EX_LV")]
        internal double TuExLv
        {
            get { return _TU_EX_LV; }
            set { _TU_EX_LV = value; }
        }

        /// <summary>
        /// EmitDefaultValue is left at its default of true, so a zero such as 0.0 is still written
        /// out. A reader of the serialized form cannot tell a value that was never set from one
        /// explicitly set to zero.
        /// </summary>
        private double _TM_EX_LV;
        [System.Runtime.Serialization.DataMember(Name = "TM_EX_LV")]
        internal double TmExLv
        {
            get { return _TM_EX_LV; }
            set { _TM_EX_LV = value; }
        }

        /// <summary>
        /// Backing store for T_PR_RUN. This property keeps the upper-case, underscored spelling as
        /// its CLR name, unlike the PascalCase names used for most members.
        /// </summary>
        private double _T_PR_RUN;
        /// <summary>
        /// This attribute has no Name, so the serialized name comes from the property itself,
        /// T_PR_RUN. Unlike the members with a Name, renaming this property changes the name on the
        /// wire. Data saved under the old name would then no longer bind and would read back as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal double T_PR_RUN
        {
            get { return _T_PR_RUN; }
            set { _T_PR_RUN = value; }
        }
        /// <summary>
        /// IsRequired is not set, so input that lacks VOL_PA_AL deserializes without error and
        /// leaves this field at 0.0. A data contract serializer does not run constructors, and
        /// there is no field initializer to supply any other starting value.
        /// </summary>
        private double _VOL_PA_AL;
        [System.Runtime.Serialization.DataMember(Name = "VOL_PA_AL")]
        internal double VolPaAl
        {
            get { return _VOL_PA_AL; }
            set { _VOL_PA_AL = value; }
        }
        private double _T_PR_ROT;
        /// <summary>
        /// Same unnamed pattern as T_PR_RUN: the serialized name is the property name. T_PR_ROT
        /// must stay spelled exactly as it appears in any persisted data.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal double T_PR_ROT
        {
            get { return _T_PR_ROT; }
            set { _T_PR_ROT = value; }
        }
        /// <summary>
        /// Every Name string in this file equals its backing field's name without the leading
        /// underscore, so a serialized name leads straight to the field. Two members with the same
        /// serialized name in one data contract make the type invalid for serialization, so a new
        /// Name must not repeat an existing one.
        /// </summary>
        private double _TM_PR_LV;
        [System.Runtime.Serialization.DataMember(Name = "TM_PR_LV")]
        internal double TmPrLv
        {
            get { return _TM_PR_LV; }
            set { _TM_PR_LV = value; }
        }
        private double _TU_PR_LV;
        [System.Runtime.Serialization.DataMember(Name = "TU_PR_LV")]
        internal double TuPrLv
        {
            get { return _TU_PR_LV; }
            set { _TU_PR_LV = value; }
        }
        private double _TM_PR_PM;
        [System.Runtime.Serialization.DataMember(Name = "TM_PR_PM")]
        internal double TmPrPm
        {
            get { return _TM_PR_PM; }
            set { _TM_PR_PM = value; }
        }
        private double _TU_PR_PM;
        [System.Runtime.Serialization.DataMember(Name = "TU_PR_PM")]
        internal double TuPrPm
        {
            get { return _TU_PR_PM; }
            set { _TU_PR_PM = value; }
        }
        /// <summary>
        /// At runtime this explicit field-and-property pair behaves like an auto-implemented
        /// property. Code inside the class that writes _T_TU_PM directly skips the setter, which is
        /// harmless here only because the setter does nothing beyond the assignment.
        /// </summary>
        private double _T_TU_PM;
        [System.Runtime.Serialization.DataMember(Name = "T_TU_PM")]
        internal double TTuPm
        {
            get { return _T_TU_PM; }
            set { _T_TU_PM = value; }
        }
        /// <summary>
        /// MaExNct, MaExNcr and MaExNc share a prefix, but no member ties them together. Setting
        /// one never changes the other two, so any agreement between them has to be kept by the
        /// assigning code.
        /// </summary>
        private double _MA_EX_NCT;
        [System.Runtime.Serialization.DataMember(Name = "MA_EX_NCT")]
        internal double MaExNct
        {
            get { return _MA_EX_NCT; }
            set { _MA_EX_NCT = value; }
        }
        private double _MA_EX_NCR;
        [System.Runtime.Serialization.DataMember(Name = "MA_EX_NCR")]
        internal double MaExNcr
        {
            get { return _MA_EX_NCR; }
            set { _MA_EX_NCR = value; }
        }
        private double _MA_EX_NC;
        [System.Runtime.Serialization.DataMember(Name = "MA_EX_NC")]
        internal double MaExNc
        {
            get { return _MA_EX_NC; }
            set { _MA_EX_NC = value; }
        }
        private double _DM_L_FIN;
        [System.Runtime.Serialization.DataMember(Name = "DM_L_FIN")]
        internal double DmLFin
        {
            get { return _DM_L_FIN; }
            set { _DM_L_FIN = value; }
        }
        /// <summary>
        /// Like the other doubles, MaMoJig keeps full floating-point precision. Equality tests on
        /// computed values that should match this one can fail by tiny rounding differences, so
        /// compare with a tolerance rather than ==.
        /// </summary>
        private double _MA_MO_JIG;
        [System.Runtime.Serialization.DataMember(Name = "MA_MO_JIG")]
        internal double MaMoJig
        {
            get { return _MA_MO_JIG; }
            set { _MA_MO_JIG = value; }
        }
        private double _MA_PR_SIDE;
        /// <summary>
        /// MA_PR_SIDE has no Name either, so its wire name follows the property name. It belongs
        /// with T_PR_RUN and T_PR_ROT, where a rename is not safe for stored data.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal double MA_PR_SIDE
        {
            get { return _MA_PR_SIDE; }
            set { _MA_PR_SIDE = value; }
        }
        /// <summary>
        /// Op25 is the first int member. It holds only whole numbers within Int32. Assigning a
        /// double to it needs an explicit cast, which truncates toward zero: (int)2.9 stores 2 and
        /// (int)-2.9 stores -2.
        /// </summary>
        private int _OP_25;
        [System.Runtime.Serialization.DataMember(Name = "OP_25")]
        internal int Op25
        {
            get { return _OP_25; }
            set { _OP_25 = value; }
        }
        /// <summary>
        /// Serialized input for this member must be an integer literal. A fractional value such as
        /// 3.5 does not parse as Int32, so deserialization fails instead of rounding.
        /// </summary>
        private int _MA_PR_NU_PA;
        [System.Runtime.Serialization.DataMember(Name = "MA_PR_NU_PA")]
        internal int MaPrNuPa
        {
            get { return _MA_PR_NU_PA; }
            set { _MA_PR_NU_PA = value; }
        }
        /// <summary>
        /// Arithmetic on these int values stays integral unless a double is involved. For example,
        /// with MaPrNuPa at 7 and MaPrPpi at 2, MaPrNuPa / MaPrPpi yields 3, not 3.5, unless one
        /// operand is first cast to double.
        /// </summary>
        private int _MA_PR_PPI;
        [System.Runtime.Serialization.DataMember(Name = "MA_PR_PPI")]
        internal int MaPrPpi
        {
            get { return _MA_PR_PPI; }
            set { _MA_PR_PPI = value; }
        }
        /// <summary>
        /// C# integer arithmetic is unchecked by default. A product of these counts above
        /// 2,147,483,647 wraps to a negative number instead of throwing, unless the expression is
        /// placed in a checked context.
        /// </summary>
        private int _MA_PR_NU_IMP;
        [System.Runtime.Serialization.DataMember(Name = "MA_PR_NU_IMP")]
        internal int MaPrNuImp
        {
            get { return _MA_PR_NU_IMP; }
            set { _MA_PR_NU_IMP = value; }
        }
        /// <summary>
        /// The T_MO_TR, T_MO_PO and T_MO_AS values come in numbered sets 1 to 5. Each value is its
        /// own field rather than an array element, so code that treats them as a sequence must name
        /// every numbered property. A further set would need three new members, each with its own
        /// Name string.
        /// </summary>
        private double _T_MO_TR1;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_TR1")]
        internal double TMoTr1
        {
            get { return _T_MO_TR1; }
            set { _T_MO_TR1 = value; }
        }
        private double _T_MO_PO1;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_PO1")]
        internal double TMoPo1
        {
            get { return _T_MO_PO1; }
            set { _T_MO_PO1 = value; }
        }
        private double _T_MO_AS1;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_AS1")]
        internal double TMoAs1
        {
            get { return _T_MO_AS1; }
            set { _T_MO_AS1 = value; }
        }
        private double _T_MO_TR2;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_TR2")]
        internal double TMoTr2
        {
            get { return _T_MO_TR2; }
            set { _T_MO_TR2 = value; }
        }
        private double _T_MO_PO2;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_PO2")]
        internal double TMoPo2
        {
            get { return _T_MO_PO2; }
            set { _T_MO_PO2 = value; }
        }
        private double _T_MO_AS2;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_AS2")]
        internal double TMoAs2
        {
            get { return _T_MO_AS2; }
            set { _T_MO_AS2 = value; }
        }
        private double _T_MO_TR3;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_TR3")]
        internal double TMoTr3
        {
            get { return _T_MO_TR3; }
            set { _T_MO_TR3 = value; }
        }
        private double _T_MO_PO3;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_PO3")]
        internal double TMoPo3
        {
            get { return _T_MO_PO3; }
            set { _T_MO_PO3 = value; }
        }
        private double _T_MO_AS3;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_AS3")]
        internal double TMoAs3
        {
            get { return _T_MO_AS3; }
            set { _T_MO_AS3 = value; }
        }
        private double _T_MO_TR4;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_TR4")]
        internal double TMoTr4
        {
            get { return _T_MO_TR4; }
            set { _T_MO_TR4 = value; }
        }
        private double _T_MO_PO4;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_PO4")]
        internal double TMoPo4
        {
            get { return _T_MO_PO4; }
            set { _T_MO_PO4 = value; }
        }
        private double _T_MO_AS4;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_AS4")]
        internal double TMoAs4
        {
            get { return _T_MO_AS4; }
            set { _T_MO_AS4 = value; }
        }
        /// <summary>
        /// The fifth set ends this series. There is no indexer, so a loop over the numbers 1 to 5
        /// can reach these values only through an explicit switch or a mapping from number to
        /// property.
        /// </summary>
        private double _T_MO_TR5;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_TR5")]
        internal double TMoTr5
        {
            get { return _T_MO_TR5; }
            set { _T_MO_TR5 = value; }
        }
        private double _T_MO_PO5;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_PO5")]
        internal double TMoPo5
        {
            get { return _T_MO_PO5; }
            set { _T_MO_PO5 = value; }
        }
        private double _T_MO_AS5;
        [System.Runtime.Serialization.DataMember(Name = "T_MO_AS5")]
        internal double TMoAs5
        {
            get { return _T_MO_AS5; }
            set { _T_MO_AS5 = value; }
        }
        /// <summary>
        /// TuMoPm and TmMoPm follow the same TU/TM pairing used for the EX and PR members above.
        /// Each half of a pair is stored separately, so writing one leaves the other as it was.
        /// </summary>
        private double _TU_MO_PM;
        [System.Runtime.Serialization.DataMember(Name = "TU_MO_PM")]
        internal double TuMoPm
        {
            get { return _TU_MO_PM; }
            set { _TU_MO_PM = value; }
        }
        private double _TM_MO_PM;
        [System.Runtime.Serialization.DataMember(Name = "TM_MO_PM")]
        internal double TmMoPm
        {
            get { return _TM_MO_PM; }
            set { _TM_MO_PM = value; }
        }
        /// <summary>
        /// K_HAND1, K_HAND2 and K_HAND3 take their serialized names from the property names. They
        /// default to 0.0, so code that divides by one that was never set gets infinity or NaN, not
        /// an exception: 5.0 / 0.0 is positive infinity and 0.0 / 0.0 is NaN.
        /// </summary>
        private double _K_HAND1;
        [System.Runtime.Serialization.DataMember]
        internal double K_HAND1
        {
            get { return _K_HAND1; }
            set { _K_HAND1 = value; }
        }
        private double _K_HAND2;
        [System.Runtime.Serialization.DataMember]
        internal double K_HAND2
        {
            get { return _K_HAND2; }
            set { _K_HAND2 = value; }
        }
        private double _K_HAND3;
        [System.Runtime.Serialization.DataMember]
        internal double K_HAND3
        {
            get { return _K_HAND3; }
            set { _K_HAND3 = value; }
        }
        /// <summary>
        /// Unlike the K_HAND members, KMo carries an explicit Name, K_MO. It can be renamed in code
        /// without affecting serialized data.
        /// </summary>
        private double _K_MO;
        [System.Runtime.Serialization.DataMember(Name = "K_MO")]
        internal double KMo
        {
            get { return _K_MO; }
            set { _K_MO = value; }
        }
        private double _TU_MO_LV;
        [System.Runtime.Serialization.DataMember(Name = "TU_MO_LV")]
        internal double TuMoLv
        {
            get { return _TU_MO_LV; }
            set { _TU_MO_LV = value; }
        }
        private double _TM_MO_LV;
        [System.Runtime.Serialization.DataMember(Name = "TM_MO_LV")]
        internal double TmMoLv
        {
            get { return _TM_MO_LV; }
            set { _TM_MO_LV = value; }
        }
        private double _MA_SM_SH;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_SH")]
        internal double MaSmSh
        {
            get { return _MA_SM_SH; }
            set { _MA_SM_SH = value; }
        }

        private double _MA_SM_BM;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_BM")]
        internal double MaSmBm
        {
            get { return _MA_SM_BM; }
            set { _MA_SM_BM = value; }
        }
        /// <summary>
        /// K_HANDF1 is the last member here that relies on the property name for its serialized
        /// name. It needs the same care over renaming as the other unnamed members.
        /// </summary>
        private double _K_HANDF1;
        [System.Runtime.Serialization.DataMember]
        internal double K_HANDF1
        {
            get { return _K_HANDF1; }
            set { _K_HANDF1 = value; }
        }
        private double _DM_LA_QUA;
        [System.Runtime.Serialization.DataMember(Name = "DM_LA_QUA")]
        internal double DmLaQua
        {
            get { return _DM_LA_QUA; }
            set { _DM_LA_QUA = value; }
        }
        /// <summary>
        /// This starts the SA block. Its members are MaSmQtSa; the MaSmNc group; an unsuffixed PM
        /// and LV; PM and LV with suffixes 1 to 4; and LV alone with suffixes 21 to 27. The SP and
        /// SI blocks further down use the same suffix scheme.
        /// </summary>
        private double _MA_SM_QT_SA;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_QT_SA")]
        internal double MaSmQtSa
        {
            get { return _MA_SM_QT_SA; }
            set { _MA_SM_QT_SA = value; }
        }
        private double _MA_SM_NCT;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_NCT")]
        internal double MaSmNct
        {
            get { return _MA_SM_NCT; }
            set { _MA_SM_NCT = value; }
        }
        private double _MA_SM_NCR;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_NCR")]
        internal double MaSmNcr
        {
            get { return _MA_SM_NCR; }
            set { _MA_SM_NCR = value; }
        }
        private double _MA_SM_NC;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_NC")]
        internal double MaSmNc
        {
            get { return _MA_SM_NC; }
            set { _MA_SM_NC = value; }
        }
        /// <summary>
        /// In this block the PM and LV members with suffixes 1 and 2 come before the unsuffixed
        /// ones, while SP and SI list the unsuffixed pair first. Serialized output is ordered by
        /// name, so this difference does not affect it.
        /// </summary>
        private double _T_SM_PM_SA1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SA1")]
        internal double TSmPmSa1
        {
            get { return _T_SM_PM_SA1; }
            set { _T_SM_PM_SA1 = value; }
        }
        private double _T_SM_PM_SA2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SA2")]
        internal double TSmPmSa2
        {
            get { return _T_SM_PM_SA2; }
            set { _T_SM_PM_SA2 = value; }
        }
        private double _T_SM_LV_SA1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA1")]
        internal double TSmLvSa1
        {
            get { return _T_SM_LV_SA1; }
            set { _T_SM_LV_SA1 = value; }
        }
        private double _T_SM_LV_SA2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA2")]
        internal double TSmLvSa2
        {
            get { return _T_SM_LV_SA2; }
            set { _T_SM_LV_SA2 = value; }
        }
        /// <summary>
        /// Suffixes 21 to 27 exist only for LV members, with no PM member to match. Code that pairs
        /// PM and LV values by suffix has to stop at 4.
        /// </summary>
        private double _T_SM_LV_SA21;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA21")]
        internal double TSmLvSa21
        {
            get { return _T_SM_LV_SA21; }
            set { _T_SM_LV_SA21 = value; }
        }
        private double _T_SM_LV_SA22;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA22")]
        internal double TSmLvSa22
        {
            get { return _T_SM_LV_SA22; }
            set { _T_SM_LV_SA22 = value; }
        }
        private double _T_SM_LV_SA23;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA23")]
        internal double TSmLvSa23
        {
            get { return _T_SM_LV_SA23; }
            set { _T_SM_LV_SA23 = value; }
        }
        private double _T_SM_LV_SA24;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA24")]
        internal double TSmLvSa24
        {
            get { return _T_SM_LV_SA24; }
            set { _T_SM_LV_SA24 = value; }
        }
        private double _T_SM_LV_SA25;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA25")]
        internal double TSmLvSa25
        {
            get { return _T_SM_LV_SA25; }
            set { _T_SM_LV_SA25 = value; }
        }
        private double _T_SM_LV_SA26;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA26")]
        internal double TSmLvSa26
        {
            get { return _T_SM_LV_SA26; }
            set { _T_SM_LV_SA26 = value; }
        }
        private double _T_SM_LV_SA27;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA27")]
        internal double TSmLvSa27
        {
            get { return _T_SM_LV_SA27; }
            set { _T_SM_LV_SA27 = value; }
        }
        private double _T_SM_PM_SA;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SA")]
        internal double TSmPmSa
        {
            get { return _T_SM_PM_SA; }
            set { _T_SM_PM_SA = value; }
        }
        private double _T_SM_LV_SA;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA")]
        internal double TSmLvSa
        {
            get { return _T_SM_LV_SA; }
            set { _T_SM_LV_SA = value; }
        }
        private double _T_SM_PM_SA3;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SA3")]
        internal double TSmPmSa3
        {
            get { return _T_SM_PM_SA3; }
            set { _T_SM_PM_SA3 = value; }
        }
        private double _T_SM_LV_SA3;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA3")]
        internal double TSmLvSa3
        {
            get { return _T_SM_LV_SA3; }
            set { _T_SM_LV_SA3 = value; }
        }
        private double _T_SM_PM_SA4;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SA4")]
        internal double TSmPmSa4
        {
            get { return _T_SM_PM_SA4; }
            set { _T_SM_PM_SA4 = value; }
        }
        private double _T_SM_LV_SA4;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SA4")]
        internal double TSmLvSa4
        {
            get { return _T_SM_LV_SA4; }
            set { _T_SM_LV_SA4 = value; }
        }
        /// <summary>
        /// This starts the SP block, which repeats the SA suffix scheme except that it has no NCT,
        /// NCR or NC members. Its values are independent of the SA members with the same suffixes.
        /// </summary>
        private double _MA_SM_QT_SP;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_QT_SP")]
        internal double MaSmQtSp
        {
            get { return _MA_SM_QT_SP; }
            set { _MA_SM_QT_SP = value; }
        }
        private double _T_SM_PM_SP;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SP")]
        internal double TSmPmSp
        {
            get { return _T_SM_PM_SP; }
            set { _T_SM_PM_SP = value; }
        }
        private double _T_SM_LV_SP;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP")]
        internal double TSmLvSp
        {
            get { return _T_SM_LV_SP; }
            set { _T_SM_LV_SP = value; }
        }
        private double _T_SM_PM_SP1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SP1")]
        internal double TSmPmSp1
        {
            get { return _T_SM_PM_SP1; }
            set { _T_SM_PM_SP1 = value; }
        }
        private double _T_SM_LV_SP1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP1")]
        internal double TSmLvSp1
        {
            get { return _T_SM_LV_SP1; }
            set { _T_SM_LV_SP1 = value; }
        }
        private double _T_SM_PM_SP2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SP2")]
        internal double TSmPmSp2
        {
            get { return _T_SM_PM_SP2; }
            set { _T_SM_PM_SP2 = value; }
        }
        private double _T_SM_LV_SP2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP2")]
        internal double TSmLvSp2
        {
            get { return _T_SM_LV_SP2; }
            set { _T_SM_LV_SP2 = value; }
        }
        private double _T_SM_PM_SP3;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SP3")]
        internal double TSmPmSp3
        {
            get { return _T_SM_PM_SP3; }
            set { _T_SM_PM_SP3 = value; }
        }
        private double _T_SM_LV_SP3;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP3")]
        internal double TSmLvSp3
        {
            get { return _T_SM_LV_SP3; }
            set { _T_SM_LV_SP3 = value; }
        }
        private double _T_SM_PM_SP4;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SP4")]
        internal double TSmPmSp4
        {
            get { return _T_SM_PM_SP4; }
            set { _T_SM_PM_SP4 = value; }
        }
        private double _T_SM_LV_SP4;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP4")]
        internal double TSmLvSp4
        {
            get { return _T_SM_LV_SP4; }
            set { _T_SM_LV_SP4 = value; }
        }
        /// <summary>
        /// Seven LV values for SP, suffixed 21 to 27, matching the SA range. They are separate
        /// fields, so changing the SA values never updates them.
        /// </summary>
        private double _T_SM_LV_SP21;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP21")]
        internal double TSmLvSp21
        {
            get { return _T_SM_LV_SP21; }
            set { _T_SM_LV_SP21 = value; }
        }
        private double _T_SM_LV_SP22;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP22")]
        internal double TSmLvSp22
        {
            get { return _T_SM_LV_SP22; }
            set { _T_SM_LV_SP22 = value; }
        }
        private double _T_SM_LV_SP23;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP23")]
        internal double TSmLvSp23
        {
            get { return _T_SM_LV_SP23; }
            set { _T_SM_LV_SP23 = value; }
        }
        private double _T_SM_LV_SP24;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP24")]
        internal double TSmLvSp24
        {
            get { return _T_SM_LV_SP24; }
            set { _T_SM_LV_SP24 = value; }
        }
        private double _T_SM_LV_SP25;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP25")]
        internal double TSmLvSp25
        {
            get { return _T_SM_LV_SP25; }
            set { _T_SM_LV_SP25 = value; }
        }
        private double _T_SM_LV_SP26;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP26")]
        internal double TSmLvSp26
        {
            get { return _T_SM_LV_SP26; }
            set { _T_SM_LV_SP26 = value; }
        }
        private double _T_SM_LV_SP27;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SP27")]
        internal double TSmLvSp27
        {
            get { return _T_SM_LV_SP27; }
            set { _T_SM_LV_SP27 = value; }
        }
        /// <summary>
        /// This starts the SI block. It has the same layout as the SP block: a QT member,
        /// unsuffixed PM and LV, PM and LV with suffixes 1 to 4, then LV with suffixes 21 to 27.
        /// </summary>
        private double _MA_SM_QT_SI;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_QT_SI")]
        internal double MaSmQtSi
        {
            get { return _MA_SM_QT_SI; }
            set { _MA_SM_QT_SI = value; }
        }
        private double _T_SM_PM_SI;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SI")]
        internal double TSmPmSi
        {
            get { return _T_SM_PM_SI; }
            set { _T_SM_PM_SI = value; }
        }
        private double _T_SM_LV_SI;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI")]
        internal double TSmLvSi
        {
            get { return _T_SM_LV_SI; }
            set { _T_SM_LV_SI = value; }
        }
        private double _T_SM_PM_SI1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SI1")]
        internal double TSmPmSi1
        {
            get { return _T_SM_PM_SI1; }
            set { _T_SM_PM_SI1 = value; }
        }
        private double _T_SM_LV_SI1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI1")]
        internal double TSmLvSi1
        {
            get { return _T_SM_LV_SI1; }
            set { _T_SM_LV_SI1 = value; }
        }
        private double _T_SM_PM_SI2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SI2")]
        internal double TSmPmSi2
        {
            get { return _T_SM_PM_SI2; }
            set { _T_SM_PM_SI2 = value; }
        }
        private double _T_SM_LV_SI2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI2")]
        internal double TSmLvSi2
        {
            get { return _T_SM_LV_SI2; }
            set { _T_SM_LV_SI2 = value; }
        }
        private double _T_SM_PM_SI3;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SI3")]
        internal double TSmPmSi3
        {
            get { return _T_SM_PM_SI3; }
            set { _T_SM_PM_SI3 = value; }
        }
        private double _T_SM_LV_SI3;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI3")]
        internal double TSmLvSi3
        {
            get { return _T_SM_LV_SI3; }
            set { _T_SM_LV_SI3 = value; }
        }
        private double _T_SM_PM_SI4;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_SI4")]
        internal double TSmPmSi4
        {
            get { return _T_SM_PM_SI4; }
            set { _T_SM_PM_SI4 = value; }
        }
        private double _T_SM_LV_SI4;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI4")]
        internal double TSmLvSi4
        {
            get { return _T_SM_LV_SI4; }
            set { _T_SM_LV_SI4 = value; }
        }
        private double _T_SM_LV_SI21;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI21")]
        internal double TSmLvSi21
        {
            get { return _T_SM_LV_SI21; }
            set { _T_SM_LV_SI21 = value; }
        }
        private double _T_SM_LV_SI22;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI22")]
        internal double TSmLvSi22
        {
            get { return _T_SM_LV_SI22; }
            set { _T_SM_LV_SI22 = value; }
        }
        private double _T_SM_LV_SI23;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI23")]
        internal double TSmLvSi23
        {
            get { return _T_SM_LV_SI23; }
            set { _T_SM_LV_SI23 = value; }
        }
        private double _T_SM_LV_SI24;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI24")]
        internal double TSmLvSi24
        {
            get { return _T_SM_LV_SI24; }
            set { _T_SM_LV_SI24 = value; }
        }
        private double _T_SM_LV_SI25;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI25")]
        internal double TSmLvSi25
        {
            get { return _T_SM_LV_SI25; }
            set { _T_SM_LV_SI25 = value; }
        }
        private double _T_SM_LV_SI26;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI26")]
        internal double TSmLvSi26
        {
            get { return _T_SM_LV_SI26; }
            set { _T_SM_LV_SI26 = value; }
        }
        private double _T_SM_LV_SI27;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_SI27")]
        internal double TSmLvSi27
        {
            get { return _T_SM_LV_SI27; }
            set { _T_SM_LV_SI27 = value; }
        }
        /// <summary>
        /// This starts the CS block. It holds a QT member, PM and LV with no suffix, PM and LV with
        /// suffixes 1 and 2, and a PM member with suffix 4. Code that builds property names from
        /// suffixes cannot assume the full SA, SP or SI set exists here.
        /// </summary>
        private double _MA_SM_QT_CS;
        [System.Runtime.Serialization.DataMember(Name = "MA_SM_QT_CS")]
        internal double MaSmQtCs
        {
            get { return _MA_SM_QT_CS; }
            set { _MA_SM_QT_CS = value; }
        }
        private double _T_SM_PM_CS;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_CS")]
        internal double TSmPmCs
        {
            get { return _T_SM_PM_CS; }
            set { _T_SM_PM_CS = value; }
        }
        private double _T_SM_LV_CS;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_CS")]
        internal double TSmLvCs
        {
            get { return _T_SM_LV_CS; }
            set { _T_SM_LV_CS = value; }
        }
        private double _T_SM_PM_CS1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_CS1")]
        internal double TSmPmCs1
        {
            get { return _T_SM_PM_CS1; }
            set { _T_SM_PM_CS1 = value; }
        }
        private double _T_SM_LV_CS1;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_CS1")]
        internal double TSmLvCs1
        {
            get { return _T_SM_LV_CS1; }
            set { _T_SM_LV_CS1 = value; }
        }
        private double _T_SM_PM_CS2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_CS2")]
        internal double TSmPmCs2
        {
            get { return _T_SM_PM_CS2; }
            set { _T_SM_PM_CS2 = value; }
        }
        private double _T_SM_LV_CS2;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_LV_CS2")]
        internal double TSmLvCs2
        {
            get { return _T_SM_LV_CS2; }
            set { _T_SM_LV_CS2 = value; }
        }
        /// <summary>
        /// TSmPmCs4 is the last member of the block and of the class declaration. Like every other
        /// member, it is written under its Name, T_SM_PM_CS4, with 0.0 serialized when it was never
        /// assigned.
        /// </summary>
        private double _T_SM_PM_CS4;
        [System.Runtime.Serialization.DataMember(Name = "T_SM_PM_CS4")]
        internal double TSmPmCs4
        {
            get { return _T_SM_PM_CS4; }
            set { _T_SM_PM_CS4 = value; }
        }
        #endregion
    }
    #endregion
}
