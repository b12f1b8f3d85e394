// Stand-in for Infragistics' XamDockManager: a pane with a Header, shown as a tab of the tab group that holds it.
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager {
    
    public class ContentPane : TabItem {
    }
}
