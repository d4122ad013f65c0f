/*
 * Shared helpers turn raw text lines into usable values: CustomIndexOf finds the n-th occurrence
 * of a character, and the entity constructors use it to cut argument text between brackets and
 * commas. ConvertText turns backslash escape sequences into real characters, either from runs of
 * four-digit hex codes or from fixed lookup tables chosen by the \PE\, \PB\ and \PA\ markers.
 * Point reads up to three comma-separated numbers from a line's second bracket and builds a Revit
 * XYZ, scaling by the shared static Jednotky when verze is 1. Jednotky is mutable static state, so
 * it has to be set before any scaled point is read.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Policy;

namespace BelriVel
{
    public static class CustomIndex
    {
        /// <summary>
        /// Scale factor used by Point when verze is 1. At its initial 0, every scaled coordinate
        /// comes out as 0, so it has to be assigned before IFCCARTESIANPOINT lines are parsed.
        /// </summary>
        public static double Jednotky = 0;
        /// <summary>
        /// Funkce pro nalezení pozice n-tého znaku
        /// </summary>
        public static int CustomIndexOf(this string source, char toFind, int position)
        {
            // Starting at -1 makes the first search begin at index 0, and each pass then searches
            // from just after the previous hit. Example: for "a,b,c" with ',' and position 2, the
            // passes give 1 then 3, so 3 is returned.
            int result = -1;
            // A position of 0 or less never enters the loop and returns -1.
            for (int m = 0; m < position; m++)
            {
                result = source.IndexOf(toFind, result + 1);
                // Once an occurrence is missing, stop and return -1 instead of searching again
                // from index 0 on the next pass.
                if (result == -1) break;
            }
            return result;
        }
        /// <summary>
        /// Funkce pro převod textu s českými znaky
        /// </summary>
        public static string ConvertText(string text)
        {
            // Text without any backslash is returned unchanged, and a null text throws here.
            if (text.Contains("\\"))
            {
                // When both hex markers are present, only the hex runs are decoded, and none of
                // the \S\ tables in the else branch are applied to this text.
                if (text.Contains(@"\X2\") && text.Contains(@"\X0\"))
                {
                    // Both markers become the same separator, so splitting gives pieces that
                    // alternate between plain text and hex.
                    text = text.Replace(@"\X2\", "××");
                    text = text.Replace(@"\X0\", "××");
                    List<string> result = text.Split(new string[] { "××" }, StringSplitOptions.None).ToList();
                    // Empty pieces, such as the one before a leading marker, are dropped, so the
                    // hex pieces start at index 0 or 1.
                    result = result.Where(a => a != "").ToList();
                    // If the text began with a marker, the first kept piece is hex and decoding
                    // starts at 0; otherwise the hex pieces sit at odd indexes.
                    int zacatek = 1;
                    if (text.StartsWith("××"))
                    {
                        zacatek = 0;
                    }
                    // Stepping by two visits only the hex pieces and skips the plain text between
                    // them.
                    for (int i = zacatek; i < result.Count; i++, i++)
                    {
                        string text2 = result[i];
                        // Each group of four hex digits becomes one character, and a trailing
                        // group shorter than four is left as it is. Example: "a\X2\00410042\X0\b"
                        // splits into "a", "00410042", "b", and the middle piece becomes "AB",
                        // giving "aABb".
                        for (int h = 0; h < result[i].ToArray().Count() / 4; h++)
                        {
                            string htext = new string(result[i].ToArray().Skip(h * 4).Take(4).ToArray());
                            // A group that is not valid hex makes Convert.ToUInt32 throw, and
                            // nothing in this method catches it.
                            char c = Convert.ToChar(Convert.ToUInt32(htext, 16));
                            text2 = text2.Replace(htext, c.ToString());
                        }
                        result[i] = text2;
                    }
                    // Pieces are joined with nothing between them, so the markers vanish from the
                    // result.
                    text = string.Join("", result);
                }
                else
                {
                    // The order of the marker blocks matters: this table runs first over the whole
                    // string, so any \S\ code it covers is already replaced before the \PB\, \PA\
                    // or final tables can see it.
                    if (text.Contains(@"\PE\"))
                    {
                        text = text.Replace(@"\PE\", string.Empty);
                        text = text.Replace(@"\S\0", "А");
                        text = text.Replace(@"\S\1", "Б");
                        text = text.Replace(@"\S\2", "В");
                        text = text.Replace(@"\S\3", "Г");
                        text = text.Replace(@"\S\4", "Д");
                        text = text.Replace(@"\S\5", "Е");
                        text = text.Replace(@"\S\!", "Ё");
                        text = text.Replace(@"\S\6", "Ж");
                        text = text.Replace(@"\S\7", "З");
                        text = text.Replace(@"\S\8", "И");
                        text = text.Replace(@"\S\9", "Й");
                        text = text.Replace(@"\S\:", "К");
                        text = text.Replace(@"\S\;", "Л");
                        text = text.Replace(@"\S\<", "М");
                        text = text.Replace(@"\S\=", "Н");
                        text = text.Replace(@"\S\>", "О");
                        text = text.Replace(@"\S\?", "П");
                        text = text.Replace(@"\S\@", "Р");
                        text = text.Replace(@"\S\A", "С");
                        text = text.Replace(@"\S\B", "Т");
                        text = text.Replace(@"\S\C", "У");
                        text = text.Replace(@"\S\D", "Ф");
                        text = text.Replace(@"\S\E", "Х");
                        text = text.Replace(@"\S\F", "Ц");
                        text = text.Replace(@"\S\G", "Ч");
                        text = text.Replace(@"\S\H", "Ш");
                        text = text.Replace(@"\S\I", "Щ");
                        text = text.Replace(@"\S\J", "Ъ");
                        text = text.Replace(@"\S\K", "Ы");
                        text = text.Replace(@"\S\L", "Ь");
                        text = text.Replace(@"\S\M", "Э");
                        text = text.Replace(@"\S\N", "Ю");
                        text = text.Replace(@"\S\O", "Я");
                        text = text.Replace(@"\S\P", "а");
                        text = text.Replace(@"\S\Q", "б");
                        text = text.Replace(@"\S\R", "в");
                        text = text.Replace(@"\S\S", "г");
                        text = text.Replace(@"\S\T", "д");
                        text = text.Replace(@"\S\U", "е");
                        text = text.Replace(@"\S\q", "ё");
                        text = text.Replace(@"\S\V", "ж");
                        text = text.Replace(@"\S\W", "з");
                        text = text.Replace(@"\S\X", "и");
                        text = text.Replace(@"\S\Y", "й");
                        text = text.Replace(@"\S\Z", "к");
                        text = text.Replace(@"\S\[", "л");
                        text = text.Replace(@"\S\\", "м");
                        text = text.Replace(@"\S\]", "н");
                        text = text.Replace(@"\S\^", "о");
                        text = text.Replace(@"\S\_", "п");
                        text = text.Replace(@"\S\`", "р");
                        text = text.Replace(@"\S\a", "с");
                        text = text.Replace(@"\S\b", "т");
                        text = text.Replace(@"\S\c", "у");
                        text = text.Replace(@"\S\d", "ф");
                        text = text.Replace(@"\S\e", "х");
                        text = text.Replace(@"\S\f", "ц");
                        text = text.Replace(@"\S\g", "ч");
                        text = text.Replace(@"\S\h", "ш");
                        text = text.Replace(@"\S\i", "щ");
                        text = text.Replace(@"\S\j", "ъ");
                        text = text.Replace(@"\S\k", "ы");
                        text = text.Replace(@"\S\l", "ь");
                        text = text.Replace(@"\S\m", "э");
                        text = text.Replace(@"\S\n", "ю");
                        text = text.Replace(@"\S\o", "я");
                    }
                    // Only text after the first \PB\ switches to this table: each \S\ there gets a
                    // \PB\ prefix, so the prefixed codes below match only in that tail, while
                    // earlier \S\ codes keep their plain form.
                    if (text.Contains(@"\PB\"))
                    {
                        int pb = text.IndexOf(@"\PB\");
                        // Example: "x\S\Ay\PB\\S\H" keeps "x\S\Ay" and turns the tail into
                        // "\PB\\S\H". The table then gives "Č", and the final table turns "\S\A"
                        // into "Á", so the result is "xÁyČ".
                        text = text.Substring(0, pb) + text.Substring(pb + 4).Replace(@"\S\", @"\PB\\S\");
                        text = text.Replace(@"\PB\\S\H", "Č");
                        text = text.Replace(@"\PB\\S\O", "Ď");
                        text = text.Replace(@"\PB\\S\L", "Ě");
                        text = text.Replace(@"\PB\\S\R", "Ň");
                        text = text.Replace(@"\PB\\S\X", "Ř");
                        text = text.Replace(@"\PB\\S\)", "Š");
                        text = text.Replace(@"\PB\\S\+", "Ť");
                        text = text.Replace(@"\PB\\S\Y", "Ů");
                        text = text.Replace(@"\PB\\S\.", "Ž");
                        text = text.Replace(@"\PB\\S\h", "č");
                        text = text.Replace(@"\PB\\S\o", "ď");
                        text = text.Replace(@"\PB\\S\l", "ě");
                        text = text.Replace(@"\PB\\S\r", "ň");
                        text = text.Replace(@"\PB\\S\s", "ó");
                        text = text.Replace(@"\PB\\S\x", "ř");
                        text = text.Replace(@"\PB\\S\9", "š");
                        text = text.Replace(@"\PB\\S\;", "ť");
                        text = text.Replace(@"\PB\\S\y", "ů");
                        text = text.Replace(@"\PB\\S\>", "ž");
                        text = text.Replace(@"\PB\\S\A", "Á");
                        text = text.Replace(@"\PB\\S\I", "É");
                        text = text.Replace(@"\PB\\S\M", "Í");
                        text = text.Replace(@"\PB\\S\S", "Ó");
                        text = text.Replace(@"\PB\\S\Z", "Ú");
                        text = text.Replace(@"\PB\\S\]", "Ý");
                        text = text.Replace(@"\PB\\S\a", "á");
                        text = text.Replace(@"\PB\\S\i", "é");
                        text = text.Replace(@"\PB\\S\m", "í");
                        text = text.Replace(@"\PB\\S\z", "ú");
                        text = text.Replace(@"\PB\\S\}", "ý");
                        // Strips the prefix from codes the table does not list, along with any
                        // later \PB\ markers, so those codes fall back to the plain table at the
                        // end.
                        text = text.Replace(@"\PB\", string.Empty);
                    }
                    // Uses the same table and scheme as the \PB\ block, keyed on the first \PA\
                    // instead, and runs after it.
                    if (text.Contains(@"\PA\"))
                    {
                        int pa = text.IndexOf(@"\PA\");
                        text = text.Substring(0, pa) + text.Substring(pa + 4).Replace(@"\S\", @"\PA\\S\");
                        text = text.Replace(@"\PA\\S\H", "Č");
                        text = text.Replace(@"\PA\\S\O", "Ď");
                        text = text.Replace(@"\PA\\S\L", "Ě");
                        text = text.Replace(@"\PA\\S\R", "Ň");
                        text = text.Replace(@"\PA\\S\X", "Ř");
                        text = text.Replace(@"\PA\\S\)", "Š");
                        text = text.Replace(@"\PA\\S\+", "Ť");
                        text = text.Replace(@"\PA\\S\Y", "Ů");
                        text = text.Replace(@"\PA\\S\.", "Ž");
                        text = text.Replace(@"\PA\\S\h", "č");
                        text = text.Replace(@"\PA\\S\o", "ď");
                        text = text.Replace(@"\PA\\S\l", "ě");
                        text = text.Replace(@"\PA\\S\r", "ň");
                        text = text.Replace(@"\PA\\S\s", "ó");
                        text = text.Replace(@"\PA\\S\x", "ř");
                        text = text.Replace(@"\PA\\S\9", "š");
                        text = text.Replace(@"\PA\\S\;", "ť");
                        text = text.Replace(@"\PA\\S\y", "ů");
                        text = text.Replace(@"\PA\\S\>", "ž");
                        text = text.Replace(@"\PA\\S\A", "Á");
                        text = text.Replace(@"\PA\\S\I", "É");
                        text = text.Replace(@"\PA\\S\M", "Í");
                        text = text.Replace(@"\PA\\S\S", "Ó");
                        text = text.Replace(@"\PA\\S\Z", "Ú");
                        text = text.Replace(@"\PA\\S\]", "Ý");
                        text = text.Replace(@"\PA\\S\a", "á");
                        text = text.Replace(@"\PA\\S\i", "é");
                        text = text.Replace(@"\PA\\S\m", "í");
                        text = text.Replace(@"\PA\\S\z", "ú");
                        text = text.Replace(@"\PA\\S\}", "ý");
                        text = text.Replace(@"\PA\", string.Empty);
                    }
                    // This final table handles any \S\ code still left, including ones before a
                    // \PB\ or \PA\ marker and ones those tables do not list.
                    text = text.Replace(@"\S\A", "Á");
                    text = text.Replace(@"\S\I", "É");
                    text = text.Replace(@"\S\M", "Í");
                    text = text.Replace(@"\S\S", "Ó");
                    text = text.Replace(@"\S\Z", "Ú");
                    text = text.Replace(@"\S\]", "Ý");
                    text = text.Replace(@"\S\a", "á");
                    text = text.Replace(@"\S\i", "é");
                    text = text.Replace(@"\S\m", "í");
                    text = text.Replace(@"\S\z", "ú");
                    text = text.Replace(@"\S\}", "ý");
                }
            }
            return text;
        }
        /// <summary>
        /// Funkce pro převedení ifc bodu na XYZ bod
        /// </summary>
        public static XYZ Point(string line, int verze)
        {
            // Coordinates that are not found or not parsed stay 0, so a two-value point gets Z =
            // 0.
            double X = 0;
            double Y = 0;
            double Z = 0;
            try
            {
                // X lies between the second '(' and the first ',', because the numbers sit in a
                // nested bracket, as in "#5=IFCCARTESIANPOINT((1000.,0.,0.));".
                string Point1_X = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1, CustomIndex.CustomIndexOf(line, ',', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim();
                // Appending 0 turns a trailing-dot number such as "1000." into "1000.0" before
                // parsing.
                if (Point1_X.EndsWith(".")) Point1_X += "0";
                // A failed parse leaves the value at 0 without throwing. Only the Substring calls
                // throw, and those throws choose the fallback layouts below.
                double.TryParse(Point1_X, NumberStyles.Any, CultureInfo.InvariantCulture, out X);
                try
                {
                    // With no second comma, CustomIndexOf returns -1, the length turns negative
                    // and Substring throws, which sends a two-value line to the catch below.
                    string Point1_Y = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1, CustomIndex.CustomIndexOf(line, ',', 2) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
                    if (Point1_Y.EndsWith(".")) Point1_Y += "0";
                    double.TryParse(Point1_Y, NumberStyles.Any, CultureInfo.InvariantCulture, out Y);
                    try
                    {
                        // Z runs from the second comma to the first ')'.
                        string Point1_Z = line.Substring(CustomIndex.CustomIndexOf(line, ',', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 2) - 1).Trim();
                        if (Point1_Z.EndsWith(".")) Point1_Z += "0";
                        double.TryParse(Point1_Z, NumberStyles.Any, CultureInfo.InvariantCulture, out Z);
                    }
                    catch
                    {

                    }
                }
                catch
                {
                    try
                    {
                        // Two-value layout, as in "((1.,2.))": Y runs from the only comma to the
                        // first ')', and Z stays 0.
                        string Point1_Y = line.Substring(CustomIndex.CustomIndexOf(line, ',', 1) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, ',', 1) - 1).Trim();
                        if (Point1_Y.EndsWith(".")) Point1_Y += "0";
                        double.TryParse(Point1_Y, NumberStyles.Any, CultureInfo.InvariantCulture, out Y);
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
                try
                {
                    // A line with no comma gives a negative length in the X cut above and lands
                    // here. The single value between the second '(' and the first ')' becomes X,
                    // and Y and Z stay 0.
                    string Point1_X = line.Substring(CustomIndex.CustomIndexOf(line, '(', 2) + 1, CustomIndex.CustomIndexOf(line, ')', 1) - CustomIndex.CustomIndexOf(line, '(', 2) - 1).Trim();
                    if (Point1_X.EndsWith(".")) Point1_X += "0";
                    double.TryParse(Point1_X, NumberStyles.Any, CultureInfo.InvariantCulture, out X);
                }
                catch
                {

                }
            }
            // Any verze other than 1 returns the parsed values unchanged; IFCDIRECTION passes 2
            // and so gets unscaled components.
            if (verze == 1)
            {
                // 304.8 is the number of millimetres in a foot, Revit's internal length unit.
                // Example: X = 1000 with Jednotky = 0.001 gives 1000 / 304.8 * 1000 * 0.001 ≈
                // 3.281.
                return new XYZ((X / 304.8) * 1000 * CustomIndex.Jednotky, (Y / 304.8) * 1000 * CustomIndex.Jednotky, (Z / 304.8) * 1000 * CustomIndex.Jednotky);
            }
            else
            {
                return new XYZ(X, Y, Z);
            }
        }
    }
}
