/*
 * Parses a five-argument line laid out like the plain extruded solid, except that the number now
 * ends at the fourth ',' and a second profile reference follows it. Each of the two profile
 * references is written into both a circle-profile and an arbitrary-profile ST property. Every
 * object property starts null, so the kind of profile a reference points to is not settled here.
 */
using System.Globalization;

namespace BelriVel
{
    public class IFCEXTRUDEDAREASOLIDTAPERED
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


        public string IFCCIRCLEPROFILEDEF_5ST { get; set; }
        public IFCCIRCLEPROFILEDEF IFCCIRCLEPROFILEDEF_5 { get; set; }

        public string IFCARBITRARYCLOSEDPROFILEDEF_5ST { get; set; }
        public IFCARBITRARYCLOSEDPROFILEDEF IFCARBITRARYCLOSEDPROFILEDEF_5 { get; set; }




        public IFCEXTRUDEDAREASOLIDTAPERED(string line)
        {
            IFCName = "IFCEXTRUDEDAREASOLIDTAPERED";
            Kod = line.Substring(line.CustomIndexOf('#', 1), line.CustomIndexOf('=', 1) - line.CustomIndexOf('#', 1)).Trim();

            // Both _1ST properties take the text between the first '(' and the first ','.
            this.IFCCIRCLEPROFILEDEF_1ST = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim();
            this.IFCCIRCLEPROFILEDEF_1 = null;

            this.IFCARBITRARYCLOSEDPROFILEDEF_1ST = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim();
            this.IFCARBITRARYCLOSEDPROFILEDEF_1 = null;

            this.IFCAXIS2PLACEMENT3D_2ST = line.Substring(line.CustomIndexOf(',', 1) + 1, line.CustomIndexOf(',', 2) - line.CustomIndexOf(',', 1) - 1).Trim();
            this.IFCAXIS2PLACEMENT3D_2 = null;

            this.IFCDIRECTION_3ST = line.Substring(line.CustomIndexOf(',', 2) + 1, line.CustomIndexOf(',', 3) - line.CustomIndexOf(',', 2) - 1).Trim();
            this.IFCDIRECTION_3 = null;

            double a;
            // Unlike the plain solid, delka_4 here ends at the fourth ',' rather than at ')'. A
            // TryParse failure sets it to 0, so 'abc' gives 0 and '1.5E3' gives 1500.
            double.TryParse(line.Substring(line.CustomIndexOf(',', 3) + 1, line.CustomIndexOf(',', 4) - line.CustomIndexOf(',', 3) - 1).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out a);
            this.delka_4 = a;

            // The fifth argument runs from the fourth ',' to the first ')'. It is sliced twice
            // with the same bounds, so both _5ST properties hold identical text.
            this.IFCCIRCLEPROFILEDEF_5ST = line.Substring(line.CustomIndexOf(',', 4) + 1, line.CustomIndexOf(')', 1) - line.CustomIndexOf(',', 4) - 1).Trim();
            this.IFCCIRCLEPROFILEDEF_5 = null;

            this.IFCARBITRARYCLOSEDPROFILEDEF_5ST = line.Substring(line.CustomIndexOf(',', 4) + 1, line.CustomIndexOf(')', 1) - line.CustomIndexOf(',', 4) - 1).Trim();
            this.IFCARBITRARYCLOSEDPROFILEDEF_5 = null;
        }
    }
}
