// Stand-in for Infragistics' XamDockManager: holds a DocumentContentHost, and LoadLayout places its content panes
// where a saved layout says, in the documents area or in floating windows. No dragging, docking menus or saving.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Linq;

[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "Infragistics.Windows.DockManager")]

namespace Infragistics.Windows.DockManager {
    
    public class XamDockManager : ContentControl {
        
        public void LoadLayout(string layout) {
            var root = XDocument.Parse(layout).Root;
            var held = new Dictionary<string, ContentPane>();
            Collect(this, held);
            var locations = root.Element("contentPanes").Elements("contentPane")
                .Where(pane => held.ContainsKey((string)pane.Attribute("name")))
                .ToDictionary(pane => (string)pane.Attribute("name"), pane => (string)pane.Attribute("location"));
            
            UIElement Build(XElement element, string location) {
                if (element.Name == "contentPane") {
                    var name = (string)element.Attribute("name");
                    string at;
                    if (!locations.TryGetValue(name, out at) || at != location) {
                        return null;
                    }
                    (held[name].Parent as TabGroupPane)?.Items.Remove(held[name]);
                    return held[name];
                }
                var children = element.Elements().Select(child => new { child, pane = Build(child, location) })
                    .Where(built => built.pane != null).ToList();
                if (children.Count == 0) {
                    return null;
                }
                if (element.Name == "tabGroup") {
                    var group = new TabGroupPane();
                    children.ForEach(built => group.Items.Add(built.pane));
                    group.SelectedIndex = (int?)element.Attribute("selectedIndex") ?? 0;
                    return group;
                }
                var split = new SplitPane {
                    SplitterOrientation = (Orientation)Enum.Parse(typeof(Orientation), (string)element.Attribute("splitterOrientation"))
                };
                foreach (var built in children) {
                    var pane = built.pane is ContentPane ? new TabGroupPane { Items = { built.pane } } : built.pane;
                    var relativeSize = (string)built.child.Attribute("relativeSize");
                    if (relativeSize != null) {
                        pane.SetValue(SplitPane.RelativeSizeProperty, Size.Parse(relativeSize));
                    }
                    split.Children.Add(pane);
                }
                return split;
            }
            
            ((DocumentContentHost)Content).Content = Build(root.Element("documents"), "Document");
            var windows = new List<Window>();
            // Only split panes whose location is Floating are rebuilt here, and those docked to an
            // edge are skipped; Infragistics' XamDockManager restores docked panes along its sides
            // as well.
            foreach (var element in root.Element("panes").Elements("splitPane")) {
                var pane = (string)element.Attribute("location") == "Floating" ? Build(element, "Floating") : null;
                if (pane == null) {
                    continue;
                }
                var location = Point.Parse((string)element.Attribute("floatingLocation"));
                var size = Size.Parse((string)element.Attribute("floatingSize"));
                var window = new Window {
                    Content = pane, Left = location.X, Top = location.Y, Width = size.Width, Height = size.Height,
                    SizeToContent = (double.IsNaN(size.Width) ? SizeToContent.Width : SizeToContent.Manual)
                        | (double.IsNaN(size.Height) ? SizeToContent.Height : SizeToContent.Manual)
                };
                var state = (string)element.Attribute("windowState");
                if (state != null) {
                    window.WindowState = (WindowState)Enum.Parse(typeof(WindowState), state);
                }
                windows.Add(window);
            }
            RoutedEventHandler show = null;
            show = (sender, e) => {
                Loaded -= show;
                foreach (var window in windows) {
                    window.Owner = Window.GetWindow(this);
                    window.Show();
                }
            };
            // Floating windows are shown only when the Loaded event next fires, so a LoadLayout
            // call made after the manager has loaded leaves them hidden, whereas Infragistics'
            // XamDockManager applies the layout at once.
            Loaded += show;
        }
        
        private static void Collect(DependencyObject parent, Dictionary<string, ContentPane> panes) {
            foreach (var child in LogicalTreeHelper.GetChildren(parent).OfType<DependencyObject>()) {
                var pane = child as ContentPane;
                if (pane != null) {
                    panes[pane.Name] = pane;
                }
                Collect(child, panes);
            }
        }
    }
}
