using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using WeldaVia;
using Xunit;
using Application = Autodesk.Revit.ApplicationServices.Application;

namespace Tests
{
    // The add-in's commands as the host calls them, on the host stand-in, with unit.ifc (millimetres).
    public class WeldaViaTests
    {
        /// <summary>
        /// Revit keeps lengths in feet, and a foot is 304.8 mm, so multiplying millimetres by Mm
        /// gives internal units. For example, 1000 mm becomes about 3.2808.
        /// </summary>
        const double Mm = 1 / 304.8;
        static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        static UIApplication Host(Func<Application, Document> open)
        {
            Application app = new Application("2021");
            return new UIApplication(app) { ActiveUIDocument = new UIDocument(open(app)) };
        }

        static UIApplication Project()
        {
            return Host(app => app.NewProjectDocument(UnitSystem.Metric));
        }

        /// <summary>
        /// Clicks the command's button; the file dialog, if one opens, gets the file or is cancelled.
        /// </summary>
        static Result Click(IExternalCommand command, UIApplication uiapp, string file, out bool dialogShown)
        {
            bool shown = false;
            // This is a Windows Forms timer, so its ticks run on this thread's message loop. The
            // modal file dialog pumps that loop while Execute is blocked, and that is what lets
            // the handler reach the dialog.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The first open form is taken as the dialog, so no other form may be open while
                // the command runs.
                Form dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Stopped before clicking, so a later tick cannot act on a form that opens after
                // the dialog has closed.
                timer.Stop();
                shown = true;
                List<Control> controls = All(dialog).ToList();
                if (file != null)
                    controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                // Buttons are found by caption, so this works only while the dialog shows Open and
                // Cancel in English.
                controls.OfType<Button>().First(b => b.Text == (file != null ? "Open" : "Cancel")).PerformClick();
            };
            timer.Start();
            string message = "";
            // Execute returns only after the dialog closes, or at once when the command opens
            // none. In that case no tick ever finds a form, and dialogShown stays false.
            Result result = command.Execute(new ExternalCommandData { Application = uiapp }, ref message, new ElementSet());
            // Disposing stops the timer, so a tick cannot fire during a later test when no dialog
            // appeared.
            timer.Dispose();
            dialogShown = shown;
            return result;
        }

        static IEnumerable<Control> All(Control control)
        {
            // Depth-first with the parent before its children, so the searches above meet outer
            // controls first.
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
        }

        static List<T> Of<T>(Document doc) where T : Element
        {
            return new FilteredElementCollector(doc).OfClass(typeof(T)).Cast<T>().ToList();
        }

        /// <summary>
        /// A copy of unit.ifc in the temp folder with one text replaced.
        /// </summary>
        static string UnitWith(string name, string from, string to)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            // Replace changes every occurrence of from. When from is absent, the copy is identical
            // to unit.ifc. A second call with the same name overwrites the earlier copy.
            File.WriteAllText(path, File.ReadAllText(Path.Combine(Data, "unit.ifc")).Replace(from, to));
            return path;
        }

        static double[] Sizes(string file)
        {
            UIApplication uiapp = Project();
            Document doc = uiapp.ActiveUIDocument.Document;
            Helper.CreateFamily(file, uiapp, uiapp.ActiveUIDocument, doc, uiapp.Application, true);
            Document fam = doc.EditFamily(Of<Family>(doc).Single());
            List<Extrusion> forms = Of<Extrusion>(fam);
            // The order matters to the comparison. For each extrusion come its first profile
            // loop's lengths and then its end offset. After those come the second extrusion's arc
            // radius and every connector diameter. unit.ifc gives ten values.
            return forms.SelectMany(f => f.Sketch.Profile.get_Item(0).Cast<Curve>().Select(c => c.Length).Concat(new[] { f.EndOffset }))
                .Concat(new[] { ((Arc)forms[1].Sketch.Profile.get_Item(0).get_Item(0)).Radius })
                .Concat(Of<ConnectorElement>(fam).Select(c => c.get_Parameter(BuiltInParameter.CONNECTOR_DIAMETER).AsDouble())).ToArray();
        }

        [Fact]
        public void ImportBuildsLoadsAndPlacesTheUnit()
        {
            UIApplication uiapp = Project();
            Document doc = uiapp.ActiveUIDocument.Document;
            Assert.Equal(Result.Succeeded, Click(new Import1(), uiapp, Path.Combine(Data, "unit.ifc"), out bool shown));
            Assert.True(shown);

            Family family = Of<Family>(doc).Single();
            Assert.Equal("AHU-1", family.Name);
            Document fam = doc.EditFamily(family);
            List<Extrusion> forms = Of<Extrusion>(fam);
            Assert.Equal(2, forms.Count);
            Extrusion casing = forms[0];
            Extrusion spigot = forms[1];
            // Casing sides of 1000, 600, 1000 and 600 mm, then an 800 mm end offset. All are
            // rounded to nine decimals because the conversion to feet is inexact.
            Assert.Equal(new[] { 1000, 600, 1000, 600, 800 }.Select(v => Math.Round(v * Mm, 9)),
                casing.Sketch.Profile.get_Item(0).Cast<Curve>().Select(c => c.Length).Concat(new[] { casing.EndOffset }).Select(v => Math.Round(v, 9)));
            Arc arc = (Arc)spigot.Sketch.Profile.get_Item(0).get_Item(0);
            Assert.Equal(125 * Mm, arc.Radius, 9);
            // The centre of the 1000 by 600 casing, at the casing's 800 mm end offset.
            Assert.True(arc.Center.IsAlmostEqualTo(new XYZ(500 * Mm, 300 * Mm, 800 * Mm)));
            Assert.Equal(150 * Mm, spigot.EndOffset, 9);

            Material material = Of<Material>(fam).Single();
            Assert.Equal("Galvanized", material.Name);
            Assert.Equal(new byte[] { 51, 102, 153 }, new[] { material.Color.Red, material.Color.Green, material.Color.Blue });
            Assert.Equal(25, material.Transparency);
            Assert.Equal(material.Id, spigot.get_Parameter(BuiltInParameter.MATERIAL_ID_PARAM).AsElementId());
            // The casing has no material, so only the spigot uses Galvanized.
            Assert.Null(casing.get_Parameter(BuiltInParameter.MATERIAL_ID_PARAM).AsElementId());

            ConnectorElement connector = Of<ConnectorElement>(fam).Single();
            Assert.Equal(Domain.DomainHvac, connector.Domain);
            Assert.Equal(ConnectorProfileType.Round, connector.Shape);
            Assert.Equal(spigot.Id, connector.HostId);
            // The 800 mm casing plus the 150 mm spigot puts the connector at 950 mm.
            Assert.Equal(950 * Mm, connector.Origin.Z, 9);
            // The diameter is twice the 125 mm arc radius.
            Assert.Equal(250 * Mm, connector.get_Parameter(BuiltInParameter.CONNECTOR_DIAMETER).AsDouble(), 9);

            FamilyManager fm = fam.FamilyManager;
            Assert.Equal(2.5, fm.CurrentType.AsDouble(fm.get_Parameter("Airflow")));
            Assert.False(fm.get_Parameter("Airflow").IsInstance);
            Assert.Equal(250, fm.CurrentType.AsDouble(fm.get_Parameter("Weight")));
            Assert.True(fm.get_Parameter("Mark").IsInstance);

            FamilyInstance unit = Of<FamilyInstance>(doc).Single();
            Assert.Equal("AHU-1", unit.Symbol.Name);
            // A.StartApp reads these from the selected unit to re-open it in the configurator.
            Assert.Equal(new[] { "unit1.adu", "17", "3", "2" },
                new[] { "Source_adu_file", "Device_adu_id", "Device_design_version", "Device_dutypoint_version" }.Select(n => unit.LookupParameter(n).AsString()));
            // Airflow is a type parameter, so the instance has no parameter of that name.
            Assert.Null(unit.LookupParameter("Airflow"));

            // A file that fails to build leaves the host's warnings shown again.
            Click(new Import1(), uiapp, UnitWith("broken.ifc", "KONEKTOR(#35,'sa1',250);", "KONEKTOR(#35);"), out shown);
            Assert.False(A.FailEnable);
            Assert.Single(Of<Family>(doc));
        }

        [Fact]
        public void ReimportOfAnEditedUnitChangesTheSelectedUnitsType()
        {
            UIApplication uiapp = Project();
            Document doc = uiapp.ActiveUIDocument.Document;
            Helper.CreateFamily(Path.Combine(Data, "unit.ifc"), uiapp, uiapp.ActiveUIDocument, doc, uiapp.Application, true);
            FamilyInstance unit = Of<FamilyInstance>(doc).Single();

            string edited = UnitWith("edited.ifc", "'AHU-1'", "'AHU-2'");
            uiapp.ActiveUIDocument.Selection.SetElementIds(new List<ElementId> { unit.Id });
            // With a unit selected and the last argument false, the import retypes the selection
            // instead of placing a new instance.
            Helper.CreateFamily(edited, uiapp, uiapp.ActiveUIDocument, doc, uiapp.Application, false);

            Assert.Same(unit, Of<FamilyInstance>(doc).Single());
            Assert.Equal("AHU-2", unit.Symbol.Name);
            // The same unit again overwrites its family instead of adding one.
            Helper.CreateFamily(edited, uiapp, uiapp.ActiveUIDocument, doc, uiapp.Application, false);
            Assert.Equal(new[] { "AHU-1", "AHU-2" }, Of<Family>(doc).Select(f => f.Name));
        }

        [Fact]
        public void StartRunsTheConfiguratorAndImportsWhatItWrites()
        {
            UIApplication uiapp = Project();
            Document doc = uiapp.ActiveUIDocument.Document;
            string edited = UnitWith("edited.ifc", "'AHU-1'", "'AHU-2'");
            Helper.CreateFamily(edited, uiapp, uiapp.ActiveUIDocument, doc, uiapp.Application, true);
            FamilyInstance unit = Of<FamilyInstance>(doc).Single();
            A.ButtonsInfo = new List<A.Applications> { new A.Applications { EXE_FILENAME = "\"" + Path.Combine(Data, "configurator.sh") + "\"" } };
            try
            {
                uiapp.ActiveUIDocument.Selection.SetElementIds(new List<ElementId> { unit.Id });
                Assert.Equal(Result.Succeeded, Click(new Start0(), uiapp, null, out bool shown));
                // Skip(1) drops the first argument, the import folder, which the second run checks
                // in full. The rest come from the unit's stored parameters, with the id prefixed
                // by a minus sign.
                Assert.Equal(new[] { "/EDIT", "unit1.adu", "-17", "/" + A.getLanguage(), "/DESIGNV:3", "/DPV:2" }, File.ReadAllLines(Path.Combine(Data, "configurator.args")).Skip(1));
                // After the edit, the selected unit takes its type from what the configurator
                // wrote, replacing AHU-2.
                Assert.Equal("AHU-1", Of<FamilyInstance>(doc).Single().Symbol.Name);

                uiapp.ActiveUIDocument.Selection.SetElementIds(new List<ElementId>());
                Click(new Start0(), uiapp, null, out shown);
                Assert.Equal(new[] { "/REVIT:" + Path.GetTempPath() + "Revit_import", "/NEW", "/" + A.getLanguage() }, File.ReadAllLines(Path.Combine(Data, "configurator.args")));
                // With nothing selected, the import adds a second instance rather than retyping
                // one.
                Assert.Equal(2, Of<FamilyInstance>(doc).Count);
                // The import folder is removed once its contents are imported.
                Assert.False(Directory.Exists(Path.Combine(Path.GetTempPath(), "Revit_import")));
            }
            finally
            {
                // Reset so the static list does not leak into other tests that read A.ButtonsInfo.
                A.ButtonsInfo = null;
            }
        }

        [Fact]
        public void ElectricalConnectorsTakeTheirSystemFromTheirName()
        {
            // One power connector with three poles and one control connector with no further
            // fields replace the 'sa1' connector.
            string file = UnitWith("electrical.ifc", "KONEKTOR(#35,'sa1',250);", "KONEKTOR(#26,'ep1',3,400,16,'CYKY','C16');\nKONEKTOR(#35,'ec1');");
            UIApplication uiapp = Project();
            Document doc = uiapp.ActiveUIDocument.Document;
            Helper.CreateFamily(file, uiapp, uiapp.ActiveUIDocument, doc, uiapp.Application, true);
            List<ConnectorElement> connectors = Of<ConnectorElement>(doc.EditFamily(Of<Family>(doc).Single()));
            Assert.All(connectors, c => Assert.Equal(Domain.DomainElectrical, c.Domain));
            Assert.Equal(new[] { ElectricalSystemType.PowerBalanced, ElectricalSystemType.Controls }, connectors.Select(c => c.ElectricalSystemType).ToArray());
            // Only the power connector carries a pole count. The control connector reads 0.
            Assert.Equal(new[] { 3, 0 }, connectors.Select(c => c.get_Parameter(BuiltInParameter.RBS_ELEC_NUMBER_OF_POLES).AsInteger()));
        }

        [Fact]
        public void LengthUnitOfTheFileScalesEverySize()
        {
            double[] millimetres = Sizes(Path.Combine(Data, "unit.ifc"));
            double[] metres = Sizes(Path.Combine(Data, "unit-metres.ifc"));
            Assert.Equal(10, millimetres.Length);
            // Equal after rounding, so a file in metres must produce the same internal sizes as
            // one in millimetres.
            Assert.Equal(millimetres.Select(v => Math.Round(v, 9)), metres.Select(v => Math.Round(v, 9)));
        }

        [Fact]
        public void FamilyDocumentIsRefusedWithoutADialog()
        {
            string path = Path.Combine(Path.GetTempPath(), "family.rfa");
            // An empty .rfa file is opened as a family document, which the command must refuse
            // before any dialog.
            File.WriteAllText(path, "");
            UIApplication uiapp = Host(app => app.OpenDocumentFile(path));
            Assert.Equal(Result.Cancelled, Click(new Import0(), uiapp, null, out bool shown));
            Assert.False(shown);
        }

        [Fact]
        public void CancelledDialogImportsNothing()
        {
            UIApplication uiapp = Project();
            Assert.Equal(Result.Cancelled, Click(new Import(), uiapp, null, out bool shown));
            Assert.True(shown);
            Assert.Empty(Of<Family>(uiapp.ActiveUIDocument.Document));
        }

        [Fact]
        public void LanguageOfTheMachineMapsToTheConfiguratorsCode()
        {
            string iso = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            // cs maps to CZ, the listed codes map to their upper-case form, and any other language
            // maps to EN. For example, "de" gives "DE" and "ja" gives "EN".
            string expected = iso == "cs" ? "CZ" : "bg da de es fr hr hu it lt lv nl pl ro ru sl".Split(' ').Contains(iso) ? iso.ToUpperInvariant() : "EN";
            Assert.Equal(expected, A.getLanguage());
        }
    }
}
