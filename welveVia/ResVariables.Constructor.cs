/*
 * Builds the starting state of a ResVariables object from a block of embedded binary data and from
 * fixed defaults. Doubles, integers and flags are read one after another at increasing absolute
 * offsets. Text fields start as empty strings, and structured records start as fresh default
 * objects. Some values are not written to fields of this class here; instead they are passed,
 * together with this instance, to static Assign methods of holder types.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Microsoft.Win32.SafeHandles;
using Holders;


namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// Runs the whole initialisation in one pass and takes no arguments. Each read names an
        /// absolute offset into the embedded data, so moving a statement does not change what it
        /// reads. However, every offset must keep matching the layout of the data.
        /// </summary>
        internal ResVariables()
        {
            // Flags are stored as 32-bit integers, so any nonzero value becomes true and zero
            // becomes false. Each flag takes 4 bytes, so the next read starts at 102692 + 4 =
            // 102696.
            bDorretixCoilsLoadResultFileValuesConfiguration = EmbeddedDataReader.ReadInt32(102692) != 0;

            // The handle wraps IntPtr.Zero, which SafeFileHandle treats as invalid, so no native
            // handle is open at this point. The value read from the data only sets the ownsHandle
            // argument, which decides whether the wrapper itself releases the handle it holds.
            nativeHandle = new SafeFileHandle(IntPtr.Zero, EmbeddedDataReader.ReadInt32(102696) != 0);
            // Path and file-name fields start as empty strings rather than null. Code that
            // concatenates or compares them before they are set therefore does not need a null
            // check.
            pathPercorsoCliente = String.Empty;
            m_strFileXMLattivo = String.Empty;
            pathPercorsoComune = String.Empty;
            g_strFileParametriConfigurazione = String.Empty;
            strCartellaPercorsoCliente = String.Empty;
            strCartellaPercorsoComune = String.Empty;
            strFileXMLAppoggio = String.Empty;
            strDatiCertificatiServerSCRIPT = String.Empty;
            strDisegnoRaccordoSCAMBIATORE = String.Empty;
            strFileControlloDuttiCollettori = String.Empty;
            strFileControlloPassoMontanti = String.Empty;
            strFileControlloCircuitoDistribuzione = String.Empty;
            m_strLastAccessedDatiCircuito = String.Empty;
            m_strLastAccessedDatiCircuitoStaffa = String.Empty;
            strPathApplicazioneDiRiferimento = String.Empty;
            strFileDwgTubo = String.Empty;
            strFileDwgTuboConSede = String.Empty;
            strFileMIM = String.Empty;
            strFileIGS = String.Empty;
            strcFileSTP = String.Empty;
            textParam01 = String.Empty;
            textParam02 = String.Empty;
            textParam03 = String.Empty;
            textParam04 = String.Empty;
            textParam05 = String.Empty;
            textParam06 = String.Empty;
            textParam07 = String.Empty;
            textParam08 = String.Empty;
            textParam09 = String.Empty;
            String strRoot = ParameterStore.GetInstance().DataDirectory;
            // Doubles take 8 bytes each, so consecutive offsets step by 8: 102700, 102708, 102716
            // and so on. The first double starts right after the 4-byte flag read at 102696.
            numericParam01 = EmbeddedDataReader.ReadDouble(102700);
            numericParam02 = EmbeddedDataReader.ReadDouble(102708);
            numericParam03 = EmbeddedDataReader.ReadDouble(102716);
            numericParam04 = EmbeddedDataReader.ReadDouble(102724);
            numericParam05 = EmbeddedDataReader.ReadDouble(102732);
            numericParam06 = EmbeddedDataReader.ReadDouble(102740);
            numericParam07 = EmbeddedDataReader.ReadDouble(102748);
            numericParam08 = EmbeddedDataReader.ReadDouble(102756);
            // The last double above sits at 102756, so the next slot is 102764. The three integers
            // then step by 4 to 102768 and 102772, and the following double begins at 102776.
            integerParam01 = EmbeddedDataReader.ReadInt32(102764);
            integerParam02 = EmbeddedDataReader.ReadInt32(102768);
            integerParam03 = EmbeddedDataReader.ReadInt32(102772);
            numericParam09 = EmbeddedDataReader.ReadDouble(102776);
            numericParam10 = EmbeddedDataReader.ReadDouble(102784);
            numericParam11 = EmbeddedDataReader.ReadDouble(102792);
            numericParam12 = EmbeddedDataReader.ReadDouble(102800);
            numericParam13 = EmbeddedDataReader.ReadDouble(102808);
            numericParam14 = EmbeddedDataReader.ReadDouble(102816);
            numericParam15 = EmbeddedDataReader.ReadDouble(102824);
            numericParam16 = EmbeddedDataReader.ReadDouble(102832);
            numericParam17 = EmbeddedDataReader.ReadDouble(102840);
            numericParam18 = EmbeddedDataReader.ReadDouble(102848);
            numericParam19 = EmbeddedDataReader.ReadDouble(102856);
            numericParam20 = EmbeddedDataReader.ReadDouble(102864);
            numericParam21 = EmbeddedDataReader.ReadDouble(102872);
            numericParam22 = EmbeddedDataReader.ReadDouble(102880);
            // Here the value goes, with this instance, to a holder's static Assign method instead
            // of a field. The offset still advances by the size read: 4 bytes for this integer, so
            // the next double is at 102892.
            SingletonMarker058.Assign(this, EmbeddedDataReader.ReadInt32(102888));
            numericParam23 = EmbeddedDataReader.ReadDouble(102892);
            numericParam24 = EmbeddedDataReader.ReadDouble(102900);
            numericParam25 = EmbeddedDataReader.ReadDouble(102908);
            AmberPier.Assign(this, EmbeddedDataReader.ReadDouble(102916));
            numericParam26 = EmbeddedDataReader.ReadDouble(102924);
            numericParam27 = EmbeddedDataReader.ReadDouble(102932);
            numericParam28 = EmbeddedDataReader.ReadDouble(102940);
            numericParam29 = EmbeddedDataReader.ReadDouble(102948);
            // Casting the integer to the CoilMode enum does no range check in C#. Any stored
            // number is accepted, even one that matches no named member.
            variableSet = (Variables.CoilMode)EmbeddedDataReader.ReadInt32(102956);
            numericParam30 = EmbeddedDataReader.ReadDouble(102960);
            numericParam31 = EmbeddedDataReader.ReadDouble(102968);
            numericParam32 = EmbeddedDataReader.ReadDouble(102976);
            numericParam33 = EmbeddedDataReader.ReadDouble(102984);
            numericParam34 = EmbeddedDataReader.ReadDouble(102992);
            numericParam35 = EmbeddedDataReader.ReadDouble(103000);
            numericParam36 = EmbeddedDataReader.ReadDouble(103008);
            numericParam37 = EmbeddedDataReader.ReadDouble(103016);
            numericParam38 = EmbeddedDataReader.ReadDouble(103024);
            numericParam39 = EmbeddedDataReader.ReadDouble(103032);
            numericParam40 = EmbeddedDataReader.ReadDouble(103040);
            numericParam41 = EmbeddedDataReader.ReadDouble(103048);
            numericParam42 = EmbeddedDataReader.ReadDouble(103056);
            numericParam43 = EmbeddedDataReader.ReadDouble(103064);
            numericParam44 = EmbeddedDataReader.ReadDouble(103072);
            numericParam45 = EmbeddedDataReader.ReadDouble(103080);
            numericParam46 = EmbeddedDataReader.ReadDouble(103088);
            numericParam47 = EmbeddedDataReader.ReadDouble(103096);
            // A flag placed among the doubles still takes 4 bytes. The previous double ends at
            // 103096 + 8 = 103104, where this flag sits, and the next double follows at 103108.
            flagParam01 = EmbeddedDataReader.ReadInt32(103104) != 0;
            numericParam48 = EmbeddedDataReader.ReadDouble(103108);
            numericParam49 = EmbeddedDataReader.ReadDouble(103116);
            numericParam50 = EmbeddedDataReader.ReadDouble(103124);
            numericParam51 = EmbeddedDataReader.ReadDouble(103132);
            integerParam04 = EmbeddedDataReader.ReadInt32(103140);
            integerParam05 = EmbeddedDataReader.ReadInt32(103144);
            integerParam06 = EmbeddedDataReader.ReadInt32(103148);
            numericParam38 = EmbeddedDataReader.ReadDouble(103152);
            numericParam52 = EmbeddedDataReader.ReadDouble(103160);
            numericParam53 = EmbeddedDataReader.ReadDouble(103168);
            numericParam32 = EmbeddedDataReader.ReadDouble(103176);
            numericParam54 = EmbeddedDataReader.ReadDouble(103184);
            numericParam55 = EmbeddedDataReader.ReadDouble(103192);
            numericParam56 = EmbeddedDataReader.ReadDouble(103200);
            numericParam57 = EmbeddedDataReader.ReadDouble(103208);
            flagParam02 = EmbeddedDataReader.ReadInt32(103216) != 0;
            numericParam58 = EmbeddedDataReader.ReadDouble(103220);
            numericParam59 = EmbeddedDataReader.ReadDouble(103228);
            numericParam60 = EmbeddedDataReader.ReadDouble(103236);
            numericParam61 = EmbeddedDataReader.ReadDouble(103244);
            numericParam62 = EmbeddedDataReader.ReadDouble(103252);
            numericParam63 = EmbeddedDataReader.ReadDouble(103260);
            numericParam64 = EmbeddedDataReader.ReadDouble(103268);
            numericParam65 = EmbeddedDataReader.ReadDouble(103276);
            // This integer holder value at 103284 takes 4 bytes, so the next double starts at
            // 103288 rather than 103292.
            Holder1053.Assign(this, EmbeddedDataReader.ReadInt32(103284));
            numericParam66 = EmbeddedDataReader.ReadDouble(103288);
            numericParam67 = EmbeddedDataReader.ReadDouble(103296);
            numericParam68 = EmbeddedDataReader.ReadDouble(103304);
            numericParam69 = EmbeddedDataReader.ReadDouble(103312);
            numericParam70 = EmbeddedDataReader.ReadDouble(103320);
            integerParam07 = EmbeddedDataReader.ReadInt32(103328);
            integerParam08 = EmbeddedDataReader.ReadInt32(103332);
            numericParam71 = EmbeddedDataReader.ReadDouble(103336);
            numericParam72 = EmbeddedDataReader.ReadDouble(103344);
            // These text fields are not read from the data and use no offset. That is why the
            // double after them continues at 103352, right after the read at 103344.
            textParam10 = String.Empty;
            textParam11 = String.Empty;
            textParam12 = String.Empty;
            numericParam73 = EmbeddedDataReader.ReadDouble(103352);
            numericParam74 = EmbeddedDataReader.ReadDouble(103360);
            numericParam75 = EmbeddedDataReader.ReadDouble(103368);
            SharedHolder119.Assign(this, EmbeddedDataReader.ReadInt32(103376));
            numericParam76 = EmbeddedDataReader.ReadDouble(103380);
            numericParam77 = EmbeddedDataReader.ReadDouble(103388);
            // The integer at 103396 takes 4 bytes. This moves the run of doubles that follows to
            // start at 103400.
            integerParam09 = EmbeddedDataReader.ReadInt32(103396);
            // From here a run of doubles is handed to holder Assign calls, each 8 bytes past the
            // previous one, from 103400 up to 103496.
            Sentinel035.Assign(this, EmbeddedDataReader.ReadDouble(103400));
            RelayHolder01.Assign(this, EmbeddedDataReader.ReadDouble(103408));
            InstanceHolder0135.Assign(this, EmbeddedDataReader.ReadDouble(103416));
            InstanceHolder0963.Assign(this, EmbeddedDataReader.ReadDouble(103424));
            Sentinel001.Assign(this, EmbeddedDataReader.ReadDouble(103432));
            SingletonHolder124.Assign(this, EmbeddedDataReader.ReadDouble(103440));
            Holder0223.Assign(this, EmbeddedDataReader.ReadDouble(103448));
            Sentinel135.Assign(this, EmbeddedDataReader.ReadDouble(103456));
            MireHolder.Assign(this, EmbeddedDataReader.ReadDouble(103464));
            ServiceHolder130.Assign(this, EmbeddedDataReader.ReadDouble(103472));
            RelayHolder02.Assign(this, EmbeddedDataReader.ReadDouble(103480));
            SharedHolder077.Assign(this, EmbeddedDataReader.ReadDouble(103488));
            SingletonHolder074.Assign(this, EmbeddedDataReader.ReadDouble(103496));
            textParam13 = String.Empty;
            textParam14 = String.Empty;
            flagParam02 = EmbeddedDataReader.ReadInt32(103504) != 0;
            // Structured records start as new default objects. Each field gets its own instance,
            // so changing one header tube or machining record never affects another.
            geometryData = new Geometry();
            headerTubeA = new XML_T_TUBO_COLLETT();
            headerTubeB = new XML_T_TUBO_COLLETT();
            headerTubeC = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_G = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_1 = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_2 = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_3 = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_4 = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_DM_D_AT_DIST_1 = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_DM_D_AT_DIST_2 = new XML_T_TUBO_COLLETT();
            pTUBO_COLLETTORE_CAP = new XML_T_TUBO_COLLETT();
            tubeExpansion = new XML_T_MANDRINATURA();
            tubeMachiningA = new XML_T_LAV_TUBO();
            tubeMachiningB = new XML_T_LAV_TUBO();
            LAV_TUBO_MA_HP_ST_Y = new XML_T_LAV_TUBO();
            // Records that belong to holders are created and handed over through Assign in the
            // same way as holder-owned numbers.
            SingletonMarker035.Assign(this, new XML_T_TUBO_SCAMBIO());
            SharedHolder076.Assign(this, new XML_T_ALETTA());
            pressData = new XML_T_PRESSA();
            distributionA = new XML_T_DISTRIBUZIONE();
            distributionB = new XML_T_DISTRIBUZIONE();
            circuitSubdivisionA = new XML_T_SUDD_CIRCUITO();
            circuitSubdivisionB = new XML_T_SUDD_CIRCUITO();
            textParam15 = String.Empty;
            // Reading resumes at 103508, 4 bytes after the flag at 103504. The record creations in
            // between read no data, so they leave the offset sequence unchanged.
            flagParam03 = EmbeddedDataReader.ReadInt32(103508) != 0;
            SingletonHolder1044.Assign(this, EmbeddedDataReader.ReadDouble(103512));
            InstanceHolder0662.Assign(this, EmbeddedDataReader.ReadDouble(103520));
            InstanceHolder06.Assign(this, EmbeddedDataReader.ReadDouble(103528));
            SingletonHolder104.Assign(this, EmbeddedDataReader.ReadDouble(103536));
            SingletonMarker088.Assign(this, EmbeddedDataReader.ReadDouble(103544));
            Holder0673.Assign(this, EmbeddedDataReader.ReadDouble(103552));
            SelfHolder0252.Assign(this, EmbeddedDataReader.ReadDouble(103560));
            EmberReef.Assign(this, EmbeddedDataReader.ReadDouble(103568));
            InstanceHolder130.Assign(this, EmbeddedDataReader.ReadDouble(103576));
            InstanceHolder0812.Assign(this, EmbeddedDataReader.ReadDouble(103584));
            // Integers in this run shift the step from 8 to 4. For example, 103592 + 4 = 103596
            // for the next double, and later the integers at 103636 and 103640 lead to the double
            // at 103644.
            SharedHolder038.Assign(this, EmbeddedDataReader.ReadInt32(103592));
            InstanceHolder0886.Assign(this, EmbeddedDataReader.ReadDouble(103596));
            InstanceHolder0992.Assign(this, EmbeddedDataReader.ReadDouble(103604));
            SingletonHolder0514.Assign(this, EmbeddedDataReader.ReadDouble(103612));
            // Some holders receive a literal empty string instead of a value from the data. These
            // calls consume no offset, so the reads on either side stay 8 bytes apart.
            SingletonHolder0103.Assign(this, "");
            InstanceHolder051.Assign(this, EmbeddedDataReader.ReadDouble(103620));
            SingletonHolder1263.Assign(this, EmbeddedDataReader.ReadDouble(103628));
            Sentinel061.Assign(this, EmbeddedDataReader.ReadInt32(103636));
            SingletonHolder0742.Assign(this, EmbeddedDataReader.ReadInt32(103640));
            // This text value comes by index from a separate string table, not from the numeric
            // data block. It does not move the numeric offset sequence, so the next read is at
            // 103640 + 4 = 103644.
            RelayHolder03.Assign(this, StringTable.ReadInternedString(2654));
            RelayHolder04.Assign(this, EmbeddedDataReader.ReadDouble(103644));
            DriftLagoon.Assign(this, EmbeddedDataReader.ReadDouble(103652));
            EmberInlet.Assign(this, EmbeddedDataReader.ReadDouble(103660));
            TerraceHolder.Assign(this, EmbeddedDataReader.ReadDouble(103668));
            InstanceHolder26.Assign(this, EmbeddedDataReader.ReadDouble(103676));
            SingletonHolder057.Assign(this, EmbeddedDataReader.ReadDouble(103684));
            InstanceHolder1082.Assign(this, EmbeddedDataReader.ReadDouble(103692));
            SharedHolder081.Assign(this, EmbeddedDataReader.ReadDouble(103700));
            SelfHolder0672.Assign(this, EmbeddedDataReader.ReadDouble(103708));
            // The empty-string assignments between the reads at 103708 and 103716 take no bytes.
            // The double after them is therefore simply 8 past the last one read.
            InstanceHolder1143.Assign(this, "");
            RelayHolder05.Assign(this, "");
            Sentinel044.Assign(this, EmbeddedDataReader.ReadDouble(103716));
            RelayHolder06.Assign(this, EmbeddedDataReader.ReadDouble(103724));
            // The final assignment also passes an empty string. The last numeric read in the
            // constructor is the double at 103724, which occupies bytes up to 103732.
            SharedInstanceHolder030.Assign(this, "");
        }
    }
}
