/*
 * Parses single entity lines of the form "#id=NAME(args);" into small objects, one class per
 * entity name, and each constructor cuts its arguments out of the raw line by counting brackets
 * and commas with CustomIndexOf. Every class stores the "#id" text as Kod and a fixed IFCName.
 * Arguments that point at other entities are kept as "#n" strings in the ...ST properties, and the
 * matching object properties are set to null here, so code that needs the objects has to fill them
 * in from those strings. Cartesian points go through CustomIndex.Point with scaling and directions
 * without it. The constructors have no try blocks of their own, so a line with too few separators
 * can make Substring throw to the caller.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelriVel
{
    /// <summary>
    /// Reads the four arguments of a unit line in order. Example:
    /// "#7=IFCSIUNIT(*,.LENGTHUNIT.,.MILLI.,.METRE.);" gives Kod "#7", X "*", X2 ".LENGTHUNIT.", X3
    /// ".MILLI." and X4 ".METRE.".
    /// </summary>
    public class IFCSIUNIT
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public string X { get; set; }
        public string X2 { get; set; }
        public string X3 { get; set; }
        public string X4 { get; set; }

        public IFCSIUNIT(string line)
        {
            IFCName = "IFCSIUNIT";
            // Kod runs from the first '#' up to the first '=', so it keeps the '#', as in "#7";
            // every class here cuts Kod the same way.
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            this.X = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim();
            this.X2 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
            // With only two commas the third is -1, so the length here turns negative and
            // Substring throws to the caller.
            this.X3 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1, CustomIndex.CustomIndexOf(line, ',', 3) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim();
            this.X4 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 3) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 3) - 1).Trim();
        }
    }

    /// <summary>
    /// Holds the unit references listed in the line's inner bracket. Example:
    /// "#9=IFCUNITASSIGNMENT((#7,#8));" gives IFCSIUNIT_1ST ["#7", "#8"].
    /// </summary>
    public class IFCUNITASSIGNMENT
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public List<string> IFCSIUNIT_1ST { get; set; }
        public List<IFCSIUNIT> IFCSIUNIT_1  { get; set; }
        public IFCUNITASSIGNMENT(string line)
        {
            IFCName = "IFCUNITASSIGNMENT";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            // The list sits between the second '(' and the first ')'.
            string IFCSIUNIT_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim();
            this.IFCSIUNIT_1ST = new List<string>();
            // Without a comma, the whole trimmed text becomes the single entry, so an empty
            // bracket gives one empty string and not an empty list.
            if (IFCSIUNIT_1ST.Contains(","))
            {
                this.IFCSIUNIT_1ST.AddRange(IFCSIUNIT_1ST.Split(',').Select(a => a.Trim()).ToList());
            }
            else
            {
                this.IFCSIUNIT_1ST.Add(IFCSIUNIT_1ST);
            }
            // The unit objects are not looked up here; this stays null until something fills it
            // from the references above.
            this.IFCSIUNIT_1 = null;
        }
    }

    public class IFCCARTESIANPOINT
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public XYZ Point { get; set; }
        public IFCCARTESIANPOINT(string line)
        {
            IFCName = "IFCCARTESIANPOINT";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            // Read with verze 1, so the coordinates are scaled by CustomIndex.Jednotky and come
            // out as 0 while it is still 0.
            this.Point = CustomIndex.Point(line, 1);
        }
    }

    public class IFCDIRECTION
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public XYZ Direction { get; set; }
        public IFCDIRECTION(string line)
        {
            IFCName = "IFCDIRECTION";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            // verze 2 keeps the direction components exactly as parsed, with no unit scaling.
            this.Direction = CustomIndex.Point(line, 2);
        }
    }

    /// <summary>
    /// Example: "#10=IFCARBITRARYCLOSEDPROFILEDEF(.AREA.,'P',#11);" gives Area_1 ".AREA.", Jmeno_2
    /// "'P'" with its quotes kept, and "#11" in both reference strings.
    /// </summary>
    public class IFCARBITRARYCLOSEDPROFILEDEF
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public string Area_1 { get; set; }
        public string Jmeno_2 { get; set; }
        public IFCPOLYLINE IFCPOLYLINE_3 { get; set; }
        public string IFCPOLYLINE_3ST { get; set; }
        public IFCCOMPOSITECURVE IFCCOMPOSITECURVE_3 { get; set; }
        public string IFCCOMPOSITECURVE_3ST { get; set; }
        public IFCARBITRARYCLOSEDPROFILEDEF(string line)
        {
            IFCName = "IFCARBITRARYCLOSEDPROFILEDEF";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            Area_1 = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim();
            Jmeno_2 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
            // The third argument ends at the first ')' and is stored as both the polyline and the
            // composite-curve reference, since this constructor does not check which kind of
            // entity it names.
            IFCPOLYLINE_3ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim();
            this.IFCPOLYLINE_3 = null;
            IFCCOMPOSITECURVE_3ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim();
            this.IFCCOMPOSITECURVE_3 = null; ;
        }
    }

    /// <summary>
    /// Example: "#20=IFCCOMPOSITECURVE((#21,#22),.F.);" gives segment references ["#21", "#22"] and
    /// F_2 ".F.".
    /// </summary>
    public class IFCCOMPOSITECURVE
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public List<string> IFCCOMPOSITECURVESEGMENT_1ST { get; set; }
        public List<IFCCOMPOSITECURVESEGMENT> IFCCOMPOSITECURVESEGMENT_1 { get; set; }
        public string F_2 { get; set; }
        public IFCCOMPOSITECURVE(string line)
        {
            IFCName = "IFCCOMPOSITECURVE";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            // Segment references sit between the second '(' and the first ')'.
            string IFCCOMPOSITECURVESEGMENT_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim();
            int Count = IFCCOMPOSITECURVESEGMENT_1ST.Count(a => a == ',');
            this.IFCCOMPOSITECURVESEGMENT_1ST = new List<string>();
            if (IFCCOMPOSITECURVESEGMENT_1ST.Contains(","))
            {
                this.IFCCOMPOSITECURVESEGMENT_1ST.AddRange(IFCCOMPOSITECURVESEGMENT_1ST.Split(',').Select(a => a.Trim()).ToList());
            }
            else
            {
                this.IFCCOMPOSITECURVESEGMENT_1ST.Add(IFCCOMPOSITECURVESEGMENT_1ST);
            }
            this.IFCCOMPOSITECURVESEGMENT_1 = null;
            // F_2 is cut between the last ',' and the last ')', so it is the final argument even
            // though the list before it has commas.
            F_2 = line.Substring(line.LastIndexOf(',') + 1, line.LastIndexOf(')') - line.LastIndexOf(',') - 1).Trim();
        }
    }

    /// <summary>
    /// Example: "#21=IFCCOMPOSITECURVESEGMENT(.CONTINUOUS.,.T.,#30);" gives Continuous_1
    /// ".CONTINUOUS.", T_2 ".T." and "#30" in both reference strings.
    /// </summary>
    public class IFCCOMPOSITECURVESEGMENT
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public string Continuous_1 { get; set; }
        public string T_2 { get; set; }
        public string IFCTRIMMEDCURVE_3ST { get; set; }
        public IFCTRIMMEDCURVE IFCTRIMMEDCURVE_3 { get; set; }
        public string IFCPOLYLINE_3ST { get; set; }
        public IFCPOLYLINE IFCPOLYLINE_3 { get; set; }
        public IFCCOMPOSITECURVESEGMENT(string line)
        {
            IFCName = "IFCCOMPOSITECURVESEGMENT";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            Continuous_1 = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim();
            T_2 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
            // The third argument ends at the first ')', and the same reference text is kept for
            // both the trimmed-curve and the polyline property.
            IFCTRIMMEDCURVE_3ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim();
            this.IFCTRIMMEDCURVE_3 = null;
            IFCPOLYLINE_3ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim();
            this.IFCPOLYLINE_3 = null;
        }
    }

    /// <summary>
    /// Example:
    /// "#30=IFCTRIMMEDCURVE(#40,(IFCPARAMETERVALUE(0.)),(IFCPARAMETERVALUE(90.)),.T.,.PARAMETER.);"
    /// gives IFCCIRCLE_1ST "#40", start 0, end 90, T_4 ".T." and PARAMETER_5 ".PARAMETER.".
    /// </summary>
    public class IFCTRIMMEDCURVE
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public string IFCCIRCLE_1ST { get; set; }
        public IFCCIRCLE IFCCIRCLE_1 { get; set; }
        public double IFCPARAMETERVALUE_2 { get; set; }
        public double IFCPARAMETERVALUE_3 { get; set; }
        public string T_4 { get; set; }
        public string PARAMETER_5 { get; set; }
        public IFCTRIMMEDCURVE(string line)
        {
            IFCName = "IFCTRIMMEDCURVE";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            IFCCIRCLE_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim();
            IFCCIRCLE_1 = null;
            // 18 is the length of "IFCPARAMETERVALUE(", so the start value begins right after its
            // first occurrence and ends at the first ')'.
            double.TryParse(line.Substring(line.IndexOf("IFCPARAMETERVALUE(")+ 18, CustomIndex.CustomIndexOf(line, ')', 1) - line.IndexOf("IFCPARAMETERVALUE(") - 18).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out double Start);
            this.IFCPARAMETERVALUE_2 = Start;
            // The end value starts after the last "IFCPARAMETERVALUE(" and ends at the third ')',
            // counting the two closing brackets of the start value and its set; in the example,
            // that is the ')' after "90.".
            double.TryParse(line.Substring(line.LastIndexOf("IFCPARAMETERVALUE(") + 18, CustomIndex.CustomIndexOf(line, ')', 3) - line.LastIndexOf("IFCPARAMETERVALUE(") - 18).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out double End);
            this.IFCPARAMETERVALUE_3 = End;
            // The sense flag sits between the third and fourth commas, with single quotes removed.
            // Commas are counted over the whole line, so this expects one value in each trim set
            // and no extra commas.
            T_4 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 3) + 1, CustomIndex.CustomIndexOf(line, ',', 4) - CustomIndex.CustomIndexOf(line, ',', 3) - 1).Trim().Replace("'", "");
            // The last argument runs to the final ')' of the line.
            PARAMETER_5 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 4) + 1, line.LastIndexOf(')')  - CustomIndex.CustomIndexOf(line, ',', 4) - 1).Trim();
        }
    }

    /// <summary>
    /// Example: "#40=IFCCIRCLE(#50,500.);" gives "#50" in both placement strings and Radius_2 500.
    /// </summary>
    public class IFCCIRCLE
    {
        public string Kod { get; set; }
        public string IFCName { get; set; }
        public string IFCAXIS2PLACEMENT2D_1ST { get; set; }
        public IFCAXIS2PLACEMENT2D IFCAXIS2PLACEMENT2D_1 { get; set; }
        public string IFCAXIS2PLACEMENT3D_1ST { get; set; }
        public IFCAXIS2PLACEMENT3D IFCAXIS2PLACEMENT3D_1 { get; set; }
        public double Radius_2 { get; set; }
        
        public IFCCIRCLE(string line)
        {
            IFCName = "IFCCIRCLE";
            this.Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();
            IFCAXIS2PLACEMENT2D_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim();
            IFCAXIS2PLACEMENT2D_1 = null;
            // The same first argument is kept as both a 2D and a 3D placement reference, since
            // this constructor does not check which kind it names.
            IFCAXIS2PLACEMENT3D_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim();
            IFCAXIS2PLACEMENT3D_1 = null;
            // The radius runs from the first comma to the first ')' and is stored as parsed,
            // without the Jednotky scaling that Point applies to cartesian points.
            double.TryParse(line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out double Radius);
            // An unparsable radius gives 0.
            this.Radius_2 = Radius;
        }
    }
}
