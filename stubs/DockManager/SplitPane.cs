// Stand-in for Infragistics' XamDockManager: sets its children side by side (SplitterOrientation Vertical)
// or top to bottom (Horizontal), each taking its RelativeSize's share along that direction. No splitters to drag.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager {
    
    /// <summary>
    /// The RelativeSize attached property is internal here and has no GetRelativeSize or
    /// SetRelativeSize accessors, so XAML cannot set it; Infragistics' SplitPane exposes it
    /// publicly for use in markup.
    /// </summary>
    public class SplitPane : Panel {
        
        internal static readonly DependencyProperty RelativeSizeProperty = DependencyProperty.RegisterAttached(
            "RelativeSize", typeof(Size), typeof(SplitPane), new PropertyMetadata(new Size(100, 100)));
        
        public Orientation SplitterOrientation { get; set; }
        
        private bool SideBySide {
            get { return SplitterOrientation == Orientation.Vertical; }
        }
        
        protected override Size MeasureOverride(Size availableSize) {
            var desired = new Size();
            var parts = Split(availableSize);
            for (var i = 0; i < Children.Count; i++) {
                Children[i].Measure(parts[i].Size);
                var size = Children[i].DesiredSize;
                desired = SideBySide
                    ? new Size(desired.Width + size.Width, Math.Max(desired.Height, size.Height))
                    : new Size(Math.Max(desired.Width, size.Width), desired.Height + size.Height);
            }
            return desired;
        }
        
        protected override Size ArrangeOverride(Size finalSize) {
            var parts = Split(finalSize);
            for (var i = 0; i < Children.Count; i++) {
                Children[i].Arrange(parts[i]);
            }
            return finalSize;
        }
        
        private List<Rect> Split(Size size) {
            var shares = Children.Cast<UIElement>().Select(child => (Size)child.GetValue(RelativeSizeProperty))
                .Select(share => SideBySide ? share.Width : share.Height).ToList();
            var total = shares.Sum();
            var parts = new List<Rect>();
            var offset = 0.0;
            foreach (var share in shares) {
                var length = (SideBySide ? size.Width : size.Height) * share / total;
                parts.Add(SideBySide ? new Rect(offset, 0, length, size.Height) : new Rect(0, offset, size.Width, length));
                offset += length;
            }
            return parts;
        }
    }
}
