using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// Serialized with DataContractSerializer, which writes only the members marked DataMember and
    /// can read these internal properties. Elements whose DataMember sets a Name are read under
    /// that name, not the property name, so properties can be renamed freely but the Name strings
    /// must stay as they are or stored files stop loading. Members without a Name, such as DESCR,
    /// IMIX and VMAX_HG, are bound to the property name itself, so renaming them breaks existing
    /// data. The record's element name comes from the class name, and its XML namespace from the
    /// CLR namespace welveVia, so renaming or moving the class also breaks existing data. Since no
    /// Order is given, members are expected in alphabetical order of their serialized names. An
    /// element out of that order is skipped on reading and its property keeps its default value. No
    /// member is IsRequired, so a missing element leaves 0 for numbers and null for strings without
    /// raising an error, and any later division by one of these coefficients sees that zero.
    /// </summary>
    [DataContract]
    sealed class XML_T_FREON
    {
        /// <summary>
        /// ID хладагента
        /// </summary>
        [DataMember(Name = "ID")]
        internal System.Int32 Id { get; set; }
        /// <summary>
        /// Молярная масса хладагента
        /// </summary>
        [DataMember(Name = "RM")]
        internal System.Double RatedMass { get; set; }
        /// <summary>
        /// Короткое имя хладагента
        /// </summary>
        [DataMember]
        internal string DESCR { get; set; }
        /// <summary>
        /// Давление конденсации при испарении при 15C (0,1 Мпа)
        /// </summary>
        [DataMember(Name = "PS_EV")]
        internal System.Double EvaporationPressure { get; set; }
        /// <summary>
        /// Давление конденсации при 30C (0,5 МПа)
        /// </summary>
        [DataMember(Name = "PS_CD")]
        internal System.Double CondensationPressure { get; set; }
        /// <summary>
        /// Давление конденсации при 300C (26,5 МПа)
        /// </summary>
        [DataMember(Name = "PS_HP")]
        internal System.Double HighPressureLimit { get; set; }
        /// <summary>
        /// Давление в точке start на линии кипения в кампрессоре при температуре испарителя 7,2C (0,6 МПа)
        /// </summary>
        [DataMember(Name = "DPR_OK")]
        internal System.Double PressureDropOk { get; set; }
        /// <summary>
        /// Плоность in при испарении при 15C
        /// </summary>
        [DataMember(Name = "DPR_OK_EV")]
        internal System.Double EvaporatorPressureDropOk { get; set; }
        /// <summary>
        /// Флаг состава хладагента
        /// </summary>
        [DataMember]
        internal System.Int32 IMIX { get; set; }
        /// <summary>
        /// Коэффициент давления картера
        /// </summary>
        [DataMember]
        internal System.Double COEFF_CT { get; set; }
        /// <summary>
        /// Плотность в точке start на линии кипения при температуре конденсатора в T_mean
        /// </summary>
        [DataMember(Name = "G_CD")]
        internal System.Double CondenserMassFlux { get; set; }
        /// <summary>
        /// Плотность в точке start на линии кипения при температуре испарителя
        /// </summary>
        [DataMember(Name = "G_EV")]
        internal System.Double EvaporatorMassFlux { get; set; }
        /// <summary>
        /// Минимальная плотность газа и жидкости на линии кипения в диапазоне P(Т=30C) .. Pmax
        /// </summary>
        [DataMember]
        internal System.Double DPR_MIN { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД компрессора (газ) для конденсатора при высокой температуре
        /// </summary>
        [DataMember(Name = "KCR_CD_HG")]
        internal System.Double CondenserKcrHg { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД компрессора (газ) для конденсатора при средней температуре
        /// </summary>
        [DataMember(Name = "KCR_CD_CD")]
        internal System.Double CondenserKcrCd { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД компрессора (газ) для испарителя при перегретом паре
        /// </summary>
        [DataMember(Name = "KCR_EV_SH")]
        internal System.Double EvaporatorKcrSuperheat { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД компрессора (газ) для испарителя при насыщении
        /// </summary>
        [DataMember(Name = "KCR_EV_EV")]
        internal System.Double EvaporatorKcrEvap { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД конденсатора (жидкость) для конденсатора при высокой температуре
        /// </summary>
        [DataMember(Name = "KPR_CD_HG")]
        internal System.Double CondenserKprHg { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД конденсатора (жидкость) для конденсатора при средней температуре
        /// </summary>
        [DataMember(Name = "KPR_CD_CD")]
        internal System.Double CondenserKprCd { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД конденсатора (жидкость) для испарителя при перегретом паре
        /// </summary>
        [DataMember(Name = "KPR_EV_SH")]
        internal System.Double EvaporatorKprSuperheat { get; set; }
        /// <summary>
        /// Коэффициент для расчета объемного КПД конденсатора (жидкость) для испарителя при насыщении
        /// </summary>
        [DataMember(Name = "KPR_EV_EV")]
        internal System.Double EvaporatorKprEvap { get; set; }
        /// <summary>
        /// Точка скачка плотности для газовой ветви при высоких перепадах температур
        /// </summary>
        [DataMember(Name = "DPS_HG")]
        internal System.Double DischargePressureDropHg { get; set; }
        /// <summary>
        /// Точка скачка плотности для газовой ветви при низких перепадах температур
        /// </summary>
        [DataMember(Name = "DPS_SG")]
        internal System.Double DischargePressureDropSg { get; set; }
        /// <summary>
        /// RDP_C коэффициент между плотностью кипения и конденсации
        /// </summary>
        [DataMember(Name = "RDP_C")]
        internal System.Double ReducedPressureCoefficient { get; set; }
        /// <summary>
        /// Максимально допустимая скорость газов при подборе диаметра трубы газа
        /// </summary>
        [DataMember]
        internal System.Double VMAX_HG { get; set; }
        /// <summary>
        /// Минимальная скорость газов при подборе диаметра трубы газа
        /// </summary>
        [DataMember]
        internal System.Double VMIN_HG { get; set; }
        /// <summary>
        /// Рекомендуемая скорость газов при подборе диаметра трубы газа
        /// </summary>
        [DataMember]
        internal System.Double VRECOM_HG { get; set; }
        /// <summary>
        /// Максимально допустимая скорость жидкостей при подборе диаметра трубы ж
        /// </summary>
        [DataMember]
        internal System.Double VMAX_LQ { get; set; }
        /// <summary>
        /// Максимально допустимая скорость жидкостей (нисходящий участок)
        /// </summary>
        [DataMember]
        internal System.Double VMAX_E_LQ { get; set; }
        /// <summary>
        /// Минимальная скорость жидкостей (нисходящий участок)
        /// </summary>
        [DataMember]
        internal System.Double VMIN_E_LQ { get; set; }
        /// <summary>
        /// Максимально  допустимая скорость жидкостей экономайзерного холодильника (нисходящий участок)
        /// </summary>
        [DataMember]
        internal System.Double VRECOM_E_LQ { get; set; }
        /// <summary>
        /// Максимально допустимая скорость жидкостей (восходящий участок)
        /// </summary>
        [DataMember]
        internal System.Double VMAX_SG { get; set; }
        /// <summary>
        /// Минимальная скорость жидкостей (восходящий участок)
        /// </summary>
        [DataMember]
        internal System.Double VMIN_SG { get; set; }
        /// <summary>
        /// Максимально  допустимая скорость жидкостей экономайзерного холодильника (восходящий участок)
        /// </summary>
        [DataMember]
        internal System.Double VRECOM_SG { get; set; }
        /// <summary>
        /// Группа хладагентов по снижению СОР
        /// </summary>
        [DataMember]
        internal System.Int32 PED_GROUP { get; set; }
        /// <summary>
        /// Диаметр сопла, при котором перепад давлений равен 3 Бар
        /// </summary>
        [DataMember(Name = "DPR_NOZZLE")]
        internal System.Double NozzlePressureDrop { get; set; }
        /// <summary>
        /// Stored under the element name SOURCE and held as free text. Like TMAX and TMIN below, it
        /// is a string, so the serializer does no numeric or format check on its content. Any code
        /// that reads a number from these three must parse it and handle null or malformed text
        /// itself.
        /// </summary>
        [DataMember]
        internal string SOURCE { get; set; }
        /// <summary>
        /// Граничная температура для ветвей кипения и перегрева
        /// </summary>
        [DataMember]
        internal string TMAX { get; set; }
        /// <summary>
        /// Граничная температура для ветвей жидкость и 2-фазовая смесь
        /// </summary>
        [DataMember]
        internal string TMIN { get; set; }
    }

}
