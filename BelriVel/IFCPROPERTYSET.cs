/*
 * Reads a property-set line whose first four comma-separated arguments become strings. Apostrophes
 * are removed from the id, the group name and the fourth argument. The parenthesised list that
 * follows becomes a list of member reference strings. The list of member objects starts null, and
 * only the reference strings are filled here.
 */
using System.Collections.Generic;
using System.Linq;

namespace BelriVel
{
    public class IFCPROPERTYSET
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }

        public string IFC_id_1 { get; set; }
        public string IFCOWNERHISTORY_2ST { get; set; }
        public string GroupName_3 { get; set; }
        public string Nothing_4 { get; set; }

        public List<string> IFCPROPERTYSINGLEVALUE_5ST { get; set; }
        public List<IFCPROPERTYSINGLEVALUE> IFCPROPERTYSINGLEVALUE_5 { get; set; }


        public IFCPROPERTYSET(string line)
        {
            IFCName = "IFCPROPERTYSET";
            Kod = line.Substring(line.CustomIndexOf('#', 1), line.CustomIndexOf('=', 1) - line.CustomIndexOf('#', 1)).Trim();

            this.IFC_id_1 = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim().Replace("'", "");
            this.IFCOWNERHISTORY_2ST = line.Substring(line.CustomIndexOf(',', 1) + 1, line.CustomIndexOf(',', 2) - line.CustomIndexOf(',', 1) - 1).Trim();
            this.GroupName_3 = line.Substring(line.CustomIndexOf(',', 2) + 1, line.CustomIndexOf(',', 3) - line.CustomIndexOf(',', 2) - 1).Trim().Replace("'", "");
            this.Nothing_4 = line.Substring(line.CustomIndexOf(',', 3) + 1, line.CustomIndexOf(',', 4) - line.CustomIndexOf(',', 3) - 1).Trim().Replace("'", "");
            // s is the text between the second '(' and the first ')', with every space removed. So
            // '(#10, #11)' becomes '#10,#11' and then the list [#10, #11].
            string s = line.Substring(line.CustomIndexOf('(', 2) + 1, line.CustomIndexOf(')', 1) - line.CustomIndexOf('(', 2) - 1).Trim().Replace(" ", "");
            this.IFCPROPERTYSINGLEVALUE_5ST = new List<string>();
            // With no ',' the whole of s becomes the single entry. An empty list in the line
            // therefore yields one empty string, not an empty list.
            if (s.Contains(","))
                this.IFCPROPERTYSINGLEVALUE_5ST = s.Split(',').ToList();
            else
                this.IFCPROPERTYSINGLEVALUE_5ST.Add(s);
            this.IFCPROPERTYSINGLEVALUE_5 = null;
        }
    }
}
