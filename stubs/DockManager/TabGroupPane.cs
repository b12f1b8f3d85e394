// Stand-in for Infragistics' XamDockManager: shows its content panes as tabs.
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager {
    
    public class TabGroupPane : TabControl {
    }
}
