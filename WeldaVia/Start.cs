/*
 * Four Revit commands that each pass the active document and application to StartApp with a fixed
 * index from 0 to 3, which selects the matching ButtonsInfo entry and so the external program to
 * launch. Every command returns Succeeded, because StartApp returns nothing and swallows its own
 * errors.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using static WeldaVia.A;

namespace WeldaVia
{
    [TransactionAttribute(TransactionMode.Manual)]
    public class Start0 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            // Index 0 selects the first ButtonsInfo entry; if the list is empty or missing,
            // StartApp catches the resulting exception and nothing happens.
            StartApp(uidoc, doc, uiapp, app, 0);
            return Result.Succeeded;
        }
    }

    [TransactionAttribute(TransactionMode.Manual)]
    public class Start1 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            // Index 1 selects the second configured program.
            StartApp(uidoc, doc, uiapp, app, 1);
            return Result.Succeeded;
        }
    }
    [TransactionAttribute(TransactionMode.Manual)]
    public class Start2 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            // Index 2 selects the third configured program.
            StartApp(uidoc, doc, uiapp, app, 2);
            return Result.Succeeded;
        }
    }
    [TransactionAttribute(TransactionMode.Manual)]
    public class Start3 : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Document doc = uiapp.ActiveUIDocument.Document;

            // Index 3 selects the fourth entry, so ButtonsInfo needs at least four items for this
            // command to launch anything.
            StartApp(uidoc, doc, uiapp, app, 3);
            return Result.Succeeded;
        }
    }
}
