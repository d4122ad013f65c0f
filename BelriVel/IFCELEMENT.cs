/*
 * Turns single lines of IFC STEP text, shaped like "#76267=IFCCOLOURRGB($,0.65,0.65,0.65); ", into
 * one object per entity type. Each constructor stores the entity's own "#n" code in Kod and its
 * type name in IFCName, then splits the bracketed argument list into string properties. Some
 * classes read positions with CustomIndex.CustomIndexOf, and others get the whole argument list at
 * once from helpAA.aa. References to other entities are kept as "#n" text in the properties ending
 * in ST. The matching object-typed properties are left null by the constructors, so any linking
 * between objects has to happen after construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;



namespace BelriVel
{
    /// <summary>
    /// Holds one flow-terminal or building-element-proxy line, read as eight positional arguments.
    /// </summary>
    public class IFCFLOWTERMINAL
    {
        /// <summary>
        /// The entity's own "#n" code, taken from the text before the '=' sign.
        /// </summary>
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string ID_kod_1 { set; get; }
        public string IFCOWNERHISTORY_2ST { set; get; }
        public string Pos_3 { set; get; }
        public string Pos2_5 { set; get; }
        public string Nothing_4 { set; get; }
        public string IFCPRODUCTDEFINITIONSHAPE_7ST { set; get; }
        /// <summary>
        /// Left null here; only IFCPRODUCTDEFINITIONSHAPE_7ST carries the reference after
        /// construction.
        /// </summary>
        public IFCPRODUCTDEFINITIONSHAPE IFCPRODUCTDEFINITIONSHAPE_7 { set; get; }
        public string IFCLOCALPLACEMENT_6ST { set; get; }
        public string Nothing2_8 { set; get; }
        public IFCFLOWTERMINAL(string line)
        {
            IFCName = "IFCFLOWTERMINAL";
            // The test searches the whole line, so any line that mentions IFCBUILDINGELEMENTPROXY
            // anywhere is labelled as a proxy, but it is parsed in the same eight positions.
            if (line.Contains("IFCBUILDINGELEMENTPROXY"))
            {
                IFCName = "IFCBUILDINGELEMENTPROXY";
            }
            // Takes the span between the positions CustomIndexOf reports for '#' and '=', trimmed,
            // so spaces around the code are dropped.
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();


            // aa must return at least eight entries; a shorter argument list makes the aray[7]
            // read throw IndexOutOfRangeException.
            string[] aray = helpAA.aa(line);

            ID_kod_1 = aray[0];  //#59330
            IFCOWNERHISTORY_2ST = aray[1];   //#106
            Pos_3 = aray[2];
            Nothing_4 = aray[3];  //$
            Pos2_5 = aray[4];
            IFCLOCALPLACEMENT_6ST = aray[5];  //#59335
            IFCPRODUCTDEFINITIONSHAPE_7ST = aray[6];    //#59333
            IFCPRODUCTDEFINITIONSHAPE_7 = null;
            Nothing2_8 = aray[7];
        }
    }

    /// <summary>
    /// Holds a type-assignment line: its last argument names one type entity, and the bracketed
    /// list before it names the objects that type applies to.
    /// </summary>
    public class IFCRELDEFINESBYTYPE
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string ID_kod_1 { set; get; }
        public string IFCOWNERHISTORY_2ST { set; get; }
        public string Nothing_3 { set; get; }
        public string Nothing_4 { set; get; }
        public List<string> IFCFLOWTERMINAL_5ST { set; get; }
        public List<IFCFLOWTERMINAL> IFCFLOWTERMINAL_5 { set; get; }
        public string IFCUNITARYEQUIPMENTTYPE_6ST { set; get; }
        public IFCUNITARYEQUIPMENTTYPE IFCUNITARYEQUIPMENTTYPE_6 { set; get; }
        public IFCRELDEFINESBYTYPE(string line)
        {
            IFCName = "IFCRELDEFINESBYTYPE";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            // Quotes are stripped from the first argument only by Replace, so an escaped quote
            // inside it would also vanish.
            ID_kod_1 = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim().Replace("'", "");
            IFCOWNERHISTORY_2ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
            Nothing_3 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 3) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim().Replace("'", "");
            Nothing_4 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 3) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 4) - CustomIndex.CustomIndexOf(line, ',', 3) - 1).Trim().Replace("'", "");
            // The list is read from the second '(' up to the ')' position, and all spaces are
            // removed, so "(#1, #2)" gives "#1,#2".
            string stra = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1,
                 CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim().Replace(" ", "");
            IFCFLOWTERMINAL_5ST = new List<string>();
            // A single reference without a comma still becomes a one-item list, so
            // IFCFLOWTERMINAL_5ST is never null, and an empty list text gives one empty string.
            if (stra.Contains(","))
            {
                IFCFLOWTERMINAL_5ST = stra.Split(',').ToList();
            }
            else
            {
                IFCFLOWTERMINAL_5ST.Add(stra);
            }
            // Reads everything after the last comma and strips quotes, ')' and ';', so a tail
            // "#3); " ends as "#3".
            IFCUNITARYEQUIPMENTTYPE_6ST = line.Substring(line.LastIndexOf(",") + 1).Replace("'", "").Replace(")", "").Replace(";", "").Trim();
        }
    }

    /// <summary>
    /// Holds a unitary equipment type line with ten arguments, two of which are bracketed reference
    /// lists.
    /// </summary>
    public class IFCUNITARYEQUIPMENTTYPE
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string ID_kod_1 { set; get; }
        public string IFCOWNERHISTORY_2ST { set; get; }
        public string Name_3 { set; get; }
        public string Nothing_4 { set; get; }
        public string Nothing_5 { set; get; }
        public List<string> IFCPROPERTYSET_6ST { set; get; }
        public List<IFCPROPERTYSET> IFCPROPERTYSET_6 { set; get; }
        public List<string> IFCREPRESENTATIONMAP_7ST { set; get; }
        public List<IFCREPRESENTATIONMAP> IFCREPRESENTATIONMAP_7 { set; get; }
        public string Name_8 { set; get; }
        public string Nothing_9 { set; get; }
        public string Type_10 { set; get; }
        public IFCUNITARYEQUIPMENTTYPE(string line)
        {
            IFCName = "IFCUNITARYEQUIPMENTTYPE";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            // Needs at least ten entries from aa, or the aray[9] read throws.
            string[] aray = helpAA.aa(line);

            ID_kod_1 = aray[0];
            IFCOWNERHISTORY_2ST = aray[1];
            Name_3 = CustomIndex.ConvertText(aray[2]);
            Nothing_4 = aray[3];
            Nothing_5 = aray[4];
            IFCPROPERTYSET_6ST = new List<string>();
            // aa has already removed brackets outside quoted text, so the Trim calls leave a list
            // such as "#10,#11" unchanged, and the Split then gives "#10" and "#11".
            if (aray[5].Contains(","))
            {
                IFCPROPERTYSET_6ST = aray[5].Trim(')').Trim('(').Split(',').Select(a => a.Trim()).ToList();
            }
            else
            {
                // The single-item branch does not trim spaces, and a "$" argument becomes a
                // one-item list holding "$".
                IFCPROPERTYSET_6ST.Add(aray[5].Trim(')').Trim('('));
            }
            IFCREPRESENTATIONMAP_7ST = new List<string>();
            if (aray[6].Contains(","))
            {
                IFCREPRESENTATIONMAP_7ST = aray[6].Trim(')').Trim('(').Split(',').Select(a => a.Trim()).ToList();
            }
            else
            {
                IFCREPRESENTATIONMAP_7ST.Add(aray[6].Trim(')').Trim('('));
            }
            // Name_3 and Name_8 pass through CustomIndex.ConvertText, while the other arguments
            // are stored exactly as aa returned them.
            Name_8 = CustomIndex.ConvertText(aray[7]);
            Nothing_9 = aray[8];
            Type_10 = aray[9];
        }

    }

    /// <summary>
    /// Holds the tokenizer that the aa-based constructors share.
    /// </summary>
    public static class helpAA
    {

        /// <summary>
        /// Splits the text between the first '(' and the last ')' into top-level arguments, with
        /// quotes and list brackets removed from each value.
        /// </summary>
        public static string[] aa(string s)
        {
            // Splitting on the quote character leaves quoted text at the odd indexes, so
            // "'P-2.2::136FB50E',.NOTDEFINED.,(#76269)" yields "", "P-2.2::136FB50E" and
            // ",.NOTDEFINED.,(#76269)".
            string[] ams = s.Substring(s.IndexOf("(") + 1, s.LastIndexOf(")") - s.IndexOf("(") - 1).Trim().Split('\'');
            //берем каждый второй который внутри слесш
            string[] s2 = new string[ams.Length / 2];
            // Each quoted string is saved in order in s2 and replaced by a placeholder, so commas
            // or brackets inside names such as "(SMACNA,U)" cannot split the argument.
            for (int i = 0; i < s2.Length; i++)
            {
                s2[i] = ams[i * 2 + 1];
                ams[i * 2 + 1] = "$$$$&&&&";
            }
            // In the sample, joining gives "$$$$&&&&,.NOTDEFINED.,(#76269)", which is then split
            // on both bracket characters.
            string s99 = String.Join("", ams);
            //разделили по скобочкам и обнулили их в основном массиве
            string[] ams2 = s99.Split('(', ')');
            // After that split, the text inside each bracket pair sits at the odd indexes; a
            // sample split gives "$$$$&&&&,.NOTDEFINED.,", "#76269" and "", so ams4 holds
            // "#76269".
            string[] ams4 = new string[ams2.Length / 2];
            for (int i = 0; i < ams4.Length; i++)
            {
                ams4[i] = ams2[i * 2 + 1];
                // A second, different placeholder marks each bracket group, so the restore loop
                // can tell group slots apart from quoted-string slots.
                ams2[i * 2 + 1] = "$$$$**&&&&";
            }
            //сшили и снова разделили по запятым
            string[] ams3 = String.Join("", ams2).Split(',');
            int j = 0;
            int c = 0;
            // Placeholders are refilled in the order they were saved, using separate counters j
            // and c, which gives "P-2.2::136FB50E", ".NOTDEFINED." and "#76269".
            for (int i = 0; i < ams3.Length; i++)
            {
                if (ams3[i] == "$$$$**&&&&") { ams3[i] = ams4[j]; j++; }
                if (ams3[i] == "$$$$&&&&") { ams3[i] = s2[c]; c++; }
            }
            // Trimming comes last, so the spaces around each argument are removed only after the
            // strings are restored.
            for (int i = 0; i < ams3.Length; i++)
            {
                ams3[i] = ams3[i].Trim();
            }

            // With no quotes or brackets, as in "$,0.65,0.65,0.65", both arrays stay empty and the
            // result is just the comma split.
            return ams3;
        }
    }

    /// <summary>
    /// Holds a styled-item line: one geometry reference, a list of style assignments, and a third
    /// argument.
    /// </summary>
    public class IFCSTYLEDITEM
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string IFCEXTRUDEDAREASOLID_1ST { set; get; }
        public IFCEXTRUDEDAREASOLID IFCEXTRUDEDAREASOLID_1 { set; get; }
        public List<string> IFCPRESENTATIONSTYLEASSIGNMENT_2ST { set; get; }
        public List<IFCPRESENTATIONSTYLEASSIGNMENT> IFCPRESENTATIONSTYLEASSIGNMENT_2 { set; get; }
        public string Nothing_3 { set; get; }
        public IFCSTYLEDITEM(string line)
        {
            IFCName = "IFCSTYLEDITEM";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            // For "#x=IFCSTYLEDITEM(#76269,(#76272),$);" aa returns "#76269", "#76272" and "$".
            string[] aray = helpAA.aa(line);
            IFCEXTRUDEDAREASOLID_1ST = aray[0];  //"#76269"
            IFCPRESENTATIONSTYLEASSIGNMENT_2ST = new List<string>();
            // A bracketed list with several entries arrives from aa as plain "#a,#b" text, and is
            // split here into separate trimmed references.
            if (aray[1].Contains(","))
            {
                IFCPRESENTATIONSTYLEASSIGNMENT_2ST = aray[1].Trim(')').Trim('(').Split(',').Select(a => a.Trim()).ToList();
            }
            else
            {
                IFCPRESENTATIONSTYLEASSIGNMENT_2ST.Add(aray[1].Trim(')').Trim('(').Trim());
            }
            Nothing_3 = aray[2];  //"$"
        }
    }

    /// <summary>
    /// Holds a style-assignment line whose only argument is a list of surface style references.
    /// </summary>
    public class IFCPRESENTATIONSTYLEASSIGNMENT
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public List<string> IFCSURFACESTYLE_1ST { set; get; }
        public List<IFCSURFACESTYLE> IFCSURFACESTYLE_1 { set; get; }
        public IFCPRESENTATIONSTYLEASSIGNMENT(string line)
        {
            IFCName = "IFCPRESENTATIONSTYLEASSIGNMENT";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            //"#76272=IFCPRESENTATIONSTYLEASSIGNMENT((#76271)); "
            string[] aray = helpAA.aa(line);
            // Uses aray[0] only, so any further arguments on the line are ignored.
            IFCSURFACESTYLE_1ST = new List<string>();
            if (aray[0].Contains(","))
            {
                IFCSURFACESTYLE_1ST = aray[0].Trim(')').Trim('(').Split(',').Select(a => a.Trim()).ToList();
            }
            else
            {
                IFCSURFACESTYLE_1ST.Add(aray[0].Trim(')').Trim('(').Trim());
            }
        }
    }


    /// <summary>
    /// Holds a surface-style line: a name, a side keyword, and a list of rendering references.
    /// </summary>
    public class IFCSURFACESTYLE
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string Name_1 { set; get; }
        public string Text_2 { set; get; }
        public List<string> IFCSURFACESTYLERENDERING_3ST { set; get; }
        public List<IFCSURFACESTYLERENDERING> IFCSURFACESTYLERENDERING_3 { set; get; }
        public IFCSURFACESTYLE(string line)
        {
            IFCName = "IFCSURFACESTYLE";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            //"#76270=IFCSURFACESTYLE('P-2.2::136FB50E',.NOTDEFINED.,(#76269)); "
            string[] aray = helpAA.aa(line);
            Name_1 = CustomIndex.ConvertText(aray[0]);  //'"Air Exhaust - Round Duct - Galvanized (SMACNA,U) - Construction Class 1,0.1016 in to 0.1045 in (P-2.2)::136FB50E"'
            Text_2 = CustomIndex.ConvertText(aray[1]); // .SURFACE.
            IFCSURFACESTYLERENDERING_3ST = new List<string>();
            // The rendering list follows the same rule as the other lists: a comma means several
            // references, and otherwise the single entry is kept as is.
            if (aray[2].Contains(","))
            {
                IFCSURFACESTYLERENDERING_3ST = aray[2].Trim(')').Trim('(').Split(',').Select(a => a.Trim()).ToList();
            }
            else
            {
                IFCSURFACESTYLERENDERING_3ST.Add(aray[2].Trim(')').Trim('(').Trim());
            }
        }
    }

    /// <summary>
    /// Holds a surface-rendering line: a colour reference, a numeric value, and five further
    /// arguments.
    /// </summary>
    public class IFCSURFACESTYLERENDERING
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string IFCCOLOURRGB_1ST { set; get; }
        public IFCCOLOURRGB IFCCOLOURRGB_1 { set; get; }
        public double Visibility_2 { set; get; }
        public string Nothing_3 { set; get; }
        public string Nothing_4 { set; get; }
        public string Nothing_5 { set; get; }
        public string Nothing_6 { set; get; }
        public string Nothing_7 { set; get; }
        public IFCSURFACESTYLERENDERING(string line)
        {
            IFCName = "IFCSURFACESTYLERENDERING";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            //"#76268=IFCSURFACESTYLERENDERING(#76267,0.,$,$,$,$,$); "
            string[] aray = helpAA.aa(line);
            IFCCOLOURRGB_1ST = aray[0]; //"#76267"
            // NumberStyles.Any together with the invariant culture accepts "0." as 0, but a
            // non-number such as "$" in this position makes double.Parse throw FormatException.
            Visibility_2 = double.Parse(aray[1], System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture);  //"0."
            Nothing_3 = aray[2];  //"$"
            Nothing_4 = aray[3];  //"$"
            Nothing_5 = aray[4];  //"$"
            Nothing_6 = aray[5];  //"$"
            Nothing_7 = aray[6];  //"$"
        }
    }

    /// <summary>
    /// Holds a colour line with three numeric channels after an unused first argument.
    /// </summary>
    public class IFCCOLOURRGB
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string Nothing_1 { set; get; }
        public double R_2 { set; get; }
        public double G_3 { set; get; }
        public double B_4 { set; get; }
        public IFCCOLOURRGB(string line)
        {
            IFCName = "IFCCOLOURRGB";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            //"#76267=IFCCOLOURRGB($,0.65,0.65,0.65); "
            string[] aray = helpAA.aa(line);
            Nothing_1 = aray[0];  //"$"
            // Each channel is parsed with the invariant culture, so "0.65" reads the same on any
            // machine locale, and a "$" in a channel position throws.
            R_2 = double.Parse(aray[1], System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture);  //"0.65"
            G_3 = double.Parse(aray[2], System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture);  //"0.65"
            B_4 = double.Parse(aray[3], System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture);  //"0.65"
        }
    }

    /// <summary>
    /// Holds a product-shape line whose third argument lists shape-representation references.
    /// </summary>
    public class IFCPRODUCTDEFINITIONSHAPE
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string Nothing_1 { set; get; }
        public string Nothing_2 { set; get; }
        public string IFCSHAPEREPRESENTATION_3ST { set; get; }
        public IFCSHAPEREPRESENTATION IFCSHAPEREPRESENTATION_3 { set; get; }
        public IFCPRODUCTDEFINITIONSHAPE(string line)
        {
            IFCName = "IFCPRODUCTDEFINITIONSHAPE";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            //"#59333=IFCPRODUCTDEFINITIONSHAPE($,$,(#59334)); "
            Nothing_1 = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim().Replace("'", "");
            Nothing_2 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim().Replace("'", "");
            // Takes the text from the second '(' to the ')' position as one string, so several
            // references stay together as "#a,#b" text and are not split into a list.
            IFCSHAPEREPRESENTATION_3ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1,
                 CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim();
            IFCSHAPEREPRESENTATION_3 = null;
        }
    }

    /// <summary>
    /// Holds a shape-representation line with a context reference, two text labels and a bracketed
    /// item list.
    /// </summary>
    public class IFCSHAPEREPRESENTATION
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string IFCGEOMETRICREPRESENTATIONSUBCONTEXT_1ST { set; get; }
        public string Body_2 { set; get; }
        public string Text_3 { set; get; }
        public List<string> IFCMAPPEDITEM_4ST { set; get; }
        public List<IFCMAPPEDITEM> IFCMAPPEDITEM_4 { set; get; }
        public List<string> IFCREPRESENTATIONMAP_4ST { set; get; }
        public List<IFCREPRESENTATIONMAP> IFCREPRESENTATIONMAP_4 { set; get; }
        public IFCSHAPEREPRESENTATION(string line)
        {
            IFCName = "IFCSHAPEREPRESENTATION";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            //"#59334=IFCSHAPEREPRESENTATION(#59272,'Body','MappedRepresentation',(#59335)); "
            IFCGEOMETRICREPRESENTATIONSUBCONTEXT_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim(); // "#59272"
            Body_2 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim().Replace("'", ""); //"Body"
            Text_3 = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 3) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim().Replace("'", ""); //MappedRepresentation"
            // The item list is read by position from the second '(' to the ')' position, with
            // spaces removed.
            string stra = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1,
                 CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim().Replace(" ", "");
            IFCMAPPEDITEM_4ST = new List<string>();  //"#59335"
            IFCREPRESENTATIONMAP_4ST = new List<string>(); //"#59335"
            // The same ids fill both the mapped-item list and the representation-map list, and
            // both object lists are set to null after that.
            if (stra.Contains(","))
            {
                // The two Split calls build two separate lists, so changing one list does not
                // change the other.
                IFCMAPPEDITEM_4ST = stra.Split(',').ToList();
                IFCREPRESENTATIONMAP_4ST = stra.Split(',').ToList();
            }
            else
            {
                IFCMAPPEDITEM_4ST.Add(stra);
                IFCREPRESENTATIONMAP_4ST.Add(stra);
            }
            IFCMAPPEDITEM_4 = null;
            IFCREPRESENTATIONMAP_4= null;
        }
    }

    /// <summary>
    /// Holds a mapped-item line: a representation-map reference followed by a transformation
    /// argument.
    /// </summary>
    public class IFCMAPPEDITEM
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string IFCREPRESENTATIONMAP_1ST { set; get; }
        public IFCREPRESENTATIONMAP IFCREPRESENTATIONMAP_1 { set; get; }
        public string IFCCARTESIANTRANSFORMATIONOPERATOR3D_2ST { set; get; }
        public IFCCARTESIANTRANSFORMATIONOPERATOR3D IFCCARTESIANTRANSFORMATIONOPERATOR3D_2 { set; get; }
        public IFCMAPPEDITEM(string line)
        {
            IFCName = "IFCMAPPEDITEM";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            //"#59335=IFCMAPPEDITEM(#59336,IFCCARTESIANTRANSFORMATIONOPERATOR3D(#59279,#59294,#59345,1.,#59359)); "
            IFCREPRESENTATIONMAP_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim(); //"#59336"
            IFCREPRESENTATIONMAP_1 = null;
            // The second value runs from the comma position to the ')' position; when the operator
            // is written inline, as in the sample, this text holds the operator's name and
            // arguments rather than a single "#n".
            IFCCARTESIANTRANSFORMATIONOPERATOR3D_2ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
            IFCCARTESIANTRANSFORMATIONOPERATOR3D_2 = null;
        }
    }

    /// <summary>
    /// Reads the five arguments of a transformation operator by comma position.
    /// </summary>
    public class IFCCARTESIANTRANSFORMATIONOPERATOR3D
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string IFCDIRECTION_XST { set; get; }
        public IFCDIRECTION IFCDIRECTION_X { set; get; }
        public string IFCDIRECTION_YST { set; get; }
        public IFCDIRECTION IFCDIRECTION_Y { set; get; }
        public string IFCCARTESIANPOINT_3ST { set; get; }
        public IFCCARTESIANPOINT IFCCARTESIANPOINT_3 { set; get; }
        /// <summary>
        /// Kept as raw text such as "1.", and not parsed as a number.
        /// </summary>
        public string Size { set; get; }
        public string IFCDIRECTION_ZST { set; get; }
        /// <summary>
        /// The three direction objects are never assigned, so they stay null by default; only their
        /// ST strings are filled.
        /// </summary>
        public IFCDIRECTION IFCDIRECTION_Z { set; get; }
        public IFCCARTESIANTRANSFORMATIONOPERATOR3D(string line)
        {
            IFCName = "IFCCARTESIANTRANSFORMATIONOPERATOR3D";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            IFCDIRECTION_XST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim(); //"#59279"
            IFCDIRECTION_YST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim(); //"#59294"
            IFCCARTESIANPOINT_3ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 3) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim(); //#59345"
            IFCCARTESIANPOINT_3 = null;
            Size = line.Substring(CustomIndex.CustomIndexOf(line, ',', 3) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 4) - CustomIndex.CustomIndexOf(line, ',', 3) - 1).Trim(); //"1."
            IFCDIRECTION_ZST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 4) + 1,
                 CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 4) - 1).Trim(); //"#59359"
        }
    }

    /// <summary>
    /// Holds a representation-map line: a placement reference and a shape-representation reference.
    /// </summary>
    public class IFCREPRESENTATIONMAP
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string IFCAXIS2PLACEMENT3D_1ST { set; get; }
        public IFCAXIS2PLACEMENT3D IFCAXIS2PLACEMENT3D_1 { set; get; }
        public string IFCSHAPEREPRESENTATION_2ST { set; get; }
        public IFCSHAPEREPRESENTATION IFCSHAPEREPRESENTATION_2 { set; get; }
        public IFCREPRESENTATIONMAP(string line)
        {
            IFCName = "IFCREPRESENTATIONMAP";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            IFCAXIS2PLACEMENT3D_1ST = line.Substring(CustomIndex.CustomIndexOf(line, '(', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 1) - 1).Trim();
            IFCAXIS2PLACEMENT3D_1 = null;
            // The second reference runs from the first comma position to the ')' position, so it
            // takes in whatever lies between them.
            IFCSHAPEREPRESENTATION_2ST = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1,
                 CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
            IFCSHAPEREPRESENTATION_2 = null;
        }
    }


    /// <summary>
    /// Uses the same ten-argument layout and the same list handling as IFCUNITARYEQUIPMENTTYPE,
    /// with only IFCName different.
    /// </summary>
    public class IFCAIRTERMINALTYPE
    {
        public string Kod { set; get; }
        public string IFCName { set; get; }
        public string ID_kod_1 { set; get; }
        public string IFCOWNERHISTORY_2ST { set; get; }
        public string Name_3 { set; get; }
        public string Nothing_4 { set; get; }
        public string Nothing_5 { set; get; }
        public List<string> IFCPROPERTYSET_6ST { set; get; }
        public List<IFCPROPERTYSET> IFCPROPERTYSET_6 { set; get; }
        public List<string> IFCREPRESENTATIONMAP_7ST { set; get; }
        public List<IFCREPRESENTATIONMAP> IFCREPRESENTATIONMAP_7 { set; get; }
        public string Name_8 { set; get; }
        public string Nothing_9 { set; get; }
        public string Type_10 { set; get; }
        public IFCAIRTERMINALTYPE(string line)
        {
            IFCName = "IFCAIRTERMINALTYPE";
            Kod = line.Substring(CustomIndex.CustomIndexOf(line, '#', 1), CustomIndex.CustomIndexOf(line, '=', 1) - CustomIndex.CustomIndexOf(line, '#', 1)).Trim();

            // Needs at least ten entries from aa; in the sample the name "400x200x1" comes back
            // without its quotes.
            string[] aray = helpAA.aa(line);

            ID_kod_1 = aray[0];  //#59350
            IFCOWNERHISTORY_2ST = aray[1];   //#106
            Name_3 = CustomIndex.ConvertText(aray[2]);   //"400x200x1"
            Nothing_4 = aray[3];   //$
            Nothing_5 = aray[4];   // $
            IFCPROPERTYSET_6ST = new List<string>();
            if (aray[5].Contains(","))
            {
                IFCPROPERTYSET_6ST = aray[5].Trim(')').Trim('(').Split(',').Select(a => a.Trim()).ToList();
            }
            else
            {
                // As in the equipment type, a single list entry is kept untrimmed, while entries
                // from a comma list are trimmed.
                IFCPROPERTYSET_6ST.Add(aray[5].Trim(')').Trim('('));
            }
            IFCREPRESENTATIONMAP_7ST = new List<string>();
            if (aray[6].Contains(","))
            {
                IFCREPRESENTATIONMAP_7ST = aray[6].Trim(')').Trim('(').Split(',').Select(a => a.Trim()).ToList();
            }
            else
            {
                IFCREPRESENTATIONMAP_7ST.Add(aray[6].Trim(')').Trim('('));
            }
            Name_8 = CustomIndex.ConvertText(aray[7]);   //400x200x1
            Nothing_9 = aray[8];  //$
            Type_10 = aray[9];  //400x200x1
        }

    }
}
