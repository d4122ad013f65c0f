/*
 * Holds the current display unit for each of thirty quantities used by the program, such as air
 * density, lengths, altitude, several temperatures, mass, power, flows, velocity, humidity ratio
 * and pressure. Each unit sits in a private field behind a plain read/write property, and each
 * unit type is a nested enum whose members carry a StringValue label. The constructor reads a
 * disposed flag and then calls InitializeMeasures. InitializeMeasures, and later
 * InitializeSecondaryMeasures, pass this object and an integer read from embedded data, cast to
 * the matching enum, to a named delegate or helper.
 */
using System;

namespace Holders
{
    /// <summary>
    /// Sealed and IDisposable, but it holds only enum values and a flag; Dispose only updates that
    /// flag through Dispose2.
    /// </summary>
    internal sealed class MeasurementSet : IDisposable
    {
        /// <summary>
        /// Disposed state. The constructor sets it from embedded data before any unit is set, and
        /// Dispose2 only changes it while it is still false.
        /// </summary>
        bool disposed;
        /// <summary>
        /// Every backing field is hidden from debugger variable windows, so a debugger shows the
        /// matching property instead. Until something assigns a field, it holds the enum's zero
        /// member; for example, TemperatureUnit fields start as Celsius and PressureUnit fields
        /// start as Pa.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.DensityUnit activeAirDensityMaMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.DensityUnit activeAirDensityDaMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.DensityUnit activeAirDensityDaMaMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.LinearUnit activeLinearMeasureDmFl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.LinearUnit activeLinearMeasureDmFhMax;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.LinearUnit activeLinearMeasurePa;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.LinearUnit activeLinearMeasureDmLgCap;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.AltitudeUnit activeAltitudeMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThLatDbRq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThEatDb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThEatWb;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThEft;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThLft;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThStSg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThStHg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThSupHtg;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThTc;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThDtSub;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.TemperatureUnit activeTemperatureMeasureThDtSur;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.MassUnit activeWeightMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.PowerUnit activePowerMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.FluidFlowUnit activeFluidFlowMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.VolumeFlowUnit activeFlowMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.VelocityUnit activeVelocityMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.HumidityRatioUnit activeAirUmidityMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.MassFlowUnit activeAirMassFlowMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.MassFlowUnit activeAirMassDaFlowMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.MassFlowUnit activeAirMassMaFlowMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.FluidMassFlowUnit activeFluidMassFlowMeasure;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MeasurementSet.PressureUnit activePressureMeasure;

        /// <summary>
        /// The order matters: disposed is read first and InitializeMeasures runs second, so the
        /// unit reads happen even when the flag comes back true.
        /// </summary>
        internal MeasurementSet()
        {
            // Any nonzero Int32 at this offset gives true and only zero gives false, so a stored
            // value of 5 also means disposed.
            disposed = EmbeddedDataReader.ReadInt32(88096) != 0;
            InitializeMeasures();
        }

        /// <summary>
        /// Calls Dispose2 with a flag read from embedded data, then asks the runtime not to run a
        /// finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            // Dispose2 looks at the disposed field, not at this argument, so calling Dispose a
            // second time after disposed becomes true does nothing more.
            Dispose2(EmbeddedDataReader.ReadInt32(87868) != 0);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Makes twenty-nine calls in a fixed order. Each call reads one Int32 from embedded data,
        /// starting at offset 87872 and stepping by 4 up to 87984, so (87984 − 87872) / 4 + 1 = 29
        /// reads. Each value is cast to the unit enum the callee expects.
        /// </summary>
        internal void InitializeMeasures()
        {
            // A cast from int to an enum does not check the range. If the stored value is 7, a
            // LinearUnit holding 7 goes through even though only 0 to 3 are named, and it has no
            // StringValue label.
            Holder0352.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(87872));
            InstanceHolder1272.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(87876));
            InstanceHolder0367.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(87880));
            IrisAnchor.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(87884));
            AltitudeBinder.Invoke(this, (MeasurementSet.AltitudeUnit)EmbeddedDataReader.ReadInt32(87888));
            // Eleven TemperatureUnit calls run from here on, the same as the number of
            // TemperatureUnit fields. Each call reads its own offset, so each temperature can get
            // a different unit.
            Holder1063.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87892));
            HummockHolder.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87896));
            SelfHolder034.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87900));
            SingletonHolder0243.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87904));
            InstanceHolder0196.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87908));
            Holder098.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87912));
            TemperatureStHgBinder.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87916));
            SingletonHolder0202.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87920));
            SingletonHolder1243.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87924));
            SingletonHolder1052.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87928));
            SelfHolder0012.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(87932));
            BasaltNode.Invoke(this, (MeasurementSet.MassUnit)EmbeddedDataReader.ReadInt32(87936));
            // This PowerUnit call appears only here and not in InitializeSecondaryMeasures.
            ServiceHolder025.Invoke(this, (MeasurementSet.PowerUnit)EmbeddedDataReader.ReadInt32(87940));
            ServiceHolder076.Invoke(this, (MeasurementSet.VolumeFlowUnit)EmbeddedDataReader.ReadInt32(87944));
            InstanceHolder0972.Invoke(this, (MeasurementSet.VelocityUnit)EmbeddedDataReader.ReadInt32(87948));
            InstanceHolder1254.Invoke(this, (MeasurementSet.MassFlowUnit)EmbeddedDataReader.ReadInt32(87952));
            InstanceHolder1296.Invoke(this, (MeasurementSet.MassFlowUnit)EmbeddedDataReader.ReadInt32(87956));
            ServiceHolder137.Invoke(this, (MeasurementSet.MassFlowUnit)EmbeddedDataReader.ReadInt32(87960));
            // The PressureUnit call and the HumidityRatioUnit call that follows appear only in
            // this method. Running InitializeSecondaryMeasures leaves whatever they set unchanged.
            SequoiaHolder.Invoke(this, (MeasurementSet.PressureUnit)EmbeddedDataReader.ReadInt32(87964));
            SingletonHolder028.Invoke(this, (MeasurementSet.HumidityRatioUnit)EmbeddedDataReader.ReadInt32(87968));
            // Only two DensityUnit calls appear, while the class has three DensityUnit fields.
            Sentinel004.Invoke(this, (MeasurementSet.DensityUnit)EmbeddedDataReader.ReadInt32(87972));
            SelfHolder0322.Invoke(this, (MeasurementSet.DensityUnit)EmbeddedDataReader.ReadInt32(87976));
            InstanceHolder0234.Invoke(this, (MeasurementSet.FluidFlowUnit)EmbeddedDataReader.ReadInt32(87980));
            InstanceHolder045.Invoke(this, (MeasurementSet.FluidMassFlowUnit)EmbeddedDataReader.ReadInt32(87984));
        }

        /// <summary>
        /// Repeats the call sequence of InitializeMeasures with a second block of offsets, 87988 to
        /// 88088, which gives 26 reads. It leaves out the ServiceHolder025, SequoiaHolder and
        /// SingletonHolder028 calls. It is not called from this class, so whoever uses it chooses
        /// when it runs.
        /// </summary>
        internal void InitializeSecondaryMeasures()
        {
            // This offset block starts right after the last offset read by InitializeMeasures,
            // 87984 + 4 = 87988. A new call in either method needs an offset not already used by
            // the other reads in this class.
            Holder0352.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(87988));
            InstanceHolder1272.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(87992));
            InstanceHolder0367.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(87996));
            IrisAnchor.Invoke(this, (MeasurementSet.LinearUnit)EmbeddedDataReader.ReadInt32(88000));
            AltitudeBinder.Invoke(this, (MeasurementSet.AltitudeUnit)EmbeddedDataReader.ReadInt32(88004));
            Holder1063.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88008));
            HummockHolder.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88012));
            SelfHolder034.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88016));
            SingletonHolder0243.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88020));
            InstanceHolder0196.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88024));
            Holder098.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88028));
            TemperatureStHgBinder.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88032));
            SingletonHolder0202.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88036));
            SingletonHolder1243.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88040));
            SingletonHolder1052.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88044));
            SelfHolder0012.Invoke(this, (MeasurementSet.TemperatureUnit)EmbeddedDataReader.ReadInt32(88048));
            BasaltNode.Invoke(this, (MeasurementSet.MassUnit)EmbeddedDataReader.ReadInt32(88052));
            ServiceHolder076.Invoke(this, (MeasurementSet.VolumeFlowUnit)EmbeddedDataReader.ReadInt32(88056));
            InstanceHolder0972.Invoke(this, (MeasurementSet.VelocityUnit)EmbeddedDataReader.ReadInt32(88060));
            InstanceHolder1254.Invoke(this, (MeasurementSet.MassFlowUnit)EmbeddedDataReader.ReadInt32(88064));
            InstanceHolder1296.Invoke(this, (MeasurementSet.MassFlowUnit)EmbeddedDataReader.ReadInt32(88068));
            ServiceHolder137.Invoke(this, (MeasurementSet.MassFlowUnit)EmbeddedDataReader.ReadInt32(88072));
            Sentinel004.Invoke(this, (MeasurementSet.DensityUnit)EmbeddedDataReader.ReadInt32(88076));
            SelfHolder0322.Invoke(this, (MeasurementSet.DensityUnit)EmbeddedDataReader.ReadInt32(88080));
            InstanceHolder0234.Invoke(this, (MeasurementSet.FluidFlowUnit)EmbeddedDataReader.ReadInt32(88084));
            InstanceHolder045.Invoke(this, (MeasurementSet.FluidMassFlowUnit)EmbeddedDataReader.ReadInt32(88088));
        }

        /// <summary>
        /// Each property below reads or writes its field directly, with no range check, no change
        /// event and no disposed check. A setter accepts any value of the enum type, including
        /// unnamed ones produced by a cast.
        /// </summary>
        internal MeasurementSet.DensityUnit ActiveAirDensityMaMeasure {
            get {
                return activeAirDensityMaMeasure;
            }
            set {
                activeAirDensityMaMeasure = value;
            }
        }

        internal MeasurementSet.DensityUnit ActiveAirDensityDaMeasure {
            get {
                return activeAirDensityDaMeasure;
            }
            set {
                activeAirDensityDaMeasure = value;
            }
        }

        internal MeasurementSet.DensityUnit ActiveAirDensityDaMaMeasure {
            get {
                return activeAirDensityDaMaMeasure;
            }
            set {
                activeAirDensityDaMaMeasure = value;
            }
        }

        /// <summary>
        /// The property names use an underscore style that differs from the field names, such as
        /// ActiveLinearMeasure_DM_FL for activeLinearMeasureDmFl. Code that looks members up by
        /// name must use the property spelling.
        /// </summary>
        internal MeasurementSet.LinearUnit ActiveLinearMeasure_DM_FL {
            get {
                return activeLinearMeasureDmFl;
            }
            set {
                activeLinearMeasureDmFl = value;
            }
        }

        internal MeasurementSet.LinearUnit ActiveLinearMeasure_DM_FH_MAX {
            get {
                return activeLinearMeasureDmFhMax;
            }
            set {
                activeLinearMeasureDmFhMax = value;
            }
        }

        internal MeasurementSet.LinearUnit ActiveLinearMeasure_PA {
            get {
                return activeLinearMeasurePa;
            }
            set {
                activeLinearMeasurePa = value;
            }
        }

        internal MeasurementSet.LinearUnit ActiveLinearMeasure_DM_LG_CAP {
            get {
                return activeLinearMeasureDmLgCap;
            }
            set {
                activeLinearMeasureDmLgCap = value;
            }
        }

        internal MeasurementSet.AltitudeUnit ActiveAltitudeMeasure {
            get {
                return activeAltitudeMeasure;
            }
            set {
                activeAltitudeMeasure = value;
            }
        }

        /// <summary>
        /// The temperature properties pair one-to-one with the eleven TemperatureUnit fields, in
        /// the same order as the field declarations.
        /// </summary>
        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_LAT_DB_RQ {
            get {
                return activeTemperatureMeasureThLatDbRq;
            }
            set {
                activeTemperatureMeasureThLatDbRq = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_EAT_DB {
            get {
                return activeTemperatureMeasureThEatDb;
            }
            set {
                activeTemperatureMeasureThEatDb = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_EAT_WB {
            get {
                return activeTemperatureMeasureThEatWb;
            }
            set {
                activeTemperatureMeasureThEatWb = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_EFT {
            get {
                return activeTemperatureMeasureThEft;
            }
            set {
                activeTemperatureMeasureThEft = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_LFT {
            get {
                return activeTemperatureMeasureThLft;
            }
            set {
                activeTemperatureMeasureThLft = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_ST_SG {
            get {
                return activeTemperatureMeasureThStSg;
            }
            set {
                activeTemperatureMeasureThStSg = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_ST_HG {
            get {
                return activeTemperatureMeasureThStHg;
            }
            set {
                activeTemperatureMeasureThStHg = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_SUP_HTG {
            get {
                return activeTemperatureMeasureThSupHtg;
            }
            set {
                activeTemperatureMeasureThSupHtg = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_TC {
            get {
                return activeTemperatureMeasureThTc;
            }
            set {
                activeTemperatureMeasureThTc = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_DT_SUB {
            get {
                return activeTemperatureMeasureThDtSub;
            }
            set {
                activeTemperatureMeasureThDtSub = value;
            }
        }

        internal MeasurementSet.TemperatureUnit ActiveTemperatureMeasure_TH_DT_SUR {
            get {
                return activeTemperatureMeasureThDtSur;
            }
            set {
                activeTemperatureMeasureThDtSur = value;
            }
        }

        internal MeasurementSet.MassUnit ActiveWeightMeasure {
            get {
                return activeWeightMeasure;
            }
            set {
                activeWeightMeasure = value;
            }
        }

        internal MeasurementSet.PowerUnit ActivePowerMeasure {
            get {
                return activePowerMeasure;
            }
            set {
                activePowerMeasure = value;
            }
        }

        internal MeasurementSet.FluidFlowUnit ActiveFluidFlowMeasure {
            get {
                return activeFluidFlowMeasure;
            }
            set {
                activeFluidFlowMeasure = value;
            }
        }

        /// <summary>
        /// This is VolumeFlowUnit. The similar ActiveFluidFlowMeasure above uses FluidFlowUnit,
        /// whose numeric values mean different units.
        /// </summary>
        internal MeasurementSet.VolumeFlowUnit ActiveFlowMeasure {
            get {
                return activeFlowMeasure;
            }
            set {
                activeFlowMeasure = value;
            }
        }

        internal MeasurementSet.VelocityUnit ActiveVelocityMeasure {
            get {
                return activeVelocityMeasure;
            }
            set {
                activeVelocityMeasure = value;
            }
        }

        /// <summary>
        /// The name keeps the spelling "Umidity", which matches its field.
        /// </summary>
        internal MeasurementSet.HumidityRatioUnit ActiveAirUmidityMeasure {
            get {
                return activeAirUmidityMeasure;
            }
            set {
                activeAirUmidityMeasure = value;
            }
        }

        internal MeasurementSet.MassFlowUnit ActiveAirMassFlowMeasure {
            get {
                return activeAirMassFlowMeasure;
            }
            set {
                activeAirMassFlowMeasure = value;
            }
        }

        internal MeasurementSet.MassFlowUnit ActiveAirMassDaFlowMeasure {
            get {
                return activeAirMassDaFlowMeasure;
            }
            set {
                activeAirMassDaFlowMeasure = value;
            }
        }

        internal MeasurementSet.MassFlowUnit ActiveAirMassMaFlowMeasure {
            get {
                return activeAirMassMaFlowMeasure;
            }
            set {
                activeAirMassMaFlowMeasure = value;
            }
        }

        internal MeasurementSet.FluidMassFlowUnit ActiveFluidMassFlowMeasure {
            get {
                return activeFluidMassFlowMeasure;
            }
            set {
                activeFluidMassFlowMeasure = value;
            }
        }

        internal MeasurementSet.PressureUnit ActivePressureMeasure {
            get {
                return activePressureMeasure;
            }
            set {
                activePressureMeasure = value;
            }
        }

        /// <summary>
        /// Acts only while disposed is false; once it is true, every later call returns at once.
        /// The disposing parameter is never read, so both values of the argument behave the same.
        /// </summary>
        protected void Dispose2(bool disposing)
        {
            // The empty branch is the already-disposed case. Otherwise disposed becomes true only
            // if the Int32 at offset 88092 is nonzero; if that value is zero, disposed stays false
            // and a later call reads it again.
            if(disposed)
            {
            } else
                disposed = EmbeddedDataReader.ReadInt32(88092) != 0;
        }

        /// <summary>
        /// Two members. Each StringValue attribute holds the text label for its unit, and the
        /// numbers 0 and 1 are what the int casts in the initializers turn into these members.
        /// </summary>
        internal enum DensityUnit
        {
            [StringValue("kgp/m3")]
            KgPerM3 = 0,
            [StringValue("lbm/ft3")]
            LbmPerFt3 = 1,
        }


        /// <summary>
        /// Nine members valued 0 to 8 with no gaps. A cast integer from 0 to 8 lands on a named
        /// member, and anything else is unnamed.
        /// </summary>
        internal enum PressureUnit
        {
            [StringValue("Pa")]
            Pa = 0,
            [StringValue("mbar")]
            MBar = 1,
            [StringValue("bar")]
            Bar = 2,
            [StringValue("PSI")]
            Psi = 3,
            [StringValue("mm H2O")]
            MmH2O = 4,
            [StringValue("inch H2O")]
            InchH2O = 5,
            [StringValue("kPa")]
            KPa = 6,
            [StringValue("m H2O")]
            MH2O = 7,
            [StringValue("ft H2O")]
            FtH2O = 8,
        }


        /// <summary>
        /// Five members, 0 to 4. Three of the labels have a mass unit over a mass unit, and
        /// "kgv/kg" is a separate member with value 4.
        /// </summary>
        internal enum HumidityRatioUnit
        {
            [StringValue("gr/kg")]
            GrPerKg = 0,
            [StringValue("kg/kg")]
            KgPerKg = 1,
            [StringValue("gr/gr")]
            GrPerGr = 2,
            [StringValue("oz/lb")]
            OzPerLb = 3,
            [StringValue("kgv/kg")]
            KgvPerKg = 4,
        }


        /// <summary>
        /// Seven members, 0 to 6. Its labels "m3/h", "ft3/m" and "ft3/s" also appear in
        /// FluidFlowUnit, but under other numbers there (0, 1 and 2 instead of 0, 5 and 6). A label
        /// alone therefore does not tell the enum type or the numeric value.
        /// </summary>
        internal enum VolumeFlowUnit
        {
            [StringValue("m3/h")]
            M3PerH = 0,
            [StringValue("m3/min")]
            M3PerMin = 1,
            [StringValue("m3/sec")]
            M3PerSec = 2,
            [StringValue("cfm")]
            Cfm = 3,
            [StringValue("ft3/h")]
            Ft3PerH = 4,
            [StringValue("ft3/m")]
            Ft3PerMin = 5,
            [StringValue("ft3/s")]
            Ft3PerSec = 6,
        }


        /// <summary>
        /// Two members, Kg = 0 labelled "kg" and Litre = 1 labelled "l".
        /// </summary>
        internal enum MassUnit
        {
            [StringValue("kg")]
            Kg = 0,
            [StringValue("l")]
            Litre = 1,
        }


        /// <summary>
        /// Three members. The zero member, Celsius, is what a TemperatureUnit field holds before
        /// anything assigns it. Each label includes the degree sign, so display code must handle
        /// that non-ASCII character.
        /// </summary>
        internal enum TemperatureUnit
        {
            [StringValue("°C")]
            Celsius = 0,
            [StringValue("°K")]
            Kelvin = 1,
            [StringValue("°F")]
            Fahrenheit = 2,
        }


        /// <summary>
        /// Six members, 0 to 5. They use the same numbers and labels, in the same order, as
        /// FluidMassFlowUnit. For example, LbPerMin = 4 here and LbPerMinFluid = 4 there, both
        /// labelled "lb/min", so an int cast between the two keeps the same unit.
        /// </summary>
        internal enum MassFlowUnit
        {
            [StringValue("kg/s")]
            KgPerSec = 0,
            [StringValue("kg/h")]
            KgPerH = 1,
            [StringValue("kg/min")]
            KgPerMin = 2,
            [StringValue("lb/s")]
            LbPerSec = 3,
            [StringValue("lb/min")]
            LbPerMin = 4,
            [StringValue("lb/h")]
            LbPerH = 5,
        }


        /// <summary>
        /// Ft is 0 here, while LinearUnit uses 1 for its "ft" member. A value cast by number from
        /// one enum to the other would therefore change the unit: AltitudeUnit.Ft (0) becomes
        /// LinearUnit.Mm (0).
        /// </summary>
        internal enum AltitudeUnit
        {
            [StringValue("ft")]
            Ft = 0,
            [StringValue("m")]
            M = 1,
        }


        /// <summary>
        /// Two members, metres per second at 0 and feet per second at 1.
        /// </summary>
        internal enum VelocityUnit
        {
            [StringValue("m/s")]
            MPerSec = 0,
            [StringValue("ft/s")]
            FtPerSec = 1,
        }


        /// <summary>
        /// Six members, 0 to 5, with member names ending in "Fluid" where the label is shared with
        /// VolumeFlowUnit. For example, "ft3/s" is 2 here but 6 in VolumeFlowUnit.
        /// </summary>
        internal enum FluidFlowUnit
        {
            [StringValue("m3/h")]
            M3PerHFluid = 0,
            [StringValue("ft3/m")]
            Ft3PerMinFluid = 1,
            [StringValue("ft3/s")]
            Ft3PerSecFluid = 2,
            [StringValue("l/h")]
            LPerH = 3,
            [StringValue("l/s")]
            LPerSec = 4,
            [StringValue("GPM")]
            Gpm = 5,
        }


        /// <summary>
        /// Four members, 0 to 3. The label for Inch is "inc", so any code that matches on label
        /// text must use that exact string.
        /// </summary>
        internal enum LinearUnit
        {
            [StringValue("mm")]
            Mm = 0,
            [StringValue("ft")]
            FtLinear = 1,
            [StringValue("m")]
            MLinear = 2,
            [StringValue("inc")]
            Inch = 3,
        }


        /// <summary>
        /// Mirrors MassFlowUnit member for member, with a "Fluid" suffix that keeps the names
        /// separate. It is the type of ActiveFluidMassFlowMeasure alone.
        /// </summary>
        internal enum FluidMassFlowUnit
        {
            [StringValue("kg/s")]
            KgPerSecFluid = 0,
            [StringValue("kg/h")]
            KgPerHFluid = 1,
            [StringValue("kg/min")]
            KgPerMinFluid = 2,
            [StringValue("lb/s")]
            LbPerSecFluid = 3,
            [StringValue("lb/min")]
            LbPerMinFluid = 4,
            [StringValue("lb/h")]
            LbPerHFluid = 5,
        }


        /// <summary>
        /// Four members, 0 to 3. KW is 0, so a PowerUnit field holds kW until it is assigned.
        /// </summary>
        internal enum PowerUnit
        {
            [StringValue("kW")]
            KW = 0,
            [StringValue("W")]
            W = 1,
            [StringValue("kcal/h")]
            KcalPerH = 2,
            [StringValue("BTU/h")]
            BtuPerH = 3,
        }
    }
}
