namespace Holders {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ResourceStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceStrings() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FENBETONewDLL.123", typeof(ResourceStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string config {
            get {
                return ResourceManager.GetString("config", resourceCulture);
            }
        }
        
        internal static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        internal static byte[] BinaryBlob123 {
            get {
                object obj = ResourceManager.GetObject("R123", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob1233Zde {
            get {
                object obj = ResourceManager.GetObject("R1233zde", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob1234Yf {
            get {
                object obj = ResourceManager.GetObject("R1234yf", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob1234Ze {
            get {
                object obj = ResourceManager.GetObject("R1234ze", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob1270 {
            get {
                object obj = ResourceManager.GetObject("R1270", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob134A {
            get {
                object obj = ResourceManager.GetObject("R134A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob170 {
            get {
                object obj = ResourceManager.GetObject("R170", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob22 {
            get {
                object obj = ResourceManager.GetObject("R22", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob227Ea {
            get {
                object obj = ResourceManager.GetObject("R227EA", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob245Fa {
            get {
                object obj = ResourceManager.GetObject("R245FA", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob290 {
            get {
                object obj = ResourceManager.GetObject("R290", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob32 {
            get {
                object obj = ResourceManager.GetObject("R32", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob404A {
            get {
                object obj = ResourceManager.GetObject("R404A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob407A {
            get {
                object obj = ResourceManager.GetObject("R407A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob407C {
            get {
                object obj = ResourceManager.GetObject("R407C", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob407F {
            get {
                object obj = ResourceManager.GetObject("R407F", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob410A {
            get {
                object obj = ResourceManager.GetObject("R410A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob410K {
            get {
                object obj = ResourceManager.GetObject("R410K", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob417A {
            get {
                object obj = ResourceManager.GetObject("R417A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob424A {
            get {
                object obj = ResourceManager.GetObject("R424A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob434A {
            get {
                object obj = ResourceManager.GetObject("R434A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob448A {
            get {
                object obj = ResourceManager.GetObject("R448A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob449A {
            get {
                object obj = ResourceManager.GetObject("R449A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob450A {
            get {
                object obj = ResourceManager.GetObject("R450A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob452A {
            get {
                object obj = ResourceManager.GetObject("R452A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob452B {
            get {
                object obj = ResourceManager.GetObject("R452B", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob454A {
            get {
                object obj = ResourceManager.GetObject("R454A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob454B {
            get {
                object obj = ResourceManager.GetObject("R454B", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob454C {
            get {
                object obj = ResourceManager.GetObject("R454C", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob455A {
            get {
                object obj = ResourceManager.GetObject("R455A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob466A {
            get {
                object obj = ResourceManager.GetObject("R466A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob502 {
            get {
                object obj = ResourceManager.GetObject("R502", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob507A {
            get {
                object obj = ResourceManager.GetObject("R507A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob513A {
            get {
                object obj = ResourceManager.GetObject("R513A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob515B {
            get {
                object obj = ResourceManager.GetObject("R515B", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob600A {
            get {
                object obj = ResourceManager.GetObject("R600A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob717 {
            get {
                object obj = ResourceManager.GetObject("R717", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob718 {
            get {
                object obj = ResourceManager.GetObject("R718", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryBlob744 {
            get {
                object obj = ResourceManager.GetObject("R744", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string AirPressureDrop {
            get {
                return ResourceManager.GetString("T_AIR_PD", resourceCulture);
            }
        }
        
        internal static string T_ALETTE {
            get {
                return ResourceManager.GetString("T_ALETTE", resourceCulture);
            }
        }
        
        internal static string T_CONNDIAM {
            get {
                return ResourceManager.GetString("T_CONNDIAM", resourceCulture);
            }
        }
        
        internal static string T_DISTRIBUZIONI {
            get {
                return ResourceManager.GetString("T_DISTRIBUZIONI", resourceCulture);
            }
        }
        
        internal static string Fan {
            get {
                return ResourceManager.GetString("T_FAN", resourceCulture);
            }
        }
        
        internal static string T_FINSSPACE {
            get {
                return ResourceManager.GetString("T_FINSSPACE", resourceCulture);
            }
        }
        
        internal static string T_FLUID_TYPE {
            get {
                return ResourceManager.GetString("T_FLUID_TYPE", resourceCulture);
            }
        }
        
        internal static string T_FREON {
            get {
                return ResourceManager.GetString("T_FREON", resourceCulture);
            }
        }
        
        internal static string T_GEOMETRIES {
            get {
                return ResourceManager.GetString("T_GEOMETRIES", resourceCulture);
            }
        }
        
        internal static string T_HDR_SELECT {
            get {
                return ResourceManager.GetString("T_HDR_SELECT", resourceCulture);
            }
        }
        
        internal static string T_LAV_TUBI {
            get {
                return ResourceManager.GetString("T_LAV_TUBI", resourceCulture);
            }
        }
        
        internal static string T_MANDRINATURE {
            get {
                return ResourceManager.GetString("T_MANDRINATURE", resourceCulture);
            }
        }
        
        internal static string Nozzle {
            get {
                return ResourceManager.GetString("T_NOZZLE", resourceCulture);
            }
        }
        
        internal static string T_OPTIONS {
            get {
                return ResourceManager.GetString("T_OPTIONS", resourceCulture);
            }
        }
        
        internal static string T_PARAMETERS {
            get {
                return ResourceManager.GetString("T_PARAMETERS", resourceCulture);
            }
        }
        
        internal static string T_PLANTS {
            get {
                return ResourceManager.GetString("T_PLANTS", resourceCulture);
            }
        }
        
        internal static string T_PRESSE {
            get {
                return ResourceManager.GetString("T_PRESSE", resourceCulture);
            }
        }
        
        internal static string T_SUDD_CIRCUITI {
            get {
                return ResourceManager.GetString("T_SUDD_CIRCUITI", resourceCulture);
            }
        }
        
        internal static string T_TIPO_TUBO {
            get {
                return ResourceManager.GetString("T_TIPO_TUBO", resourceCulture);
            }
        }
        
        internal static string T_TUBI_COLLETT {
            get {
                return ResourceManager.GetString("T_TUBI_COLLETT", resourceCulture);
            }
        }
        
        internal static string T_TUBI_COLLETT1111 {
            get {
                return ResourceManager.GetString("T_TUBI_COLLETT1111", resourceCulture);
            }
        }
        
        internal static string T_TUBI_COLLETT11110 {
            get {
                return ResourceManager.GetString("T_TUBI_COLLETT11110", resourceCulture);
            }
        }
        
        internal static string T_TUBI_COLLETT1111x {
            get {
                return ResourceManager.GetString("T_TUBI_COLLETT1111x", resourceCulture);
            }
        }
        
        internal static string T_TUBI_SCAMBIO {
            get {
                return ResourceManager.GetString("T_TUBI_SCAMBIO", resourceCulture);
            }
        }
        
        internal static string Units {
            get {
                return ResourceManager.GetString("T_UM", resourceCulture);
            }
        }
        
        internal static string WetPressureDrop {
            get {
                return ResourceManager.GetString("T_WET_PD", resourceCulture);
            }
        }
    }
}
