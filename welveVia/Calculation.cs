/*
 * Builds a Calculation by requesting each shared table and geometry instance, deserializing a
 * Variables object from JSON read from the string table, then passing itself to ConfigBinder and
 * InstanceHolder0487 in that order. License path and key sit in private fields behind plain
 * properties.
 */
using Holders;
using welveVia;
using Newtonsoft.Json;

namespace welveVia
{
    public partial class Calculation
    {
		/// <summary>
		/// Field initializers run before the constructor body, so these collections exist before
		/// any Apply call.
		/// </summary>
		private VariableCollection firstSource = new VariableCollection();
		private ResVariableCollection secondSource = new ResVariableCollection();
		private MeasurementSet validationContext = new MeasurementSet();
		private string licensePath="";
		private string licenseKey="";
	public string LicenseKey
	    {
		get { return licenseKey; }
		set { licenseKey = value; }
	    }
		public string pathLic
	    {
		get { return licensePath; }
		set { licensePath = value; }
	    }
        public Calculation()
        {
			// Every accessor runs before the Apply calls, and each result is held only in a local.
			var xtal = XML_T_ALETTE.GetInstance();
			var xtd = XML_T_DISTRIBUZIONI.LoadInstance();
			var xtfs = XML_T_FINSSPACE.GetInstance();
			var xtf = XML_T_FREON_REFRIG.GetInstance();
			var xtg = XML_T_GEOMETRIES.GetInstance();
			var xtla = XML_T_LAV_TUBI.GetInstance();
			var xtm = XML_T_MANDRINATURE.GetInstance();
			var xto = XML_T_OPTIONS.GetInstance();
			var xtop = ParameterStore.GetInstance();
			var xtp = XML_T_PLANTS.GetInstance();
			var xtpr = XML_T_PRESSE.GetInstance();
			var xtscir = XML_T_SUDD_CIRCUITI.LoadInstance();
			var xttu = XML_TIPO_TUBI.GetInstance();
			var xttc = XML_T_TUBI_COLLETT.GetDefaultCollection();
			var xttsc = XML_T_TUBI_SCAMBIO.GetDefault();
			var xtum = XML_T_UM.GetInstance();
			var xtgeo = Geometries.GetInstance();
			var xthdrs = XML_T_HDRS_SELECT.GetInstance();
			var xtfluids = XML_T_FLUID_TYPES.GetInstance();
			var xtnozzles = XML_T_NOZZLES.Instance();
			var xtfans = XML_T_FANS.GetInstance();
			var xtwetpd = XML_T_WET_PD.GetInstance();
			var xtairpd = XML_T_AIR_PD.Instance();
			string s = StringTable.ReadInternedString(24835);
			// The deserialized object stays in a local, not on the instance.
			Variables var = JsonConvert.DeserializeObject<Variables>(s);
			// The binder runs before the holder.
			ConfigBinder.Apply(this, "");
			InstanceHolder0487.Apply(this, "");
        }
    }
}
