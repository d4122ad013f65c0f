/*
 * Gives a new Variables instance its starting values in one pass with no branching. Text fields
 * start as empty strings. Numbers and flags are read from embedded data at fixed offsets, and
 * record fields get new objects of their XML_T_ types. Many values are not set on the object
 * directly but passed to holder types from the Holders namespace through Assign calls that take
 * this instance. Statements run from top to bottom, so a field's final value comes from the last
 * line in this constructor that sets it.
 */
#region Using directives

using Holders;

#endregion

namespace welveVia
{
  internal sealed partial class Variables
  {
    /// <summary>
    /// The constructor is internal and the class is sealed, so instances can only be created inside
    /// this assembly, and no subclass can add its own setup.
    /// </summary>
    internal Variables()
    {
      // These path, file-name and note fields hold "" rather than null until something else sets
      // them, so Length and concatenation work on them from the start.
      Dir = "";
      DirAppo = "";
      DirReport = "";
      NameInputFile = "";
      NameInputFileXML = "";
      NameInputFileJSON = "";
      NameCircuit = "";
      LCaricoSimmetricoExt = "";
      LCaricoSimmetricoInt = "";
      inPalF = "";
      LunPalFiSn = "";
      LunPalFiConcav = "";
      LunPalFiConvex = "";
      LunSopTensione = "";
      MatArtStr = "";
      InMic = "";
      EnMic = "";
      FaModImp = "";
      ToleranzeElenco = "";
      TestoToleranze = "";
      materialeElettrico = "";
      lunghezzaElettricaParallelo = "";
      lunghezzaElettricaRiga = "";
      resistivita = "";
      NoteCircuito = "";
      NoteTubi = "";
      NoteAlette = "";
      NoteCollettori = "";
      NoteDistributori = "";
      // Each ReadDouble or ReadInt32 call takes a literal offset. Across the constructor the
      // offset steps by 8 after a ReadDouble and by 4 after a ReadInt32, for example 101724
      // (ReadDouble), then 101732, 101736 and 101740 (ReadInt32), then 101744. Moving a line does
      // not change the value its field receives, because the offset is a literal, but editing an
      // offset does.
      Percento = EmbeddedDataReader.ReadDouble(101668);
      StringaUni = EmbeddedDataReader.ReadDouble(101676);
      NomeCircuitoDef = EmbeddedDataReader.ReadDouble(101684);
      MANDRINATURE = EmbeddedDataReader.ReadDouble(101692);
      LAV_TUBO_SCAM = EmbeddedDataReader.ReadDouble(101700);
      ALETTE = EmbeddedDataReader.ReadDouble(101708);
      PALETTE = EmbeddedDataReader.ReadDouble(101716);
      DISTRIBUTORI = EmbeddedDataReader.ReadDouble(101724);
      // The three values in this group are read as 32-bit integers rather than doubles, which is
      // why their offsets advance by 4 instead of 8.
      SALDA_SPEC = EmbeddedDataReader.ReadInt32(101732);
      SOST_TUBO_DUM = EmbeddedDataReader.ReadInt32(101736);
      SALDAGGI = EmbeddedDataReader.ReadInt32(101740);
      CertificatoSc = EmbeddedDataReader.ReadDouble(101744);
      DEF_EN_MATERIALE = EmbeddedDataReader.ReadDouble(101752);
      DEF_EN_LUNGHEZZAP = EmbeddedDataReader.ReadDouble(101760);
      DEF_EN_LUNGHEZZAR = EmbeddedDataReader.ReadDouble(101768);
      DEF_EN_RESIST_ELETTRICA = EmbeddedDataReader.ReadDouble(101776);
      Et_Mat = EmbeddedDataReader.ReadDouble(101784);
      Et_LunghP = EmbeddedDataReader.ReadDouble(101792);
      Et_LunghR = EmbeddedDataReader.ReadDouble(101800);
      Et_ResEl = EmbeddedDataReader.ReadDouble(101808);
      Et_ResElEst = EmbeddedDataReader.ReadDouble(101816);
      col_catalogo = EmbeddedDataReader.ReadDouble(101824);
      col_nomepari = EmbeddedDataReader.ReadDouble(101832);
      col_utilizzati = EmbeddedDataReader.ReadDouble(101840);
      col_didim = EmbeddedDataReader.ReadDouble(101848);
      // Assign receives this instance together with the value. The holder type decides where the
      // value ends up, not a field assignment in this file.
      SharedHolder103.Assign(this, EmbeddedDataReader.ReadInt32(101856));
      X509Lib = EmbeddedDataReader.ReadDouble(101860);
      X509Macro = EmbeddedDataReader.ReadDouble(101868);
      X509Micro = EmbeddedDataReader.ReadDouble(101876);
      InstanceHolder0502.Assign(this, EmbeddedDataReader.ReadDouble(101884));
      NomeFileImpedenza = EmbeddedDataReader.ReadDouble(101892);
      ConstStatus = EmbeddedDataReader.ReadDouble(101900);
      AltreLunRaccordi = EmbeddedDataReader.ReadDouble(101908);
      FileAggPerToleranza = EmbeddedDataReader.ReadDouble(101916);
      // The integer read here is cast straight to CoilMode. A C# enum cast does not check its
      // input, so a number with no matching CoilMode member is still stored unchanged.
      collectorSide = (CoilMode)EmbeddedDataReader.ReadInt32(101924);
      TestoSanityCheck = EmbeddedDataReader.ReadDouble(101928);
      ServizioPatch = EmbeddedDataReader.ReadDouble(101936);
      Totem61850FName = EmbeddedDataReader.ReadDouble(101944);
      ModoOperativoTotem61850 = EmbeddedDataReader.ReadDouble(101952);
      ModoActTotem61850 = EmbeddedDataReader.ReadDouble(101960);
      ProfiloTotem61850 = EmbeddedDataReader.ReadDouble(101968);
      VersioneTotem61850 = EmbeddedDataReader.ReadDouble(101976);
      ThrTotem61850 = EmbeddedDataReader.ReadDouble(101984);
      ConTotem61850 = EmbeddedDataReader.ReadDouble(101992);
      FTotem61850 = EmbeddedDataReader.ReadDouble(102000);
      FTotem61850Et1 = EmbeddedDataReader.ReadDouble(102008);
      PosDigTotem61850 = EmbeddedDataReader.ReadDouble(102016);
      PosAnaTotem61850 = EmbeddedDataReader.ReadDouble(102024);
      NotePatch = EmbeddedDataReader.ReadDouble(102032);
      PercorsoPatchOrig = EmbeddedDataReader.ReadDouble(102040);
      PercorsoPatchAggiorn = EmbeddedDataReader.ReadDouble(102048);
      DirSwap = EmbeddedDataReader.ReadDouble(102056);
      // Flags are stored as integers and turned into bool by comparing with zero. A stored 0 gives
      // false, and any other value, such as 1 or -1, gives true.
      WriteLogInfo = EmbeddedDataReader.ReadInt32(102064) != 0;
      ProvenienzaPatch = EmbeddedDataReader.ReadDouble(102068);
      NumCpu = EmbeddedDataReader.ReadDouble(102076);
      DataIpps = EmbeddedDataReader.ReadDouble(102084);
      DataModi = EmbeddedDataReader.ReadDouble(102092);
      ProgetCDR = EmbeddedDataReader.ReadInt32(102100);
      ParRif = EmbeddedDataReader.ReadInt32(102104);
      ParCoil = EmbeddedDataReader.ReadInt32(102108);
      ConTotem61850 = EmbeddedDataReader.ReadDouble(102112);
      CpuDataIpps = EmbeddedDataReader.ReadDouble(102120);
      CpuDataModi = EmbeddedDataReader.ReadDouble(102128);
      Totem61850FName = EmbeddedDataReader.ReadDouble(102136);
      CpuParRif = EmbeddedDataReader.ReadDouble(102144);
      CpuParCoil = EmbeddedDataReader.ReadDouble(102152);
      CpuFileIppsCkSum = EmbeddedDataReader.ReadDouble(102160);
      CpuFileEeConfCkSum = EmbeddedDataReader.ReadDouble(102168);
      SoloBuildNuovi = EmbeddedDataReader.ReadInt32(102176) != 0;
      CpuMip = EmbeddedDataReader.ReadDouble(102180);
      p_CpuMip = EmbeddedDataReader.ReadDouble(102188);
      p_CpuDataIpps = EmbeddedDataReader.ReadDouble(102196);
      p_CpuDataModi = EmbeddedDataReader.ReadDouble(102204);
      p_CpuProgetCDR = EmbeddedDataReader.ReadDouble(102212);
      p_CpuParRif = EmbeddedDataReader.ReadDouble(102220);
      p_CpuParCoil = EmbeddedDataReader.ReadDouble(102228);
      p_CpuFileIppsCkSum = EmbeddedDataReader.ReadDouble(102236);
      AmberAnchor.Assign(this, EmbeddedDataReader.ReadInt32(102244));
      Q1TypesCFG = EmbeddedDataReader.ReadDouble(102248);
      Q1TypesMDB = EmbeddedDataReader.ReadDouble(102256);
      Q1TypesCAL = EmbeddedDataReader.ReadDouble(102264);
      Q1TypesEXC = EmbeddedDataReader.ReadDouble(102272);
      Q1TypesINFO = EmbeddedDataReader.ReadDouble(102280);
      SdcUseMdbStrHashing = EmbeddedDataReader.ReadInt32(102288);
      SdcUseModbusMappingMalloc = EmbeddedDataReader.ReadInt32(102292);
      Q1SuffixType = EmbeddedDataReader.ReadDouble(102296);
      mOtmManager = EmbeddedDataReader.ReadDouble(102304);
      // These three text fields are set to "" between the numeric reads and take no offset. The
      // stepping therefore goes straight from 102304 (ReadDouble) to 102312 on the next read.
      ns0ttipe = "";
      ns0testo = "";
      PIPEDownloadLine = "";
      HeaderEN_PE = EmbeddedDataReader.ReadDouble(102312);
      ENPE_ModoOperativo = EmbeddedDataReader.ReadDouble(102320);
      ENPE_ModoOperativoEx = EmbeddedDataReader.ReadDouble(102328);
      InstanceHolder1302.Assign(this, EmbeddedDataReader.ReadInt32(102336));
      BuildDirectory = EmbeddedDataReader.ReadDouble(102340);
      CopyHH_Txt_xisto = EmbeddedDataReader.ReadDouble(102348);
      OraDiApplicazione = EmbeddedDataReader.ReadInt32(102356);
      SelfHolder0462.Assign(this, EmbeddedDataReader.ReadDouble(102360));
      Holder0322.Assign(this, EmbeddedDataReader.ReadDouble(102368));
      LanternHolder.Assign(this, EmbeddedDataReader.ReadDouble(102376));
      InstanceHolder0656.Assign(this, EmbeddedDataReader.ReadDouble(102384));
      Holder0112.Assign(this, EmbeddedDataReader.ReadDouble(102392));
      VariableRegistrar10.Assign(this, EmbeddedDataReader.ReadDouble(102400));
      SingletonHolder0953.Assign(this, EmbeddedDataReader.ReadDouble(102408));
      InstanceHolder1048.Assign(this, EmbeddedDataReader.ReadDouble(102416));
      InstanceHolder0596.Assign(this, EmbeddedDataReader.ReadDouble(102424));
      VariableRegistrar14.Assign(this, EmbeddedDataReader.ReadDouble(102432));
      SingletonMarker127.Assign(this, EmbeddedDataReader.ReadDouble(102440));
      InstanceHolder0665.Assign(this, EmbeddedDataReader.ReadDouble(102448));
      Holder0653.Assign(this, EmbeddedDataReader.ReadDouble(102456));
      // These two fields also start empty and use no offset. The next read, at 102464, follows
      // directly from the ReadDouble at 102456.
      NomeReport = "";
      DirReportAppo = "";
      SoloBuildNuovi = EmbeddedDataReader.ReadInt32(102464) != 0;
      // From here on each record is a separate new object, even where two fields share a type such
      // as XML_T_TUBO_COLLETT. Changing ManifoldTubeA does not touch ManifoldTubeB or the other
      // records. Reusing one instance for two fields would tie them together.
      GeometryData = new Geometry();
      ManifoldTubeA = new XML_T_TUBO_COLLETT();
      ManifoldTubeB = new XML_T_TUBO_COLLETT();
      manifoldTubeM = new XML_T_TUBO_COLLETT();
      manifoldTubeG = new XML_T_TUBO_COLLETT();
      manifoldTube1 = new XML_T_TUBO_COLLETT();
      manifoldTube2 = new XML_T_TUBO_COLLETT();
      manifoldTube3 = new XML_T_TUBO_COLLETT();
      manifoldTube4 = new XML_T_TUBO_COLLETT();
      manifoldTubeDistributor1 = new XML_T_TUBO_COLLETT();
      manifoldTubeDistributor2 = new XML_T_TUBO_COLLETT();
      manifoldTubeCap = new XML_T_TUBO_COLLETT();
      TubeExpansion = new XML_T_MANDRINATURA();
      lavTuboMaTubiY = new XML_T_LAV_TUBO();
      lavTuboMaHpPtY = new XML_T_LAV_TUBO();
      lavTuboMaHpStY = new XML_T_LAV_TUBO();
      // Two records go to holders rather than to fields. Each is its own new object, so neither
      // holder receives an instance shared with any field set above.
      SelfHolder121.Assign(this, new XML_T_TUBO_SCAMBIO());
      Sentinel030.Assign(this, new XML_T_ALETTA());
      PressSpec = new XML_T_PRESSA();
      DistributionA = new XML_T_DISTRIBUZIONE();
      DistributionB = new XML_T_DISTRIBUZIONE();
      CircuitDividerA = new XML_T_SUDD_CIRCUITO();
      CircuitDividerB = new XML_T_SUDD_CIRCUITO();
      ReportXXXX = "";
      // This flag uses the same rule as the others: nonzero means true. Its offset, 102468,
      // follows the 4-byte read at 102464.
      ScrivoNelFileSenzaReport = EmbeddedDataReader.ReadInt32(102468) != 0;
      InstanceHolder0584.Assign(this, EmbeddedDataReader.ReadDouble(102472));
      InstanceHolder110.Assign(this, EmbeddedDataReader.ReadDouble(102480));
      SingletonHolder0673.Assign(this, EmbeddedDataReader.ReadDouble(102488));
      SharedHolder031.Assign(this, EmbeddedDataReader.ReadDouble(102496));
      InstanceHolder0415.Assign(this, EmbeddedDataReader.ReadDouble(102504));
      BayouHolder.Assign(this, EmbeddedDataReader.ReadDouble(102512));
      Sentinel068.Assign(this, EmbeddedDataReader.ReadDouble(102520));
      ServiceHolder069.Assign(this, EmbeddedDataReader.ReadDouble(102528));
      InstanceHolder20.Assign(this, EmbeddedDataReader.ReadDouble(102536));
      SingletonHolder0312.Assign(this, EmbeddedDataReader.ReadDouble(102544));
      VariableRegistrar30.Assign(this, EmbeddedDataReader.ReadInt32(102552));
      InstanceHolder0653.Assign(this, EmbeddedDataReader.ReadDouble(102556));
      InstanceHolder117.Assign(this, EmbeddedDataReader.ReadDouble(102564));
      InstanceHolder0384.Assign(this, EmbeddedDataReader.ReadDouble(102572));
      // This holder receives an empty string instead of a stored value. The offset sequence skips
      // it and goes on from 102572 to 102580.
      InstanceHolder0063.Assign(this, "");
      InstanceHolder008.Assign(this, EmbeddedDataReader.ReadDouble(102580));
      Sentinel105.Assign(this, EmbeddedDataReader.ReadDouble(102588));
      InstanceHolder0372.Assign(this, EmbeddedDataReader.ReadInt32(102596));
      SharedInstanceHolder120.Assign(this, EmbeddedDataReader.ReadInt32(102600));
      // This is the only value taken from StringTable rather than EmbeddedDataReader. Its index,
      // 2654, belongs to that table and is unrelated to the offsets around it. The next read
      // continues at 102604, four bytes after the ReadInt32 at 102600.
      SelfHolder0212.Assign(this, StringTable.ReadInternedString(2654));
      Holder1352.Assign(this, EmbeddedDataReader.ReadDouble(102604));
      InstanceHolder068.Assign(this, EmbeddedDataReader.ReadDouble(102612));
      SharedInstanceHolder072.Assign(this, EmbeddedDataReader.ReadDouble(102620));
      OutcropHolder.Assign(this, EmbeddedDataReader.ReadDouble(102628));
      InstanceHolder1203.Assign(this, EmbeddedDataReader.ReadDouble(102636));
      InstanceHolder0357.Assign(this, EmbeddedDataReader.ReadDouble(102644));
      Holder0263.Assign(this, EmbeddedDataReader.ReadDouble(102652));
      Holder1253.Assign(this, EmbeddedDataReader.ReadDouble(102660));
      InstanceHolder0327.Assign(this, EmbeddedDataReader.ReadDouble(102668));
      SingletonHolder113.Assign(this, "");
      // A new CoilCalculator3 is created for each Variables instance and passed to its holder, so
      // two Variables objects never share a calculator through this call.
      SharedHolder004.Assign(this, new CoilCalculator3());
      Holder1243.Assign(this, "");
      SingletonHolder0213.Assign(this, EmbeddedDataReader.ReadDouble(102676));
      SelfHolder0492.Assign(this, EmbeddedDataReader.ReadDouble(102684));
      // The constructor ends by passing one more empty string to a holder. The reads in this
      // constructor therefore use offsets from 101668 up to the ReadDouble at 102684.
      InstanceHolder132.Assign(this, "");
    }
  }
}
