// Stand-in for Telerik UI for WPF: starts WPF's drag and drop from an element and shows the
// handler's DragVisual in a Popup at the pointer while the drag lasts.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Telerik.Windows.DragDrop
{
    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs e);

    public class DragInitializeEventArgs : RoutedEventArgs
    {
        public object DragVisual { get; set; }
    }

    public static class DragDropManager
    {
        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            var source = (UIElement)element;
            Point? pressedAt = null;
            source.PreviewMouseLeftButtonDown += (s, e) => pressedAt = e.GetPosition(source);
            source.PreviewMouseLeftButtonUp += (s, e) => pressedAt = null;
            source.PreviewMouseMove += (s, e) =>
            {
                if (pressedAt == null || e.LeftButton != MouseButtonState.Pressed)
                    return;
                Vector moved = e.GetPosition(source) - pressedAt.Value;
                if (Math.Abs(moved.X) <= SystemParameters.MinimumHorizontalDragDistance
                    && Math.Abs(moved.Y) <= SystemParameters.MinimumVerticalDragDistance)
                    return;
                pressedAt = null;

                var args = new DragInitializeEventArgs();
                handler(source, args);
                var visual = new Popup
                {
                    Child = new ContentControl { Content = args.DragVisual },
                    Placement = PlacementMode.Mouse,
                    IsOpen = true,
                };
                try
                {
                    // This stub drags the source element itself as the data and always starts the
                    // drag, whereas Telerik drags the Data that the DragInitialize handler sets
                    // and starts only when that handler sets AllowDrag.
                    System.Windows.DragDrop.DoDragDrop(source, source, DragDropEffects.All);
                }
                finally
                {
                    visual.IsOpen = false;
                }
            };
        }
    }
}
