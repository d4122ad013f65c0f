/*
 * Launches an external element-design program configured per ribbon button, then turns the files
 * it leaves behind into Revit families. StartApp takes the button's Applications entry from
 * ButtonsInfo by index, recreates a Revit_import folder under the temp path, starts the program
 * with arguments built from the current selection and getLanguage, and blocks until the program
 * exits. Each file left in the folder is given an .ifc name and passed to Helper.CreateFamily
 * while FailEnable is raised, and then the folder is deleted. StartApp swallows every exception,
 * so a failed run simply imports nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.UI;
using System.Windows.Interop;
using System.Windows;
using Microsoft.Win32;
using Autodesk.Revit.ApplicationServices;
using static WeldaVia.A;
using System.IO;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using System.Diagnostics;
using System.Windows.Forms;
using Autodesk.Windows;
using Autodesk.Revit.DB.Events;
using System.Globalization;

namespace WeldaVia
{
    public static class A
    {
        public static LanguageType RevitLang { get; set; }
        /// <summary>
        /// While true, App.Dialog_event deletes every warning message of the current transaction.
        /// </summary>
        public static bool FailEnable { get; set; }
        /// <summary>
        /// Configuration of one ribbon button, with every value kept as a string; StartApp reads
        /// only EXE_FILENAME, which may be wrapped in double quotes.
        /// </summary>
        public class Applications
        {
            public string Index { get; set; }
            public string EXE_FILENAME { get; set; }
            public string ICON_INSERT_SHOW { get; set; }
            public string ICON_INSERT_FILENAME { get; set; }
            public string ICON_INSERT_TEXT { get; set; }
            public string ICON_INSERT_HINT { get; set; }
            public string ICON_IMPORT_SHOW { get; set; }
            public string ICON_IMPORT_FILENAME { get; set; }
            public string ICON_IMPORT_TEXT { get; set; }
            public string ICON_IMPORT_HINT { get; set; }
            public string ICON_GROUP_TEXT { get; set; }
        }

        #region global vars
        /// <summary>
        /// Indexed by the number each Start command passes; an index past the end throws inside
        /// StartApp, is caught there, and the button does nothing.
        /// </summary>
        public static List<Applications> ButtonsInfo { get; set; }
        #endregion 

        public static void StartApp(UIDocument uidoc, Document doc, UIApplication uiapp, Autodesk.Revit.ApplicationServices.Application app, int number)
        {
            try
            {
                #region redirekce
                Applications appFile = ButtonsInfo[number];
                // Surrounding double quotes are stripped before the existence check and again when
                // launching, so a quoted configured path still works.
                if (File.Exists(appFile.EXE_FILENAME.Trim('\"')))
                {
                    bool isnew = true;
                    try
                    {
                        // Deleting and recreating the folder means files from an earlier run are
                        // not imported again.
                        if (Directory.Exists(Path.GetTempPath() + "Revit_import"))
                            Directory.Delete(Path.GetTempPath() + "Revit_import", true);
                        Directory.CreateDirectory(Path.GetTempPath() + "Revit_import");
                        Process p = new Process();
                        p.StartInfo.FileName = appFile.EXE_FILENAME.Trim('\"');
                        // GetDirectoryName of <temp>Revit_import returns the temp path itself, so
                        // the program runs in the parent folder; the import folder is passed
                        // explicitly through /REVIT.
                        p.StartInfo.WorkingDirectory = Path.GetDirectoryName(Path.GetTempPath() + "Revit_import");
                        string type = getLanguage();
                        if (uidoc.Selection.GetElementIds().Count == 0)
                        {
                            p.StartInfo.Arguments = "\"/REVIT:" + Path.GetTempPath() + "Revit_import\" /NEW /" + type + "";
                        }
                        else
                        {
                            // Only the first selected element is inspected; if it lacks
                            // Source_adu_file, the method returns without launching anything.
                            if (doc.GetElement(uidoc.Selection.GetElementIds().FirstOrDefault()).LookupParameter("Source_adu_file") != null)
                            {
                                // Edit mode also reads Device_adu_id, Device_design_version and
                                // Device_dutypoint_version; if any is missing, LookupParameter
                                // yields null and the outer catch ends the method.
                                p.StartInfo.Arguments = "\"/REVIT:" + Path.GetTempPath() + "Revit_import\" /EDIT \"" +
                                    doc.GetElement(uidoc.Selection.GetElementIds().FirstOrDefault()).LookupParameter("Source_adu_file").AsString() + "\" -" +
                                    doc.GetElement(uidoc.Selection.GetElementIds().FirstOrDefault()).LookupParameter("Device_adu_id").AsString() + " /" + type + " /DESIGNV:" +
                                    doc.GetElement(uidoc.Selection.GetElementIds().FirstOrDefault()).LookupParameter("Device_design_version").AsString() + " /DPV:" +
                                    doc.GetElement(uidoc.Selection.GetElementIds().FirstOrDefault()).LookupParameter("Device_dutypoint_version").AsString();
                                isnew = false;
                            }
                            else
                                return;
                        }
                        p.EnableRaisingEvents = true;
                        p.Start();
                        // Blocks until the program exits, so its output files are complete before
                        // the loop reads them.
                        p.WaitForExit();
                    }
                    catch (Exception)
                    {
                    }
                    // Runs even when launching threw, since the inner catch swallows that error,
                    // and imports whatever files are present.
                    List<string> files = Directory.GetFiles(Path.GetTempPath() + "Revit_import").ToList();

                    foreach (var file1 in files)
                    {
                        string file = file1;
                        // The test is a substring match, so part1.xml becomes part1.xml.ifc, while
                        // a.ifc.tmp keeps its name.
                        if (!file1.Contains(".ifc"))
                        {
                            File.Move(file1, file1 + ".ifc");
                            file = file1 + ".ifc";
                        }
                        // Raised only around each CreateFamily call and cleared in finally, so a
                        // throwing import cannot leave warnings suppressed for later transactions.
                        FailEnable = true;
                        try { Helper.CreateFamily(file, uiapp, uidoc, doc, app, isnew); }
                        finally { FailEnable = false; }
                    }
                    Directory.Delete(Path.GetTempPath() + "Revit_import", true);
                }
                else
                    TaskDialog.Show("Pozor", "Nemáte nainstalovanou aplikaci pro tvorbu prvků, prosím nainstalujte si ji.");
                #endregion 
            }
            catch (Exception)
            {
            }
        }

        public static string getLanguage()
        {
            // Uses the operating system's installed UI culture rather than RevitLang, and {0,-3}
            // pads it to at least three characters. Seventeen Windows codes map to two-letter
            // switches; for example, CSY gives CZ, sent as /CZ. Any other code, such as JPN, falls
            // back to EN.
            string lang = String.Format("{0,-3}", CultureInfo.InstalledUICulture.ThreeLetterWindowsLanguageName);

            switch (lang)
            {
                case "BGR":
                    return "BG";
                case "CSY":
                    return "CZ";
                case "DAN":
                    return "DA";
                case "DEU":
                    return "DE";
                case "ENU":
                    return "EN";
                case "ESP":
                    return "ES";
                case "FRA":
                    return "FR";
                case "HRV":
                    return "HR";
                case "HUN":
                    return "HU";
                case "ITA":
                    return "IT";
                case "LTH":
                    return "LT";
                case "LVI":
                    return "LV";
                case "NLD":
                    return "NL";
                case "PLK":
                    return "PL";
                case "ROM":
                    return "RO";
                case "RUS":
                    return "RU";
                case "SLV":
                    return "SL";
                default:
                    return "EN";
            }
        }
    
    
    }

}
