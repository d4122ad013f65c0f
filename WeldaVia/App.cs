/*
 * Runs as a Revit external application that, on startup, records the assembly version in a text
 * file, reads per-user registry entries, and builds one ribbon panel with buttons for each of up
 * to four entries. With no entries, it builds a single DUPLEX panel from embedded resources
 * instead. GetRegistrySubKeys turns each registry subkey into an Applications record, and
 * OnStartup maps each record to a panel whose buttons name the Start and Import command classes in
 * this DLL. While building, it also looks up the matching AdWindows panel objects and stores them
 * in fields. App_PropertyChanged later adds those panels to the Modify tab or removes them, based
 * on the tab's title. Dialog_event deletes transaction warnings only while the shared FailEnable
 * flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Media.Imaging;

using Autodesk.Revit.UI;
using System.Windows.Interop;
using System.Drawing;
using System.Windows;
using Microsoft.Win32;
using Autodesk.Revit.ApplicationServices;
using static WeldaVia.A;
using System.IO;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using System.Windows.Forms;
using Autodesk.Windows;
using System.Collections;
using Autodesk.Revit.DB.Events;

namespace WeldaVia
{
    public class App : IExternalApplication
    {
        /// <summary>
        /// Passed as the assembly path of every button, so Revit loads the command classes from
        /// this same DLL.
        /// </summary>
        static string dllLocation = Assembly.GetExecutingAssembly().Location;
        static string localition = Path.GetDirectoryName(dllLocation);

        /// <summary>
        /// AdWindows view of the fallback DUPLEX panel. It stays null unless the fallback path runs
        /// and finds the panel on the Add-Ins tab.
        /// </summary>
        private Autodesk.Windows.RibbonPanel adribbonPanel;
        /// <summary>
        /// AdWindows panels found for the registry-built groups, in the order the groups were
        /// created. Only panels actually found on the Add-Ins tab are added.
        /// </summary>
        private List<Autodesk.Windows.RibbonPanel> adribbonPanelList = new List<Autodesk.Windows.RibbonPanel>();
        /// <summary>
        /// Group names parallel to adribbonPanelList. App_PropertyChanged joins each name to
        /// "CustomCtrl_%Add-Ins%" to find an existing copy on the Modify tab.
        /// </summary>
        private List<string> adribbonPanelListNames = new List<string>();

        /// <summary>
        /// Works in four stages: version file, UI language, ribbon buttons, event subscriptions.
        /// The first three each sit in their own try block, so an exception in one stage does not
        /// stop the later stages.
        /// </summary>
        public Result OnStartup(UIControlledApplication a)
        {
            try
            {
                #region verze na servery 
                // Writes the assembly version as major.minor.build, e.g. "1.2.3". It rewrites the
                // file only when the text differs, and any IO error leaves startup unaffected.
                if (System.IO.File.Exists(@"C:\ProgramData\Autodesk\ApplicationPlugins\NorreviaForRevit\version.txt"))
                {
                    // The comparison is exact text, so a trailing newline or space in the file
                    // counts as a difference and leads to a rewrite.
                    if (System.IO.File.ReadAllText(@"C:\ProgramData\Autodesk\ApplicationPlugins\NorreviaForRevit\version.txt") != Assembly.GetAssembly(typeof(App)).GetName().Version.ToString(3))
                        System.IO.File.WriteAllText(@"C:\ProgramData\Autodesk\ApplicationPlugins\NorreviaForRevit\version.txt", Assembly.GetAssembly(typeof(App)).GetName().Version.ToString(3));
                }
                else
                    System.IO.File.WriteAllText(@"C:\ProgramData\Autodesk\ApplicationPlugins\NorreviaForRevit\version.txt", Assembly.GetAssembly(typeof(App)).GetName().Version.ToString(3));
                #endregion
            }
            catch { }
            // Stores the Revit UI language in shared state that this class does not declare.
            RevitLang = a.ControlledApplication.Language;
            #region BUTTON
            try
            {
                // The list is kept in shared state. Its order is the registry enumeration order,
                // and that order decides which entries receive the numbered Start and Import
                // classes.
                ButtonsInfo = GetRegistrySubKeys();
                // Declared outside the loop. The same value names both buttons and their command
                // classes, so entry 0 uses start0/Start0 and import0/Import0.
                int index = 0;
                if (ButtonsInfo.Count > 0)
                {
                    // Capped at four because only Start0 to Start3 and Import0 to Import3 exist.
                    // Further registry entries are ignored.
                    for (; index < ButtonsInfo.Count && index < 4; index++)
                    {
                        // An exception anywhere in one entry skips the rest of that entry only.
                        // The loop then continues with the next index.
                        try
                        {
                            Applications info = ButtonsInfo[index];
                            string ICON_GROUP_TEXT = info.ICON_GROUP_TEXT;
                            // GetRegistrySubKeys stores "" for a missing ICON_GROUP_TEXT value, so
                            // an entry without a group name creates no panel or buttons.
                            if (ICON_GROUP_TEXT != "")
                            {
                                // A panel name can be created only once. A later entry with the
                                // same group text gets no buttons at all.
                                if (a.GetRibbonPanels().Count(aa => aa.Name == ICON_GROUP_TEXT) == 0)
                                {
                                    // Without a tab name, CreateRibbonPanel places the panel on
                                    // the Add-Ins tab. That is why the AdWindows lookup below
                                    // searches the tab with Id "Add-Ins".
                                    Autodesk.Revit.UI.RibbonPanel ribbonPanel3 = a.CreateRibbonPanel(ICON_GROUP_TEXT);
                                    // The insert button needs both an existing executable and
                                    // ICON_INSERT_SHOW exactly "1". The import button below is
                                    // added regardless of ICON_IMPORT_SHOW.
                                    if (System.IO.File.Exists(info.EXE_FILENAME.Trim('\"')) && info.ICON_INSERT_SHOW == "1")
                                    {
                                        // Button names "start0", "import0" and so on stay unique
                                        // per index. The class string must match a command type in
                                        // this assembly.
                                        PushButtonData p1 = new PushButtonData("start" + index.ToString(), info.ICON_INSERT_TEXT, dllLocation, "WeldaVia.Start" + index.ToString());
                                        try
                                        {
                                            // Quotes around the registry path are trimmed. A
                                            // missing or unreadable icon leaves the button without
                                            // an image instead of failing.
                                            Bitmap d1 = new System.Drawing.Bitmap(Image.FromFile(info.ICON_INSERT_FILENAME.Trim('\"')));
                                            // The same image file is loaded twice and scaled to
                                            // 32x32 for LargeImage here, then to 16x16 for Image.
                                            // Int32Rect.Empty uses the whole source bitmap before
                                            // scaling.
                                            p1.LargeImage = Imaging.CreateBitmapSourceFromHBitmap(
                                                d1.GetHbitmap(),
                                                IntPtr.Zero,
                                                System.Windows.Int32Rect.Empty,
                                                BitmapSizeOptions.FromWidthAndHeight(32, 32));
                                        }
                                        catch { }
                                        try
                                        {
                                            Bitmap x1 = new System.Drawing.Bitmap(Image.FromFile(info.ICON_INSERT_FILENAME.Trim('\"')));
                                            p1.Image = Imaging.CreateBitmapSourceFromHBitmap(
                                                x1.GetHbitmap(),
                                                IntPtr.Zero,
                                                System.Windows.Int32Rect.Empty,
                                                BitmapSizeOptions.FromWidthAndHeight(16, 16));
                                        }
                                        catch { }
                                        // ICON_INSERT_HINT defaults to "", which gives an empty
                                        // tooltip.
                                        p1.ToolTip = info.ICON_INSERT_HINT;
                                        ribbonPanel3.AddItem(p1);
                                    }
                                    // Index values 0 to 3 give command classes WeldaVia.Import0 to
                                    // WeldaVia.Import3. The class is looked up when the button is
                                    // used, so a wrong name fails only on click.
                                    PushButtonData p = new PushButtonData("import" + index.ToString(), info.ICON_IMPORT_TEXT, dllLocation, "WeldaVia.Import" + index.ToString());
                                    try
                                    {
                                        Bitmap d = new System.Drawing.Bitmap(Image.FromFile(info.ICON_IMPORT_FILENAME.Trim('\"')));
                                        p.LargeImage = Imaging.CreateBitmapSourceFromHBitmap(
                                            d.GetHbitmap(),
                                            IntPtr.Zero,
                                            System.Windows.Int32Rect.Empty,
                                            BitmapSizeOptions.FromWidthAndHeight(32, 32));
                                    }
                                    catch { }
                                    try
                                    {
                                        Bitmap x = new System.Drawing.Bitmap(Image.FromFile(info.ICON_IMPORT_FILENAME.Trim('\"')));
                                        p.Image = Imaging.CreateBitmapSourceFromHBitmap(
                                            x.GetHbitmap(),
                                            IntPtr.Zero,
                                            System.Windows.Int32Rect.Empty,
                                            BitmapSizeOptions.FromWidthAndHeight(16, 16));
                                    }
                                    catch { }
                                    // Like the other text fields, an unset hint arrives as "".
                                    p.ToolTip = info.ICON_IMPORT_HINT;
                                    ribbonPanel3.AddItem(p);

                                    try
                                    {
                                        // The AdWindows ribbon can be null during startup. In that
                                        // case the panel still exists in Revit but is never
                                        // stored, so it is not mirrored to the Modify tab.
                                        if (ComponentManager.Ribbon != null)
                                        {
                                            // Every tab is checked, but only the one with Id
                                            // "Add-Ins" is searched for panels.
                                            foreach (RibbonTab l in ComponentManager.Ribbon.Tabs)
                                            {
                                                if (l.Id == "Add-Ins")
                                                {
                                                    foreach (Autodesk.Windows.RibbonPanel t in l.Panels)
                                                    {
                                                        // Revit exposes the panel in AdWindows under the Id
                                                        // "CustomCtrl_%Add-Ins%" + panel name. The panel and
                                                        // its name go into parallel lists at the same
                                                        // position so App_PropertyChanged can rebuild the
                                                        // Id.
                                                        if (t.Source.Id == "CustomCtrl_%Add-Ins%" + ICON_GROUP_TEXT)
                                                        {
                                                            // Name and panel are appended together, which keeps
                                                            // index i in both lists referring to the same group.
                                                            adribbonPanelList.Add(t);
                                                            adribbonPanelListNames.Add(ICON_GROUP_TEXT);
                                                            // Stops at the first matching panel, so each group
                                                            // adds at most one pair to the lists.
                                                            break;
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    // With no registry entries, a single DUPLEX panel with Import1 is created from
                    // embedded resources.
                    try
                    {
                        // The fallback button is wired to Import1 with Id "import1", not to index
                        // 0. This class must exist even when no registry entries are present.
                        PushButtonData p = new PushButtonData("import1", "DUPLEX (IFC)", dllLocation, "WeldaVia.Import1");
                        try
                        {
                            // If the resource is missing or not a Bitmap, the as cast yields null
                            // and GetHbitmap throws. The catch then leaves the button without a
                            // large image.
                            Bitmap d = Properties.Resources.ResourceManager.GetObject("_Import_Norrevia_01") as Bitmap;
                            p.LargeImage = Imaging.CreateBitmapSourceFromHBitmap(
                                d.GetHbitmap(),
                                IntPtr.Zero,
                                System.Windows.Int32Rect.Empty,
                                BitmapSizeOptions.FromWidthAndHeight(32, 32));
                        }
                        catch { }
                        try
                        {
                            Bitmap x = Properties.Resources.ResourceManager.GetObject("_Import_Norrevia_01") as Bitmap;
                            p.Image = Imaging.CreateBitmapSourceFromHBitmap(
                                x.GetHbitmap(),
                                IntPtr.Zero,
                                System.Windows.Int32Rect.Empty,
                                BitmapSizeOptions.FromWidthAndHeight(16, 16));
                        }
                        catch { }

                        // If a DUPLEX panel already exists, the button built above is not added
                        // anywhere, but the AdWindows lookup below still runs.
                        if (a.GetRibbonPanels().Count(aa => aa.Name == "DUPLEX") == 0)
                        {
                            Autodesk.Revit.UI.RibbonPanel ribbonPanel3 = a.CreateRibbonPanel("DUPLEX");
                            ribbonPanel3.AddItem(p);
                        }

                        try
                        {
                            if (ComponentManager.Ribbon != null)
                            {
                                foreach (RibbonTab l in ComponentManager.Ribbon.Tabs)
                                {
                                    if (l.Id == "Add-Ins")
                                    {
                                        foreach (Autodesk.Windows.RibbonPanel t in l.Panels)
                                        {
                                            // The fallback panel's Id is built the same way as a
                                            // registry panel's Id, with the fixed name DUPLEX.
                                            if (t.Source.Id == "CustomCtrl_%Add-Ins%" + "DUPLEX")
                                            {
                                                // adribbonPanel is set only on this fallback path.
                                                // adribbonPanelList stays empty here.
                                                adribbonPanel = t;
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        catch { }
                    }
                    catch { }
                }
            }
            catch { }
            #endregion
            // FailuresProcessing is raised for failures in any transaction of the session, not
            // just those started by this add-in.
            try
            {
                // The handler sees failures of every transaction in the session but acts only
                // while FailEnable is set.
                a.ControlledApplication.FailuresProcessing += Dialog_event;
            }
            catch { }
            // Every property change of the Modify tab re-evaluates which panels the tab should
            // carry.
            ComponentManager.Ribbon.FindTab("Modify").PropertyChanged += App_PropertyChanged;
            // Succeeded is returned even when the button stage failed, because those exceptions
            // are caught and discarded.
            return Result.Succeeded;
        }

        /// <summary>
        /// Mirrors this add-in's panels onto the Modify tab while its title holds "|" and "mech" in
        /// any case, as in a contextual "Modify | Mechanical..." title, and takes them off
        /// otherwise.
        /// </summary>
        private void App_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // An empty list means the fallback DUPLEX path was used or no registry panel was found
            // in AdWindows.
            if (adribbonPanelList.Count == 0)
            {
                // The Modify tab is looked up again on each event rather than cached. The decision
                // rests on the tab's AutomationName text.
                RibbonTab ah = ComponentManager.Ribbon.FindTab("Modify");
                // For example, "Modify | Mechanical Equipment" contains "|" and, once lowercased,
                // "mech", so the panel is added. A plain "Modify" title fails the "|" test, and
                // the panel is removed.
                if (ah.AutomationName.Contains("|") && ah.AutomationName.ToLower().Contains("mech"))
                {
                    if (adribbonPanel != null)
                    {
                        // The Id count keeps repeated property changes from adding the same panel
                        // twice.
                        if (ComponentManager.Ribbon.FindTab("Modify").Panels.OfType<Autodesk.Windows.RibbonPanel>().Count(a => a.Source.Id == "CustomCtrl_%Add-Ins%" + "DUPLEX") < 1)
                            ComponentManager.Ribbon.FindTab("Modify").Panels.Add(adribbonPanel);
                    }
                }
                else
                    ComponentManager.Ribbon.FindTab("Modify").Panels.Remove(adribbonPanel);
            }
            else
            {
                // Same title test as the fallback branch, applied to every registry-built panel in
                // turn.
                RibbonTab ah = ComponentManager.Ribbon.FindTab("Modify");
                if (ah.AutomationName.Contains("|") && ah.AutomationName.ToLower().Contains("mech"))
                {
                    // Panels are added in the order their groups were created. Entries that are
                    // already on the tab are skipped one by one, so a partial set gets completed.
                    for (int index = 0; index < adribbonPanelList.Count; ++index)
                    {
                        Autodesk.Windows.RibbonPanel panel = adribbonPanelList[index];
                        // adribbonPanelListNames[index] belongs to adribbonPanelList[index], so
                        // both lists must always be appended together.
                        if (panel != null && ComponentManager.Ribbon.FindTab("Modify").Panels.OfType<Autodesk.Windows.RibbonPanel>().Count(a => a.Source.Id == "CustomCtrl_%Add-Ins%" + adribbonPanelListNames[index]) < 1)
                            ComponentManager.Ribbon.FindTab("Modify").Panels.Add(panel);
                    }
                }
                else
                {
                    // All stored panels are removed whenever the title no longer matches, whether
                    // or not they are currently on the Modify tab.
                    foreach (Autodesk.Windows.RibbonPanel panel in adribbonPanelList)
                        ComponentManager.Ribbon.FindTab("Modify").Panels.Remove(panel);
                }
            }
        }

        /// <summary>
        /// Nothing is released or unsubscribed here. The event handlers added in OnStartup stay
        /// attached.
        /// </summary>
        public Result OnShutdown(UIControlledApplication a)
        {
            return Result.Succeeded;
        }

        #region vypnout hlášení o výmazech
        /// <summary>
        /// Eliminate warnings
        /// </summary>
        private void Dialog_event(object sender, FailuresProcessingEventArgs e)
        {
            // With the flag off, the handler returns without setting a processing result, and
            // Revit's own handling of the failures applies.
            if (FailEnable)
            {
                // keep becomes true as soon as the list holds any message, whatever its severity.
                // With no messages it stays false.
                bool keep = false;
                // The accessor reflects the failures of the transaction currently being processed.
                FailuresAccessor fa = e.GetFailuresAccessor();
                IList<FailureMessageAccessor> list = fa.GetFailureMessages().ToList();
                // Runs from last to first over a copied list, deleting every warning message while
                // the flag is set.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    keep = true;
                    // Only Warning severity is deleted. Errors and other severities stay in the
                    // accessor.
                    if (list[i].GetSeverity() == FailureSeverity.Warning)
                        fa.DeleteWarning(list[i]);
                }
                if (keep)
                {
                    e.SetProcessingResult(FailureProcessingResult.ProceedWithRollBack);
                }
                e.SetProcessingResult(FailureProcessingResult.Continue);
            }
        }
        #endregion

        #region Registry reading
        /// <summary>
        /// Each subkey of HKCU\Software\Classes\AirConditionalUnit\Revit becomes one entry, with
        /// unset values left as "". A missing root key yields an empty list, which selects the
        /// DUPLEX fallback.
        /// </summary>
        private static List<Applications> GetRegistrySubKeys()
        {
            List<Applications> apps = new List<Applications>();
            // Only the current user's hive is read, so each Windows user can have a different set
            // of buttons.
            RegistryKey currentUserKey = Registry.CurrentUser;
            // OpenSubKey without a writable flag opens the key read-only. A null result means the
            // key path does not exist for this user.
            RegistryKey subKey = currentUserKey.OpenSubKey("Software\\Classes\\AirConditionalUnit\\Revit\\");
            if (subKey == null)
                return apps;
            // The order of these names fixes the order of the returned list, and therefore which
            // four entries OnStartup turns into buttons.
            string[] subKeyNames = subKey.GetSubKeyNames();
            // Index counts every subkey in enumeration order, including ones that fail to open, so
            // it can differ from the entry's position in the list.
            int index = 0;
            for (int i = 0; i < subKeyNames.Length; i++)
            {
                string text = subKeyNames[i];
                // Each subkey is reopened by its full path from the hive. The using block disposes
                // it after its values are copied.
                using (RegistryKey key = currentUserKey.OpenSubKey("Software\\Classes\\AirConditionalUnit\\Revit\\" + text))
                {
                    if (key != null)
                    {
                        string[] valueNames = key.GetValueNames();
                        // ss0 to ss9 follow the order of the switch cases below and map one-to-one
                        // onto the Applications fields set at the end.
                        string ss0 = "";
                        string ss1 = "";
                        string ss2 = "";
                        string ss3 = "";
                        string ss4 = "";
                        string ss5 = "";
                        string ss6 = "";
                        string ss7 = "";
                        string ss8 = "";
                        string ss9 = "";
                        // Unknown value names are ignored, and value names are matched
                        // case-sensitively.
                        foreach (string valueName in valueNames)
                        {
                            switch (valueName)
                            {
                                case "EXE_FILENAME":
                                    // GetValue(...).ToString() also turns numeric values into
                                    // text. A DWORD of 1 becomes "1", so the ICON_INSERT_SHOW ==
                                    // "1" check in OnStartup works for both string and DWORD
                                    // values.
                                    ss0 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_INSERT_SHOW":
                                    ss1 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_INSERT_FILENAME":
                                    ss2 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_INSERT_TEXT":
                                    ss3 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_INSERT_HINT":
                                    ss4 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_IMPORT_SHOW":
                                    ss5 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_IMPORT_FILENAME":
                                    ss6 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_IMPORT_TEXT":
                                    ss7 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_IMPORT_HINT":
                                    ss8 = key.GetValue(valueName).ToString();
                                    break;
                                case "ICON_GROUP_TEXT":
                                    ss9 = key.GetValue(valueName).ToString();
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The entry is added even when no known value names were found, giving a
                        // record of all "" fields. OnStartup then skips it because its group text
                        // is empty.
                        apps.Add(new Applications()
                        {
                            Index = index.ToString(),
                            EXE_FILENAME = ss0,
                            ICON_INSERT_SHOW = ss1,
                            ICON_INSERT_FILENAME = ss2,
                            ICON_INSERT_TEXT = ss3,
                            ICON_INSERT_HINT = ss4,
                            ICON_IMPORT_SHOW = ss5,
                            ICON_IMPORT_FILENAME = ss6,
                            ICON_IMPORT_TEXT = ss7,
                            ICON_IMPORT_HINT = ss8,
                            ICON_GROUP_TEXT = ss9
                        });
                    }
                    key?.Close();
                }
                index++;
            }
            // Subkeys that could not be opened are simply absent, so the list can be shorter than
            // subKeyNames.
            return apps;
        }
        #endregion
    }
}
