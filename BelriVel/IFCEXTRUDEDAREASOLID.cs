/*
 * Splits a four-argument line into a record whose first three arguments are stored as reference
 * strings and whose last is read as a number. The first argument is copied into both the
 * circle-profile and the arbitrary-profile ST properties, so nothing in this constructor tells
 * which of the two kinds the reference names. Every object property starts null.
 */
using System.Globalization;

namespace BelriVel
{
    public class IFCEXTRUDEDAREASOLID
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }

        public string IFCCIRCLEPROFILEDEF_1ST { get; set; }
        public IFCCIRCLEPROFILEDEF IFCCIRCLEPROFILEDEF_1 { get; set; }

        public string IFCARBITRARYCLOSEDPROFILEDEF_1ST { get; set; }
        public IFCARBITRARYCLOSEDPROFILEDEF IFCARBITRARYCLOSEDPROFILEDEF_1 { get; set; }

        public string IFCAXIS2PLACEMENT3D_2ST { get; set; }
        public IFCAXIS2PLACEMENT3D IFCAXIS2PLACEMENT3D_2 { get; set; }

        public string IFCDIRECTION_3ST { get; set; }
        public IFCDIRECTION IFCDIRECTION_3 { get; set; }

        public double delka_4 { get; set; }


        public IFCEXTRUDEDAREASOLID(string line)
        {
            IFCName = "IFCEXTRUDEDAREASOLID";
            Kod = line.Substring(line.CustomIndexOf('#', 1), line.CustomIndexOf('=', 1) - line.CustomIndexOf('#', 1)).Trim();

            this.IFCCIRCLEPROFILEDEF_1ST = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim();
            this.IFCCIRCLEPROFILEDEF_1 = null;

            // This is the same slice as the line above, so both profile ST properties receive
            // identical text.
            this.IFCARBITRARYCLOSEDPROFILEDEF_1ST = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim();
            this.IFCARBITRARYCLOSEDPROFILEDEF_1 = null;

            this.IFCAXIS2PLACEMENT3D_2ST = line.Substring(line.CustomIndexOf(',', 1) + 1, line.CustomIndexOf(',', 2) - line.CustomIndexOf(',', 1) - 1).Trim();
            this.IFCAXIS2PLACEMENT3D_2 = null;

            this.IFCDIRECTION_3ST = line.Substring(line.CustomIndexOf(',', 2) + 1, line.CustomIndexOf(',', 3) - line.CustomIndexOf(',', 2) - 1).Trim();
            this.IFCDIRECTION_3 = null;

            // delka_4 is the text between the third ',' and the first ')'. A failed TryParse
            // leaves it 0, while text such as '250.' parses to 250 under NumberStyles.Any.
            double a;
            double.TryParse(line.Substring(line.CustomIndexOf(',', 3) + 1, line.CustomIndexOf(')', 1) - line.CustomIndexOf(',', 3) - 1).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out a);
            this.delka_4 = a;
        }
    }
}
