using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// Questa classe serializza la parte di XML dedicata al tubo scambio 
    /// La sua dimensione può variare con l'aggiornamento di DORRETIX
    /// </summary>
    [DataContract]
    internal sealed class XML_T_TUBO_SCAMBIO
    {
        /// <summary>
        /// Id tubo univoco assegnato dal programma
        /// </summary>
        [DataMember]
        internal int ID { get; set; }

        /// <summary>
        /// id impianto
        /// </summary>
        [DataMember]
        internal int IDPLANT { get; set; }

        /// <summary>
        /// Part number tubo serpentina
        /// </summary>
        [DataMember]
        internal string PN_TUBO { get; set; }

        /// <summary>
        /// Part number Geometria spira
        /// </summary>
        [DataMember]
        internal string GEOM { get; set; }

        /// <summary>
        /// descrizione uso bb
        /// </summary>
        [DataMember]
        internal string COIL_USE { get; set; }
        
        /// <summary>
        /// Pressione nominale di progetto
        /// </summary>
        [DataMember]
        internal double OP_PRESS { get; set; }

        /// <summary>
        /// Diametro esterno tubo
        /// </summary>
        [DataMember]
        internal double OD_TUBI { get; set; }

        /// <summary>
        /// Spessore tubo
        /// </summary>
        [DataMember]
        internal double SP_TUBI { get; set; }

        /// <summary>
        /// Matrice esecutiva delle estensioni in altezza per posizionare correttamente i dispositivi dove sono previsti e gestiti da questa classe
        /// </summary>
        [DataMember]
        internal double MA_EX_ID { get; set; }

        /// <summary>
        /// No DataMember sets Name or Order, so each XML element is named after its property and
        /// written in alphabetical order, not declaration order. Renaming a property makes earlier
        /// files stop filling it, while moving declarations changes nothing in the XML.
        /// </summary>
        [DataMember]
        internal string OP_TUB_SUR { get; set; }

        /// <summary>
        /// Massa per metro lineare tubo
        /// </summary>
        [DataMember]
        internal double KG_ML { get; set; }

        /// <summary>
        /// Descrizione nel suo insieme del tubo scambio
        /// </summary>
        [DataMember]
        internal string DESCRIZIONE { get; set; }

        /// <summary>
        /// Opzione di generazione
        /// </summary>
        [DataMember]
        internal int OP_01 { get; set; }

        /// <summary>
        /// Opzione di generazione
        /// </summary>
        [DataMember]
        internal int OP_09 { get; set; }

        /// <summary>
        /// Fattore moltiplicativo
        /// </summary>
        [DataMember]
        internal double COEFF { get; set; }

        /// <summary>
        /// Descrizione fattore moltiplicativo
        /// </summary>
        [DataMember]
        internal string Description { get; set; }

        [DataMember]
        internal int IMICRO { get; set; }

        /// <summary>
        /// diametro nominale interno del condotto di alimentazione
        /// </summary>
        [DataMember]
        internal double NG { get; set; }

        [DataMember]
        internal double XHH { get; set; }

        /// <summary>
        /// passo della spiarale mm
        /// </summary>
        [DataMember]
        internal double GAM { get; set; }

        /// <summary>
        /// diametro netto della spirale
        /// </summary>
        [DataMember]
        internal double BET { get; set; }

        /// <summary>
        /// diametro nominale di step del loop
        /// </summary>
        [DataMember]
        internal double RCON { get; set; }

        /// <summary>
        /// raggio minimo ammesso nei punti di piega della serpentina
        /// </summary>
        [DataMember]
        internal double RDP { get; set; }

        /// <summary>
        /// raggio interno di evacuazione
        /// </summary>
        [DataMember]
        internal double RINCEV { get; set; }

        [DataMember]
        internal double KCT_CD_HG { get; set; }

        [DataMember]
        internal double KCT_CD_CD { get; set; }

        [DataMember]
        internal double KCT_EV_SH { get; set; }

        [DataMember]
        internal double KCT_EV_EV { get; set; }

        [DataMember]
        internal double KPT_CD_HG { get; set; }

        [DataMember]
        internal double KPT_CD_CD { get; set; }

        [DataMember]
        internal double KPT_EV_SH { get; set; }

        [DataMember]
        internal double KPT_EV_EV { get; set; }

        [DataMember]
        internal double TH_TCON { get; set; }

        /// <summary>
        /// diametro piega ad inversione
        /// </summary>
        [DataMember]
        internal double TDI { get; set; }

        /// <summary>
        /// spessore piastra inferiore per stabilità GRP
        /// </summary>
        [DataMember]
        internal double SP_BASE { get; set; }

        [DataMember]
        internal int ACTIVE { get; set; }

        /// <summary>
        /// piastre direttive
        /// </summary>
        [DataMember]
        internal int PIASTRE_DIRETTIVE { get; set; }



        /// <summary>
        /// Costruttore vuoto con inizializzazione a stringhe vuote
        /// </summary>
        internal XML_T_TUBO_SCAMBIO()
        {
            // int
            ID = 0;
            // The DataContractSerializer does not run this constructor when reading XML. A
            // deserialized object whose file lacks an element keeps null for that string and zero
            // for that number, not the values set here.
            IDPLANT = 0;
            // stringhe
            PN_TUBO = "";
            // Strings start as "" so code using an object built in memory never meets null.
            // Objects read from XML do not get this guarantee.
            GEOM = "";
            COIL_USE = "";
            // double
            OP_PRESS = 0.0;         
            OD_TUBI = 0.0;
            SP_TUBI = 0.0;            
            MA_EX_ID = 0.0;
            OP_TUB_SUR = "";
            KG_ML = 0.0;
            // stringa
            DESCRIZIONE = "";
            // The zeros assigned from here on equal the defaults the runtime already gives these
            // int and double properties. Only the string assignments change the starting state.
            OP_01 = 0;
            OP_09 = 0;
            COEFF = 0.0;
            Description = "";
            IMICRO = 0;
            NG = 0.0;
            XHH = 0.0;
            GAM = 0.0;
            BET = 0.0;
            RCON = 0.0;
            RDP = 0.0;
            RINCEV = 0.0;
            KCT_CD_HG = 0.0;
            KCT_CD_CD = 0.0;
            KCT_EV_SH = 0.0;
            KCT_EV_EV = 0.0;
            KPT_CD_HG = 0.0;
            KPT_CD_CD = 0.0;
            KPT_EV_SH = 0.0;
            KPT_EV_EV = 0.0;
            TH_TCON = 0.0;
            TDI = 0.0;
            SP_BASE = 0.0;
            ACTIVE = 0;
            PIASTRE_DIRETTIVE = 0;

            return;
        }



        /// <summary>
        /// Costruttore di copia
        /// </summary>
        /// <param name="cp"></param>
        internal XML_T_TUBO_SCAMBIO(XML_T_TUBO_SCAMBIO cp)
        {
            // int
            ID          = cp.ID;
            // cp must not be null, since reading cp.ID already throws NullReferenceException.
            // Every member is a value type or an immutable string, so plain assignment gives a
            // copy that shares no changeable state with cp.
            IDPLANT     = cp.IDPLANT;
            // stringhe
            PN_TUBO     = cp.PN_TUBO;
            GEOM        = cp.GEOM;
            COIL_USE    = cp.COIL_USE;
            // double
            OP_PRESS    = cp.OP_PRESS;
            OD_TUBI     = cp.OD_TUBI;
            SP_TUBI     = cp.SP_TUBI;
            MA_EX_ID    = cp.MA_EX_ID;
            OP_TUB_SUR  = cp.OP_TUB_SUR;
            KG_ML       = cp.KG_ML;
            DESCRIZIONE = cp.DESCRIZIONE;
            OP_01       = cp.OP_01;
            OP_09       = cp.OP_09;
            COEFF       = cp.COEFF;
            Description = cp.Description;
            IMICRO      = cp.IMICRO;
            NG          = cp.NG;
            XHH         = cp.XHH;
            GAM         = cp.GAM;
            BET         = cp.BET;
            RCON        = cp.RCON;
            RDP         = cp.RDP;
            RINCEV      = cp.RINCEV;
            KCT_CD_HG   = cp.KCT_CD_HG;
            KCT_CD_CD   = cp.KCT_CD_CD;
            KCT_EV_SH   = cp.KCT_EV_SH;
            KCT_EV_EV   = cp.KCT_EV_EV;
            KPT_CD_HG   = cp.KPT_CD_HG;
            KPT_CD_CD   = cp.KPT_CD_CD;
            KPT_EV_SH   = cp.KPT_EV_SH;
            KPT_EV_EV   = cp.KPT_EV_EV;
            TH_TCON     = cp.TH_TCON;
            TDI         = cp.TDI;
            SP_BASE     = cp.SP_BASE;
            // A property added to the class has to be added here and in the empty constructor too.
            // Otherwise copies silently keep its default while serialization still writes it.
            ACTIVE      = cp.ACTIVE;
            PIASTRE_DIRETTIVE = cp.PIASTRE_DIRETTIVE;
        }
    }
}
