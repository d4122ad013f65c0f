/*
 * Parses one text line holding a record with three comma-separated arguments into an object. The
 * record's own reference goes into Kod, and the three argument references are kept as raw strings.
 * The matching object properties start as null, and nothing in this constructor resolves them.
 */
namespace BelriVel
{
    public class IFCAXIS2PLACEMENT3D
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }

        public string IFCCARTESIANPOINT_1ST { get; set; }
        public IFCCARTESIANPOINT IFCCARTESIANPOINT_1 { get; set; }

        public string IFCDIRECTION_2ST { get; set; }
        public IFCDIRECTION IFCDIRECTION_2 { get; set; }

        public string IFCDIRECTION_3ST { get; set; }
        public IFCDIRECTION IFCDIRECTION_3 { get; set; }


        public IFCAXIS2PLACEMENT3D(string line)
        {
            IFCName = "IFCAXIS2PLACEMENT3D";
            // Kod starts at the '#' position without a +1, so the '#' stays part of it. The
            // argument slices below add 1 to skip their opening delimiter.
            Kod = line.Substring(line.CustomIndexOf('#', 1), line.CustomIndexOf('=', 1) - line.CustomIndexOf('#', 1)).Trim();

            this.IFCCARTESIANPOINT_1ST = line.Substring(line.CustomIndexOf('(', 1) + 1, line.CustomIndexOf(',', 1) - line.CustomIndexOf('(', 1) - 1).Trim();
            this.IFCCARTESIANPOINT_1 = null;

            this.IFCDIRECTION_2ST = line.Substring(line.CustomIndexOf(',', 1) + 1, line.CustomIndexOf(',', 2) - line.CustomIndexOf(',', 1) - 1).Trim();
            this.IFCDIRECTION_2 = null;

            this.IFCDIRECTION_3ST = line.Substring(line.CustomIndexOf(',', 2) + 1, line.CustomIndexOf(')', 1) - line.CustomIndexOf(',', 2) - 1).Trim();
            this.IFCDIRECTION_3 = null;
        }
    }
}
