// Stand-in for Infragistics' XamDockManager: holds the split pane of the documents area.
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager {
    
    public class DocumentContentHost : ContentControl {
    }
}
