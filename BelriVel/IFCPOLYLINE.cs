using System.Collections.Generic;
using System.Linq;

namespace BelriVel
{
    /// <summary>
    /// Polyline through a list of points, e.g. #7=IFCPOLYLINE((#3,#4,#5,#3)). Only the point codes
    /// are kept; the point objects stay null here.
    /// </summary>
    public class IFCPOLYLINE
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public List<string> IFCCARTESIANPOINT_1ST { get; set; }
        public List<IFCCARTESIANPOINT> IFCCARTESIANPOINT_1 { get; set; }
        public IFCPOLYLINE(string line)
        {
            IFCName = "IFCPOLYLINE";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            // The list sits inside the second '(' pair, as in IFCUNITASSIGNMENT.
            string IFCCARTESIANPOINT_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim();
            this.IFCCARTESIANPOINT_1ST = new List<string>();
            if (IFCCARTESIANPOINT_1ST.Contains(","))
            {
                this.IFCCARTESIANPOINT_1ST.AddRange(IFCCARTESIANPOINT_1ST.Split(',').Select(a => a.Trim()).ToList());
            }
            else
            {
                this.IFCCARTESIANPOINT_1ST.Add(IFCCARTESIANPOINT_1ST);
            }
            this.IFCCARTESIANPOINT_1 = null;
        }
    }
}
