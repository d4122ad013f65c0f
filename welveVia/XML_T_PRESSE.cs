using System.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using System.Dynamic;
using Holders;

namespace welveVia
{
    [DataContract()]
    internal sealed class XML_T_PRESSE
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<XML_T_PRESSA> _PresseList;
        [DataMember()]
        internal List<XML_T_PRESSA> PresseList
        {
            get { return _PresseList; }
            set { _PresseList = value; }
        }

        static XML_T_PRESSE PresseTable = null;
        internal static XML_T_PRESSE GetInstance()
        {
            // The catalogue is parsed on the first call and the same instance is reused
            // afterwards.
            if (PresseTable == null)
            {
                PresseTable = new XML_T_PRESSE();
            }
            return PresseTable;
        }

        private XML_T_PRESSE()
        {
            // If parsing fails, PresseList stays null. Every lookup below then fails inside its
            // own try and returns an empty list or 0.
            try
            {
                DataContractSerializer dcs = new DataContractSerializer(typeof(List<XML_T_PRESSA>));
                byte[] bytes = Encoding.ASCII.GetBytes(LCL_XML.PresseXML());
                MemoryStream stream = new MemoryStream(bytes);
                XmlDictionaryReader xdr = XmlDictionaryReader.
                    CreateTextReader(stream, new XmlDictionaryReaderQuotas());
                this.PresseList = (List<XML_T_PRESSA>)dcs.ReadObject(xdr);
                stream.Close();
            }
            catch
            {

            }
        }

        internal ArrayList FindPresses(string PhRedSpess, string PhFiliera)
        {
            ArrayList List = new ArrayList();
            try
            {
                // Only presses whose Key equals the current CostoLAM parameter are returned.
                var PressaMin = from detail in PresseList
                                where detail.Key == ParameterStore.GetInstance().CostoLAM &&
                             detail.SURF == PhFiliera &&
                                 detail.GEOM == PhRedSpess
                                select new { detail };

                foreach (var item in PressaMin)
                {
                    List.Add(item.detail);
                }
            }
            catch
            {

            }
            return List;
        }

        internal ArrayList FindPresses(int PhPrio, string PhFiliera, int VPressaID, int PhRedOrFil, double PhDiam, double PhSpessFondo, double PhSpessMax)
        {
            ArrayList List = new ArrayList();
            // For these press ids the caller's thicknesses are replaced by fixed constants before
            // matching.
            if (VPressaID == CDS_STD.PRESSA_SPESS1 || VPressaID == CDS_STD.PRESSA_SPESS2)
                PhSpessFondo = CDS_STD.SPESSFONDO_PRESSA;
            if (VPressaID == CDS_STD.PRESSA_SPESS3 || VPressaID == CDS_STD.PRESSA_SPESS4)
                PhSpessMax = CDS_STD.SPESSMAX_PRESSA;
            // Red_Spess stays empty unless PRISRED is requested, so only rows with an empty
            // Red_Spess can match then.
            string Red_Spess = "";
            if (PhRedOrFil == CDS_STD.PRISRED)
                Red_Spess = CDS_STD.RED_SPESS;
            try
            {
                // The diameter must lie in [DiamMin, DiamMax], inclusive. The thickness ranges
                // only need to overlap: a press at 2–6 matches a part at 5–8, since 8 >= 2 and 5
                // <= 6.
                var PressaMin = from detail in PresseList
                                where (detail.Key == ParameterStore.GetInstance().CostoLAM &&
                             detail.SURF == PhFiliera &&
                             detail.PRIORITY == PhPrio &&
                             PhDiam >= detail.DiamMin &&
                             PhDiam <= detail.DiamMax &&
                             (detail.GEOM == Red_Spess &&
                             PhSpessMax >= detail.MA_PR_SPMN) &&
                             PhSpessFondo <= detail.MA_PR_SPMX)
                                select new { detail };

                XML_T_PRESSA MinPressa = new XML_T_PRESSA();
                foreach (var item in PressaMin)
                {
                    // PressaID 0 means nothing has been chosen yet. The match with the lowest Prog
                    // wins.
                    if (item.detail.Prog < MinPressa.Prog || MinPressa.IDPLANT == 0)
                        MinPressa = item.detail;
                }
                // The result holds that one press once per match, so its count equals the number
                // of matches. It is empty when nothing matches.
                foreach (var item in PressaMin)
                {
                    List.Add(MinPressa);
                }

            }
            catch
            {

            }
            return List;
        }

        internal double SumAmount(string PhRedSpess, string PhFiliera, int PhID)
        {
            double output = 0;
            try
            {
                // There is no Key filter here. The result is the largest Tonn, not a sum: tonnages
                // 250 and 400 give 400.
                var PressaMin = from PRESS in PresseList
                                where (PRESS.SURF == PhFiliera &&
                                PRESS.GEOM == PhRedSpess &&
                                PRESS.IDPLANT == PhID)
                                select new { PRESS };

                foreach (var item in PressaMin)
                {
                    output = Math.Max(item.PRESS.MA_PR_NTMN, output);
                }
            }
            catch
            {
            }
            return output;
        }

        internal double SumRate(string PhRedSpess, string PhFiliera, int PhID)
        {
            double output = 0;
            try
            {
                // The result is the largest SpessMax among matches, or 0 when none match.
                var PressaMin = from PRESS in PresseList
                                where (PRESS.SURF == PhFiliera &&
                                PRESS.GEOM == PhRedSpess &&
                                PRESS.IDPLANT == PhID)
                                select new { PRESS };

                foreach (var item in PressaMin)
                {
                    output = Math.Max(item.PRESS.MA_PR_SPMX, output);
                }
            }
            catch
            {
            }
            return output;
        }

    }
}
