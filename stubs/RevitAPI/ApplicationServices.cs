// Stand-in for the host program's API (Autodesk Revit), namespace Autodesk.Revit.ApplicationServices: only what the add-in uses.
using System;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public enum LanguageType { English_USA, Czech }

    public class Application
    {
        /// <summary>The host's part starts a session of the given release, e.g. "2021".</summary>
        public Application(string versionNumber) { VersionNumber = versionNumber; }
        public string VersionNumber { get; }
        public Document NewProjectDocument(UnitSystem unitSystem) => new Document(this, "Project1", false);
        /// <summary>Opens a file; a .rfa file opens as a family document.</summary>
        public Document OpenDocumentFile(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("The file does not exist.", fileName);
            return new Document(this, Path.GetFileNameWithoutExtension(fileName), string.Equals(Path.GetExtension(fileName), ".rfa", StringComparison.OrdinalIgnoreCase));
        }
    }

    public class ControlledApplication
    {
        public LanguageType Language { get; set; }
        public event EventHandler<FailuresProcessingEventArgs> FailuresProcessing;
    }
}
