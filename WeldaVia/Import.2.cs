/*
 * Provides a Revit external command that asks the user for an IFC file and passes its path,
 * together with the active application and document, to Helper.CreateFamily. It also adds small
 * helpers for XYZ vectors and for parsing numbers written with either decimal separator.
 */
using System;
using System.Windows.Forms;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WeldaVia
{
    using System.Text.RegularExpressions;
    using Application = Autodesk.Revit.ApplicationServices.Application;

    internal static class ExtensionMethods
    {
        /// <summary>
        /// Only a Z of exactly -1 is flipped: (0,0,-1) becomes (0,0,1), while any other vector,
        /// such as (0,0,-0.5), is returned unchanged.
        /// </summary>
        public static XYZ Abs(this XYZ vector)
        {
            if (vector.Z == -1)
                return new XYZ(vector.X, vector.Y, Math.Abs(vector.Z));
            return vector;

        }
        public static XYZ Abss(this XYZ vector)
        {
            // Takes the absolute value of every component, so (-1,2,-3) becomes (1,2,3).
            return new XYZ(Math.Abs(vector.X), Math.Abs(vector.Y), Math.Abs(vector.Z));

        }
    }

    internal static class StringExtension
    {
        public static double DoubleParseAdvanced(this string strToParse, char decimalSymbol = ',')
        {
            // Finds the first numeric run, which may have a space between digit groups and '.' or
            // decimalSymbol as separator. For example, "12,5 mm" yields "12,5 ".
            string t = Regex.Match(strToParse, @"([-]?[0-9]+)([\s])?([0-9]+)?[." + decimalSymbol + @"]?([0-9 ]+)?([0-9]+)?").Value;
            if (t.Length > 0 && strToParse.Contains(t))
            {
                string cultureSymbol = System.Windows.Forms.Application.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // Maps both possible separators to the current culture's separator before parsing.
                // In a '.' culture, "12,5" becomes "12.5".
                t = t.Replace(".", cultureSymbol).Replace(decimalSymbol.ToString(), cultureSymbol);
                return double.Parse(t);
            }
            // When nothing matched, the empty text reaches double.Parse, which throws a
            // FormatException.
            return double.Parse(t);
        }
    }


    /// <summary>
    /// With Manual mode, Revit opens no transaction for this command, so any model changes must
    /// open their own.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    public class Import : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication UIapp = commandData.Application;
            Application app = UIapp.Application;
            UIDocument UIdoc = UIapp.ActiveUIDocument;
            Document doc = UIapp.ActiveUIDocument.Document;
            try
            {
                // Family documents end the command as Cancelled before any dialog is shown.
                if (doc.IsFamilyDocument)
                {
                    return Result.Cancelled;
                }

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "IFC Files (*.ifc)|*.ifc";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return Result.Cancelled;
                }

                // The final true argument is passed through unchanged to CreateFamily.
                Helper.CreateFamily(dlg.FileName, UIapp, UIdoc, doc, app,true);

            }
            catch
            {
            }
            // Any exception from the dialog or the import is discarded, and the command still
            // reports Succeeded.
            return Result.Succeeded;
        }
    }
}
