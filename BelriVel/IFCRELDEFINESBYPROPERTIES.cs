/*
 * Builds a relationship record from a line whose arguments come back from helpAA.aa as an array,
 * indexed 0 to 5. The array must therefore have at least six entries or indexing throws. Entry 4
 * is split into a list of member reference strings, and entry 5 names one property set. Both
 * object properties start null.
 */
using System.Collections.Generic;
using System.Linq;

namespace BelriVel
{
    public class IFCRELDEFINESBYPROPERTIES
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }

        public string IFC_id_1 { get; set; }
        public string IFCOWNERHISTORY_2ST { get; set; }
        public string Name_3 { get; set; }
        public string Name_4 { get; set; }

        public List<string> IFCFLOWTERMINAL_5ST { get; set; }
        public List<IFCFLOWTERMINAL> IFCFLOWTERMINAL_5 { get; set; }


        public string IFCPROPERTYSET_6ST { get; set; }
        public IFCPROPERTYSET IFCPROPERTYSET_6 { get; set; }


        public IFCRELDEFINESBYPROPERTIES(string line)
        {
            IFCName = "IFCRELDEFINESBYPROPERTIES";
            Kod = line.Substring(line.CustomIndexOf('#', 1), line.CustomIndexOf('=', 1) - line.CustomIndexOf('#', 1)).Trim();

            string[] temp = helpAA.aa(line);

            this.IFC_id_1 = temp[0];
            this.IFCOWNERHISTORY_2ST = temp[1];
            this.Name_3 = CustomIndex.ConvertText(temp[2]);
            this.Name_4 = CustomIndex.ConvertText(temp[3]);
            this.IFCFLOWTERMINAL_5ST = new List<string>();
            // Without a ',' the whole entry becomes the only list element, so '#42' gives [#42]
            // and '#42,#43' gives [#42, #43]. The pieces are not trimmed.
            if (temp[4].Contains(","))
                this.IFCFLOWTERMINAL_5ST = temp[4].Split(',').ToList();
            else
                this.IFCFLOWTERMINAL_5ST.Add(temp[4]);
            this.IFCFLOWTERMINAL_5 = null;

            this.IFCPROPERTYSET_6ST = temp[5];
            this.IFCPROPERTYSET_6 = null;
        }
    }
}
