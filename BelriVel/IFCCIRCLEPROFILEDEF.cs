/*
 * Parses a four-argument profile line: a raw first argument, a name with its apostrophes removed,
 * a placement reference kept as text with its object left null, and a numeric last argument read
 * with the invariant culture.
 */
using System.Globalization;

namespace BelriVel
{
    public class IFCCIRCLEPROFILEDEF
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }

        public string Area_1 { get; set; }
        public string Jmeno_2 { get; set; }
        public string IFCAXIS2PLACEMENT2D_3ST { get; set; }
        public IFCAXIS2PLACEMENT2D IFCAXIS2PLACEMENT2D_3 { get; set; }
        public double polomer_4 { get; set; }


        public IFCCIRCLEPROFILEDEF(string line)
        {
            IFCName = "IFCCIRCLEPROFILEDEF";
            Kod = line.Substring(line.CustomIndexOf('#', 1), line.CustomIndexOf('=', 1) - line.CustomIndexOf('#', 1)).Trim();

            this.Area_1 = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim();
            this.Jmeno_2 = line.Substring(line.CustomIndexOf(',', 1) + 1, line.CustomIndexOf(',', 2) - line.CustomIndexOf(',', 1) - 1).Trim().Replace("'", "");
            this.IFCAXIS2PLACEMENT2D_3ST = line.Substring(line.CustomIndexOf(',', 2) + 1, line.CustomIndexOf(',', 3) - line.CustomIndexOf(',', 2) - 1).Trim();
            this.IFCAXIS2PLACEMENT2D_3 = null;
            double a;
            // The last argument runs from the third ',' to the first ')'. If TryParse fails, a is
            // set to 0 and polomer_4 becomes 0 instead of throwing, so '0.05' gives 0.05 and 'x'
            // gives 0.
            double.TryParse(line.Substring(line.CustomIndexOf(',', 3) + 1, line.CustomIndexOf(')', 1) - line.CustomIndexOf(',', 3) - 1).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out a);
            this.polomer_4 = a;
        }
    }
}
