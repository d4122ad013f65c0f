/*
 * Four identical Revit commands that import an IFC file the user picks into the active project as
 * a new family. Each command refuses family documents, shows a file dialog limited to .ifc files,
 * and hands the chosen path to Helper.CreateFamily with isnew set to true while FailEnable is
 * raised. Errors are swallowed and the command reports success. FailEnable is reset in finally on
 * every exit path, including the early Cancelled returns.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using static WeldaVia.A;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace WeldaVia
{
    /// <summary>
    /// Manual transaction mode means Revit opens no transaction for this command, so any model
    /// change has to happen inside a transaction started by the called code.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    public class Import0 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            // The empty catch hides any import failure; Succeeded is still returned, so Revit
            // shows no error message to the user.
            try
            {
                if (doc.IsFamilyDocument)
                {
                    // If the current document is a family document abort.
                    return Result.Cancelled;
                }

                OpenFileDialog Dialog = new OpenFileDialog();
                Dialog.Filter = "IFC Files (*.ifc)|*.ifc";
                // Closing or cancelling the dialog returns Cancelled; the finally block still runs
                // and clears FailEnable.
                if (Dialog.ShowDialog() != DialogResult.OK)
                    return Result.Cancelled;
                // Raised just before the import so that warnings produced while the family is
                // created are deleted instead of shown.
                FailEnable = true;
                // isnew is true here, whereas StartApp passes false when it edits the source file
                // of a selected element.
                Helper.CreateFamily(Dialog.FileName, uiapp, uidoc, doc, app, true);
            }
            catch
            {
            }
            finally
            {
                FailEnable = false;
            }
            return Result.Succeeded;
        }
    }
    /// <summary>
    /// Same behaviour as Import0: the same document check, the same .ifc dialog, isnew true, and
    /// the same FailEnable handling.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    public class Import1 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            try
            {
                if (doc.IsFamilyDocument)
                {
                    // If the current document is a family document abort.
                    return Result.Cancelled;
                }

                OpenFileDialog Dialog = new OpenFileDialog();
                Dialog.Filter = "IFC Files (*.ifc)|*.ifc";
                if (Dialog.ShowDialog() != DialogResult.OK)
                    return Result.Cancelled;
                FailEnable = true;
                Helper.CreateFamily(Dialog.FileName, uiapp, uidoc, doc, app, true);
            }
            catch
            {
            }
            finally
            {
                FailEnable = false;
            }
            return Result.Succeeded;
        }
    }
    /// <summary>
    /// Same behaviour as Import0; only the class differs, so a ribbon button can bind to it
    /// separately.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    public class Import2 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            try
            {
                if (doc.IsFamilyDocument)
                {
                    // If the current document is a family document abort.
                    return Result.Cancelled;
                }

                OpenFileDialog Dialog = new OpenFileDialog();
                Dialog.Filter = "IFC Files (*.ifc)|*.ifc";
                if (Dialog.ShowDialog() != DialogResult.OK)
                    return Result.Cancelled;
                FailEnable = true;
                Helper.CreateFamily(Dialog.FileName, uiapp, uidoc, doc, app, true);
            }
            catch
            {
            }
            finally
            {
                FailEnable = false;
            }
            return Result.Succeeded;
        }
    }
    /// <summary>
    /// Same behaviour as Import0, with the same silent catch and the same Succeeded result after a
    /// failed import.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    public class Import3 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            try
            {
                if (doc.IsFamilyDocument)
                {
                    // If the current document is a family document abort.
                    return Result.Cancelled;
                }

                OpenFileDialog Dialog = new OpenFileDialog();
                Dialog.Filter = "IFC Files (*.ifc)|*.ifc";
                if (Dialog.ShowDialog() != DialogResult.OK)
                    return Result.Cancelled;
                FailEnable = true;
                Helper.CreateFamily(Dialog.FileName, uiapp, uidoc, doc, app, true);
            }
            catch
            {
            }
            finally
            {
                FailEnable = false;
            }
            return Result.Succeeded;
        }
    }
}
