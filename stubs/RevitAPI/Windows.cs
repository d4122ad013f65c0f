// Stand-in for the host program's ribbon library (AdWindows), namespace Autodesk.Windows: only what the add-in uses.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        public static RibbonControl Ribbon { get; set; }
    }

    public class RibbonControl
    {
        public ObservableCollection<RibbonTab> Tabs { get; } = new ObservableCollection<RibbonTab>();
        public RibbonTab FindTab(string id) => Tabs.FirstOrDefault(t => t.Id == id);
    }

    public class RibbonTab : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string AutomationName { get; set; }
        public RibbonPanelCollection Panels { get; } = new RibbonPanelCollection();
        /// <summary>
        /// Never raised here, unlike AdWindows, which signals property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }

    public class RibbonPanelCollection : Collection<RibbonPanel> { }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Id { get; set; }
    }
}
