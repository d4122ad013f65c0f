/*
 * Parses a connector line whose arguments are comma-separated and may contain quoted text with
 * commas of its own. Quoted parts are swapped for a placeholder before splitting and restored
 * after, so temp holds one entry per argument. The first two entries give Objem_1 and the code
 * Konektor_2ST. The code's prefix and the number of entries then decide which numeric properties
 * are read. Properties not reached keep their initial values: double.MinValue for direction, flow
 * and pressure, and 0 or null for the rest.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelriVel
{
    public class KONEKTOR
    {
        public string Objem_1 { get; set; }
        public string IFCName { get; set; }

        public string Konektor_2ST { get; set; }
        /// <summary>
        /// double.MinValue marks direction, flow and pressure as not given, and only some of the
        /// branches below set them.
        /// </summary>
        public double direction_4 { get; set; } = double.MinValue;
        public double Diameter_Width_numb_4 { get; set; }
        public double Height_numb_5 { get; set; }
        public double flow_9 { get; set; } = double.MinValue;
        public double pressure_10 { get; set; } = double.MinValue;

        public double faze_numb_4 { get; set; }
        public double voltage_numb_5 { get; set; }
        public double amp_numb_6 { get; set; }
        public string cable_7 { get; set; }
        public string jisteni_8 { get; set; }

        public KONEKTOR(string line)
        {
            IFCName = "KONEKTOR";

            // The line is cut to start at the first '#' and to end before the last ')', so the
            // closing bracket never reaches the argument list.
            line = line.Substring(line.IndexOf("#")).Trim();
            line = line.Substring(0, line.LastIndexOf(")")).Trim();


            string[] temp;



            List<string> toAdd = new List<string>();
            List<string> addToAdd = new List<string>();
            if (line.Contains('\''))
            {
                // Splitting on apostrophes puts quoted text at odd indexes. Each quoted piece is
                // replaced by '&&&' in toAdd and saved, in order, in addToAdd. The surrounding
                // pieces are trimmed.
                temp = line.Split(new[] { '\'' });
                for (int i = 1; i < temp.Count(); i = i + 2)
                {
                    toAdd.Add(temp[i - 1].Trim());
                    toAdd.Add("&&&");
                    addToAdd.Add(temp[i].Trim());
                }
                toAdd.Add(temp[temp.Count() - 1].Trim());
            }
            else
            {
                toAdd.Add(line);
            }

            // For example, '#7=(#3,'d',0,100' becomes '#7=(#3,&&&,0,100' and splits into four
            // entries, with Objem_1 set to '#7=(#3'.
            temp = string.Join("", toAdd.ToArray()).Split(new[] { ',' });
            // Placeholders are restored left to right: each saved text, wrapped in quotes again,
            // replaces the first '&&&' still left. This keeps each quoted value in its own slot.
            for (int i = 0; i < addToAdd.Count(); i++)
            {
                for (int j = 0; j < temp.Count(); j++)
                {
                    if (temp[j] == "&&&")
                    {
                        temp[j] = '\'' + addToAdd[i] + '\'';
                        break;
                    }
                }
            }


            this.Objem_1 = temp[0].Trim();

            this.Konektor_2ST = temp[1].Trim('\'').Trim();
            // Codes starting with 'ec' skip both branches, so such a connector gets only Objem_1
            // and Konektor_2ST.
            if (!Konektor_2ST.StartsWith("ep") && !Konektor_2ST.StartsWith("ec"))
            {
                // With four entries the third decides the layout. A 0 or 1 is a direction followed
                // by a diameter; any other value is the diameter followed by a height. In the
                // example above, 0 gives direction_4 = 0 and Diameter_Width_numb_4 = 100.
                if (temp.Length == 4)
                {
                    double tempDouble = 2;
                    // TryParse sets tempDouble to 0 when it fails, so the preset 2 does not
                    // survive and unreadable text takes the direction path.
                    double.TryParse(temp[2].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                    if (tempDouble == 0 || tempDouble == 1)
                    {
                        this.direction_4 = tempDouble;
                        tempDouble = 1;
                        double.TryParse(temp[3].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                        this.Diameter_Width_numb_4 = tempDouble;
                    }
                    else
                    {
                        this.Diameter_Width_numb_4 = tempDouble;
                        tempDouble = 1;
                        double.TryParse(temp[3].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                        this.Height_numb_5 = tempDouble;
                    }
                }
                else if (temp.Length == 3)
                {
                    double tempDouble = 1;
                    double.TryParse(temp[2].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                    this.Diameter_Width_numb_4 = tempDouble;
                }
                else if (temp.Length == 5)
                {
                    // With five entries, a 0 or 1 is followed by diameter and height. Otherwise
                    // the third entry is the diameter, followed by flow and pressure.
                    double tempDouble = 2;
                    double.TryParse(temp[2].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                    if (tempDouble == 0 || tempDouble == 1)
                    {
                        this.direction_4 = tempDouble;
                        tempDouble = 1;
                        double.TryParse(temp[3].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                        this.Diameter_Width_numb_4 = tempDouble;
                        tempDouble = 1;
                        double.TryParse(temp[4].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                        this.Height_numb_5 = tempDouble;
                    }
                    else
                    {
                        this.Diameter_Width_numb_4 = tempDouble;
                        tempDouble = double.MinValue;
                        double.TryParse(temp[3].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                        this.flow_9 = tempDouble;
                        tempDouble = double.MinValue;
                        double.TryParse(temp[4].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                        this.pressure_10 = tempDouble;
                    }
                }
                else
                {
                    // Any other count, including more than five, reads only the diameter. Fewer
                    // than three entries makes temp[2] throw.
                    double tempDouble = 1;
                    double.TryParse(temp[2].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                    this.Diameter_Width_numb_4 = tempDouble;
                }
            }
            else if (Konektor_2ST.StartsWith("ep"))
            {
                // Codes starting with 'ep' need at least seven entries: phase, voltage and current
                // as numbers, then two text fields with their quotes trimmed. Unparsable numbers
                // become 0.
                double tempDouble = 0;
                double.TryParse(temp[2].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                this.faze_numb_4 = tempDouble;

                tempDouble = 0;
                double.TryParse(temp[3].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                this.voltage_numb_5 = tempDouble;

                tempDouble = 0;
                double.TryParse(temp[4].Trim('\'').Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out tempDouble);
                this.amp_numb_6 = tempDouble;

                this.cable_7 = temp[5].Trim('\'').Trim();

                this.jisteni_8 = temp[6].Trim('\'').Trim();
            }
        }
    }
}
