using System.Windows.Controls;

namespace System.Windows.Input
{
    /// <summary>
    /// The GotFocus/LostFocus routed events and the logical focus of a focus scope, which is the
    /// window an element is in.
    /// </summary>
    public static class FocusManager
    {
        public static readonly RoutedEvent GotFocusEvent = EventManager.RegisterRoutedEvent("GotFocus", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FocusManager));

        public static readonly RoutedEvent LostFocusEvent = EventManager.RegisterRoutedEvent("LostFocus", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FocusManager));

        /// <summary>
        /// The element of a focus scope that has the logical focus; stored on the scope.
        /// </summary>
        private static readonly DependencyProperty FocusedElementProperty =
            DependencyProperty.RegisterAttached("FocusedElement", typeof(IInputElement), typeof(FocusManager), new PropertyMetadata(null), null);

        /// <summary>
        /// The window the element is in, or the element itself when it is in no window.
        /// </summary>
        public static DependencyObject GetFocusScope(DependencyObject element)
        {
            WindowBase window = VisualTreeHelper.RootWindow(element as Visual);
            return window != null ? window : element;
        }

        public static IInputElement GetFocusedElement(DependencyObject element)
        {
            return (IInputElement)element.GetValue(FocusedElementProperty);
        }

        public static void SetFocusedElement(DependencyObject element, IInputElement value)
        {
            element.SetValue(FocusedElementProperty, value);
        }
    }
}
