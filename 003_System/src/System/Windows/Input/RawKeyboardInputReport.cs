/*
 * Marks a report as keyboard input: when KeyboardDevice sees this type in PreNotifyInput, it makes
 * the report's source the active one.
 */
namespace System.Windows.Input
{
    /// <summary>
    /// Raw keyboard input.
    /// </summary>
    public class RawKeyboardInputReport : InputReport
    {
        public RawKeyboardInputReport(PresentationSource inputSource, InputType type, InputMode mode, int timestamp)
            : base(inputSource, type, mode, timestamp)
        {
        }
    }
}
