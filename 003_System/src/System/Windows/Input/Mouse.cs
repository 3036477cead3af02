namespace System.Windows.Input
{
    /// <summary>
    /// The mouse capture: at most one element holds it, and its IsMouseCaptured is true.
    /// </summary>
    public static class Mouse
    {
        private static IInputElement _captured;

        /// <summary>
        /// The element that holds the mouse capture, or null.
        /// </summary>
        public static IInputElement Captured
        {
            get { return _captured; }
        }

        /// <summary>
        /// Gives the capture to the element (null releases it). The element that loses it gets
        /// IsMouseCaptured false, the new one IsMouseCaptured true. Always succeeds.
        /// </summary>
        public static bool Capture(IInputElement element)
        {
            if (element != _captured)
            {
                UIElement oldElement = _captured as UIElement;
                _captured = element;
                if (oldElement != null)
                {
                    oldElement.SetValue(UIElement.IsMouseCapturedPropertyKey, false);
                }
                UIElement newElement = element as UIElement;
                if (newElement != null)
                {
                    newElement.SetValue(UIElement.IsMouseCapturedPropertyKey, true);
                }
            }
            return true;
        }
    }
}
