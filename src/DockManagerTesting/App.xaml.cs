using System.Windows;

namespace DockManagerTesting {
    
    public partial class App : Application {
    }
}
