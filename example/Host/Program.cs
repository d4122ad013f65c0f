using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Application = Autodesk.Revit.ApplicationServices.Application;

namespace Host
{
    /// <summary>
    /// The host's part of a button click, on the host stand-in: loads WeldaVia.dll, makes a project
    /// document, runs the command class named on the command line, then prints what the document holds.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: Host.exe <command class>, e.g. Host.exe WeldaVia.Import1");
                return 2;
            }
            Assembly addin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WeldaVia.dll"));
            Application app = new Application("2021");
            Document doc = app.NewProjectDocument(UnitSystem.Metric);
            UIApplication uiapp = new UIApplication(app) { ActiveUIDocument = new UIDocument(doc) };

            IExternalCommand command = (IExternalCommand)addin.CreateInstance(args[0]);
            string message = "";
            Result result = command.Execute(new ExternalCommandData { Application = uiapp }, ref message, new ElementSet());
            Console.WriteLine(args[0] + ": " + result + (message != "" ? " (" + message + ")" : ""));

            foreach (Family family in new FilteredElementCollector(doc).OfClass(typeof(Family)))
            {
                Document fam = doc.EditFamily(family);
                Console.WriteLine("family " + family.Name);
                foreach (Element form in new FilteredElementCollector(fam).OfClass(typeof(GenericForm)))
                {
                    Extrusion extrusion = form as Extrusion;
                    CurveArray loop = extrusion != null ? extrusion.Sketch.Profile.get_Item(0) : ((Blend)form).BottomProfile;
                    Console.WriteLine("  form {0} {1}: depth {2:0.####} ft, profile {3}, material {4}", form.Id, form.GetType().Name,
                        extrusion != null ? extrusion.EndOffset : ((Blend)form).TopOffset,
                        string.Join(", ", loop.Cast<Curve>().Select(c => c is Arc arc ? "arc r " + arc.Radius.ToString("0.####") + " ft" : "line " + c.Length.ToString("0.####") + " ft")),
                        form.get_Parameter(BuiltInParameter.MATERIAL_ID_PARAM).AsElementId()?.ToString() ?? "-");
                }
                foreach (Material material in new FilteredElementCollector(fam).OfClass(typeof(Material)))
                    Console.WriteLine("  material {0} '{1}': colour {2},{3},{4}, transparency {5}", material.Id, material.Name, material.Color.Red, material.Color.Green, material.Color.Blue, material.Transparency);
                foreach (ConnectorElement connector in new FilteredElementCollector(fam).OfClass(typeof(ConnectorElement)))
                    Console.WriteLine("  connector on form {0}: {1} {2} at {3}, diameter {4:0.####} ft, width {5:0.####} ft, height {6:0.####} ft", connector.HostId, connector.Domain, connector.Shape, connector.Origin,
                        connector.get_Parameter(BuiltInParameter.CONNECTOR_DIAMETER).AsDouble(), connector.get_Parameter(BuiltInParameter.CONNECTOR_WIDTH).AsDouble(), connector.get_Parameter(BuiltInParameter.CONNECTOR_HEIGHT).AsDouble());
                foreach (FamilyParameter parameter in fam.FamilyManager.GetParameters())
                {
                    FamilyType type = fam.FamilyManager.CurrentType;
                    Console.WriteLine("  parameter {0} ({1} {2}) = {3}", parameter.Definition.Name, parameter.IsInstance ? "instance" : "type", parameter.Definition.ParameterType,
                        type.AsString(parameter) ?? type.AsInteger(parameter)?.ToString() ?? type.AsDouble(parameter)?.ToString("0.####"));
                }
            }
            foreach (FamilyInstance instance in new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)))
                Console.WriteLine("instance {0} of {1} : {2} at {3}", instance.Id, instance.Symbol.Family.Name, instance.Symbol.Name, instance.Location);
            return result == Result.Failed ? 1 : 0;
        }
    }
}
