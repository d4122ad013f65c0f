// Stand-in for the host program's API (Autodesk Revit), namespaces Autodesk.Revit.UI and Autodesk.Revit.UI.Selection:
// only what the add-in uses. The host's part creates these objects as the host would before it runs a command.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }
    public enum TaskDialogResult { Close }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }

    public class UIApplication
    {
        public UIApplication(Autodesk.Revit.ApplicationServices.Application application) { Application = application; }
        public Autodesk.Revit.ApplicationServices.Application Application { get; }
        /// <summary>The document in the host's active window; the host's part sets it.</summary>
        public UIDocument ActiveUIDocument { get; set; }
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public Selection.Selection Selection { get; } = new Selection.Selection();
    }

    public class UIControlledApplication
    {
        readonly List<RibbonPanel> panels = new List<RibbonPanel>();
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
        public List<RibbonPanel> GetRibbonPanels() => panels.ToList();
        /// <summary>
        /// Duplicate names are accepted here, whereas Revit throws when a panel with that name
        /// already exists.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            RibbonPanel panel = new RibbonPanel(panelName);
            panels.Add(panel);
            return panel;
        }
    }

    public class RibbonPanel
    {
        internal RibbonPanel(string name) { Name = name; }
        public string Name { get; }
        public IList<RibbonItemData> Items { get; } = new List<RibbonItemData>();
        /// <summary>
        /// This stub always returns a bare RibbonItem, whereas Revit returns a PushButton for
        /// PushButtonData, so casting the result fails here.
        /// </summary>
        public RibbonItem AddItem(RibbonItemData itemData) { Items.Add(itemData); return new RibbonItem(); }
    }

    public class RibbonItem { }

    public abstract class RibbonItemData
    {
        public string ToolTip { get; set; }
    }

    public abstract class ButtonData : RibbonItemData
    {
        public System.Windows.Media.ImageSource LargeImage { get; set; }
        public System.Windows.Media.ImageSource Image { get; set; }
    }

    public class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
        {
            Name = name; Text = text; AssemblyName = assemblyName; ClassName = className;
        }
        public string Name { get; }
        public string Text { get; }
        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    /// <summary>Shows a message: the stand-in writes it to the console.</summary>
    public static class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
            return TaskDialogResult.Close;
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        ICollection<ElementId> ids = new List<ElementId>();
        public ICollection<ElementId> GetElementIds() => ids.ToList();
        public void SetElementIds(ICollection<ElementId> elementIds) { ids = elementIds.ToList(); }
    }
}
