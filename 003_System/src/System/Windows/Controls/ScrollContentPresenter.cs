namespace System.Windows.Controls
{
    /// <summary>
    /// Presents the scrolled content of a ScrollViewer.
    /// </summary>
    public class ScrollContentPresenter : FrameworkElement
    {
        /// <summary>
        /// A scroll offset must be a number; NaN throws.
        /// </summary>
        internal static double ValidateInputOffset(double offset, string parameterName)
        {
            if (double.IsNaN(offset))
            {
                throw new ArgumentOutOfRangeException(parameterName);
            }
            return offset;
        }
    }
}
