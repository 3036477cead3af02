/*
 * Translates keys between OpenTK's key enum and the WPF key enum aliased as WinKeys, in both
 * directions. Each direction is a separate static method built as a chain of equality tests, and
 * no state is shared between them. The two methods treat unknown input differently. ToWindowsKey
 * falls back to WinKeys.None, while FromWindowsKey throws InvalidCastException. Because Enter and
 * KeypadEnter both become Return, converting KeypadEnter to a WPF key and back yields Enter, so
 * the pair is not a perfect round trip.
 */
#region --- Using Directives ---

using System;
using WinKeys = System.Windows.Input.Key;
using OpenTKKey = OpenTK.Input.Key;

#endregion

namespace OpenTK.Helper
{
    /// <summary>
    /// Maps Windows VK to OpenTK scancode.
    /// </summary>
    public static class ScanCodeConverter
    {
        /// <summary>
        /// Converts a OpenTK scancode to a Windows VK.
        /// </summary>
        /// <param name="scanCode"></param>
        /// <returns></returns>
        public static WinKeys ToWindowsKey(OpenTKKey  scanCode)
        {
                 // The branches are tested top to bottom and the first match returns, so cost
                 // grows with a key's position: BackSlash is compared against every earlier entry
                 // before it matches. No OpenTK value appears twice, so reordering branches
                 // changes speed but not results. Two inputs share one output: both Enter and
                 // KeypadEnter return WinKeys.Return, so a caller holding the result cannot tell
                 // which was pressed. Any OpenTK key not listed here returns WinKeys.None instead
                 // of throwing, so callers must treat None as "no mapping". For example, Slash
                 // returns OemQuestion, and Plus returns OemPlus rather than the keypad Add.
                 if (scanCode == OpenTKKey.ShiftLeft) { return WinKeys.LeftShift; }
            else if (scanCode == OpenTKKey.ShiftRight) { return WinKeys.RightShift; }
            else if (scanCode == OpenTKKey.ControlLeft) { return WinKeys.LeftCtrl; }
            else if (scanCode == OpenTKKey.ControlRight) { return WinKeys.RightCtrl; }
            else if (scanCode == OpenTKKey.AltLeft) { return WinKeys.LeftAlt; }
            else if (scanCode == OpenTKKey.AltRight) { return WinKeys.RightAlt; }
            else if (scanCode == OpenTKKey.WinLeft) { return WinKeys.LWin; }
            else if (scanCode == OpenTKKey.WinRight) { return WinKeys.RWin; }
            else if (scanCode == OpenTKKey.F1) { return WinKeys.F1; }
            else if (scanCode == OpenTKKey.F2) { return WinKeys.F2; }
            else if (scanCode == OpenTKKey.F3) { return WinKeys.F3; }
            else if (scanCode == OpenTKKey.F4) { return WinKeys.F4; }
            else if (scanCode == OpenTKKey.F5) { return WinKeys.F5; }
            else if (scanCode == OpenTKKey.F6) { return WinKeys.F6; }
            else if (scanCode == OpenTKKey.F7) { return WinKeys.F7; }
            else if (scanCode == OpenTKKey.F8) { return WinKeys.F8; }
            else if (scanCode == OpenTKKey.F9) { return WinKeys.F9; }
            else if (scanCode == OpenTKKey.F10) { return WinKeys.F10; }
            else if (scanCode == OpenTKKey.F11) { return WinKeys.F11; }
            else if (scanCode == OpenTKKey.F12) { return WinKeys.F12; }
            else if (scanCode == OpenTKKey.F13) { return WinKeys.F13; }
            else if (scanCode == OpenTKKey.F14) { return WinKeys.F14; }
            else if (scanCode == OpenTKKey.F15) { return WinKeys.F15; }
            else if (scanCode == OpenTKKey.F16) { return WinKeys.F16; }
            else if (scanCode == OpenTKKey.F17) { return WinKeys.F17; }
            else if (scanCode == OpenTKKey.F18) { return WinKeys.F18; }
            else if (scanCode == OpenTKKey.F19) { return WinKeys.F19; }
            else if (scanCode == OpenTKKey.F20) { return WinKeys.F20; }
            else if (scanCode == OpenTKKey.F21) { return WinKeys.F21; }
            else if (scanCode == OpenTKKey.F22) { return WinKeys.F22; }
            else if (scanCode == OpenTKKey.F23) { return WinKeys.F23; }
            else if (scanCode == OpenTKKey.F24) { return WinKeys.F24; }
            else if (scanCode == OpenTKKey.Up) { return WinKeys.Up; }
            else if (scanCode == OpenTKKey.Down) { return WinKeys.Down; }
            else if (scanCode == OpenTKKey.Left) { return WinKeys.Left; }
            else if (scanCode == OpenTKKey.Right) { return WinKeys.Right; }
            else if (scanCode == OpenTKKey.Enter) { return WinKeys.Return; }
            else if (scanCode == OpenTKKey.Escape) { return WinKeys.Escape; }
            else if (scanCode == OpenTKKey.Space) { return WinKeys.Space; }
            else if (scanCode == OpenTKKey.Tab) { return WinKeys.Tab; }
            else if (scanCode == OpenTKKey.BackSpace) { return WinKeys.Back; }
            else if (scanCode == OpenTKKey.Delete) { return WinKeys.Delete; }
            else if (scanCode == OpenTKKey.PageUp) { return WinKeys.PageUp; }
            else if (scanCode == OpenTKKey.PageDown) { return WinKeys.PageDown; }
            else if (scanCode == OpenTKKey.Home) { return WinKeys.Home; }
            else if (scanCode == OpenTKKey.End) { return WinKeys.End; }
            else if (scanCode == OpenTKKey.CapsLock) { return WinKeys.CapsLock; }
            else if (scanCode == OpenTKKey.PrintScreen) { return WinKeys.PrintScreen; }
            else if (scanCode == OpenTKKey.Insert) { return WinKeys.Insert; }
            else if (scanCode == OpenTKKey.NumLock) { return WinKeys.NumLock; }
            else if (scanCode == OpenTKKey.Keypad0) { return WinKeys.NumPad0; }
            else if (scanCode == OpenTKKey.Keypad1) { return WinKeys.NumPad1; }
            else if (scanCode == OpenTKKey.Keypad2) { return WinKeys.NumPad2; }
            else if (scanCode == OpenTKKey.Keypad3) { return WinKeys.NumPad3; }
            else if (scanCode == OpenTKKey.Keypad4) { return WinKeys.NumPad4; }
            else if (scanCode == OpenTKKey.Keypad5) { return WinKeys.NumPad5; }
            else if (scanCode == OpenTKKey.Keypad6) { return WinKeys.NumPad6; }
            else if (scanCode == OpenTKKey.Keypad7) { return WinKeys.NumPad7; }
            else if (scanCode == OpenTKKey.Keypad8) { return WinKeys.NumPad8; }
            else if (scanCode == OpenTKKey.Keypad9) { return WinKeys.NumPad9; }
            else if (scanCode == OpenTKKey.KeypadDivide) { return WinKeys.Divide; }
            else if (scanCode == OpenTKKey.KeypadMultiply) { return WinKeys.Multiply; }
            else if (scanCode == OpenTKKey.KeypadPlus) { return WinKeys.Add; }
            else if (scanCode == OpenTKKey.KeypadMinus) { return WinKeys.Subtract; }
            else if (scanCode == OpenTKKey.KeypadDecimal) { return WinKeys.Decimal; }
            else if (scanCode == OpenTKKey.KeypadEnter) { return WinKeys.Return; }
            else if (scanCode == OpenTKKey.A) { return WinKeys.A; }
            else if (scanCode == OpenTKKey.B) { return WinKeys.B; }
            else if (scanCode == OpenTKKey.C) { return WinKeys.C; }
            else if (scanCode == OpenTKKey.D) { return WinKeys.D; }
            else if (scanCode == OpenTKKey.E) { return WinKeys.E; }
            else if (scanCode == OpenTKKey.F) { return WinKeys.F; }
            else if (scanCode == OpenTKKey.G) { return WinKeys.G; }
            else if (scanCode == OpenTKKey.H) { return WinKeys.H; }
            else if (scanCode == OpenTKKey.I) { return WinKeys.I; }
            else if (scanCode == OpenTKKey.J) { return WinKeys.J; }
            else if (scanCode == OpenTKKey.K) { return WinKeys.K; }
            else if (scanCode == OpenTKKey.L) { return WinKeys.L; }
            else if (scanCode == OpenTKKey.M) { return WinKeys.M; }
            else if (scanCode == OpenTKKey.N) { return WinKeys.N; }
            else if (scanCode == OpenTKKey.O) { return WinKeys.O; }
            else if (scanCode == OpenTKKey.P) { return WinKeys.P; }
            else if (scanCode == OpenTKKey.Q) { return WinKeys.Q; }
            else if (scanCode == OpenTKKey.R) { return WinKeys.R; }
            else if (scanCode == OpenTKKey.S) { return WinKeys.S; }
            else if (scanCode == OpenTKKey.T) { return WinKeys.T; }
            else if (scanCode == OpenTKKey.U) { return WinKeys.U; }
            else if (scanCode == OpenTKKey.V) { return WinKeys.V; }
            else if (scanCode == OpenTKKey.W) { return WinKeys.W; }
            else if (scanCode == OpenTKKey.X) { return WinKeys.X; }
            else if (scanCode == OpenTKKey.Y) { return WinKeys.Y; }
            else if (scanCode == OpenTKKey.Z) { return WinKeys.Z; }
            else if (scanCode == OpenTKKey.Number0) { return WinKeys.D0; }
            else if (scanCode == OpenTKKey.Number1) { return WinKeys.D1; }
            else if (scanCode == OpenTKKey.Number2) { return WinKeys.D2; }
            else if (scanCode == OpenTKKey.Number3) { return WinKeys.D3; }
            else if (scanCode == OpenTKKey.Number4) { return WinKeys.D4; }
            else if (scanCode == OpenTKKey.Number5) { return WinKeys.D5; }
            else if (scanCode == OpenTKKey.Number6) { return WinKeys.D6; }
            else if (scanCode == OpenTKKey.Number7) { return WinKeys.D7; }
            else if (scanCode == OpenTKKey.Number8) { return WinKeys.D8; }
            else if (scanCode == OpenTKKey.Number9) { return WinKeys.D9; }
            else if (scanCode == OpenTKKey.Tilde) { return WinKeys.OemTilde; }
            else if (scanCode == OpenTKKey.Minus) { return WinKeys.OemMinus; }
            else if (scanCode == OpenTKKey.Plus) { return WinKeys.OemPlus; }
            else if (scanCode == OpenTKKey.BracketLeft) { return WinKeys.OemOpenBrackets; }
            else if (scanCode == OpenTKKey.BracketRight) { return WinKeys.OemCloseBrackets; }
            else if (scanCode == OpenTKKey.Semicolon) { return WinKeys.OemSemicolon; }
            else if (scanCode == OpenTKKey.Quote) { return WinKeys.OemQuotes; }
            else if (scanCode == OpenTKKey.Comma) { return WinKeys.OemComma; }
            else if (scanCode == OpenTKKey.Period) { return WinKeys.OemPeriod; }
            else if (scanCode == OpenTKKey.Slash) { return WinKeys.OemQuestion; }
            else if (scanCode == OpenTKKey.BackSlash) { return WinKeys.OemPipe; }
            else { return WinKeys.None; }
        }

        /// <summary>
        /// The reverse of ToWindowsKey, but unmatched input throws instead of returning a default,
        /// so the two methods are not symmetric on failure. Passing WinKeys.None, which
        /// ToWindowsKey itself produces for unmapped OpenTK keys, reaches the final else and
        /// throws. Converting an unmapped OpenTK key to a WPF key and back therefore raises
        /// InvalidCastException rather than returning the original key. The exception message
        /// carries the key's integer enum value, cast with (int), rather than its name. Callers
        /// that feed raw WPF key events here must catch InvalidCastException, or an unlisted key
        /// will propagate out of the input handler.
        /// </summary>
        public static OpenTKKey FromWindowsKey(WinKeys key)
        {
                 // This table mirrors ToWindowsKey entry for entry, except that it has no keypad
                 // Enter line. Return always becomes Enter, because the desktop enum used here has
                 // no separate keypad Enter value. The digit-row keys D0 to D9 become Number0 to
                 // Number9. The numeric keypad keys, including the Divide, Multiply, Add, Subtract
                 // and Decimal operators, become the Keypad entries. The Oem punctuation keys
                 // become the named symbols, with OemQuestion as Slash and OemPipe as BackSlash. Every other
                 // desktop key falls through to the final else and throws. This includes media,
                 // browser and Pause keys, as well as Oem keys not listed here. Keep both tables
                 // in step when a key is added: a key present in only one direction converts one
                 // way and throws or returns None the other way.
                 if (key == WinKeys.LeftShift) { return OpenTKKey.ShiftLeft; }
            else if (key == WinKeys.RightShift) { return OpenTKKey.ShiftRight; }
            else if (key == WinKeys.LeftCtrl) { return OpenTKKey.ControlLeft; }
            else if (key == WinKeys.RightCtrl) { return OpenTKKey.ControlRight; }
            else if (key == WinKeys.LeftAlt) { return OpenTKKey.AltLeft; }
            else if (key == WinKeys.RightAlt) { return OpenTKKey.AltRight; }
            else if (key == WinKeys.LWin) { return OpenTKKey.WinLeft; }
            else if (key == WinKeys.RWin) { return OpenTKKey.WinRight; }
            else if (key == WinKeys.F1) { return OpenTKKey.F1; }
            else if (key == WinKeys.F2) { return OpenTKKey.F2; }
            else if (key == WinKeys.F3) { return OpenTKKey.F3; }
            else if (key == WinKeys.F4) { return OpenTKKey.F4; }
            else if (key == WinKeys.F5) { return OpenTKKey.F5; }
            else if (key == WinKeys.F6) { return OpenTKKey.F6; }
            else if (key == WinKeys.F7) { return OpenTKKey.F7; }
            else if (key == WinKeys.F8) { return OpenTKKey.F8; }
            else if (key == WinKeys.F9) { return OpenTKKey.F9; }
            else if (key == WinKeys.F10) { return OpenTKKey.F10; }
            else if (key == WinKeys.F11) { return OpenTKKey.F11; }
            else if (key == WinKeys.F12) { return OpenTKKey.F12; }
            else if (key == WinKeys.F13) { return OpenTKKey.F13; }
            else if (key == WinKeys.F14) { return OpenTKKey.F14; }
            else if (key == WinKeys.F15) { return OpenTKKey.F15; }
            else if (key == WinKeys.F16) { return OpenTKKey.F16; }
            else if (key == WinKeys.F17) { return OpenTKKey.F17; }
            else if (key == WinKeys.F18) { return OpenTKKey.F18; }
            else if (key == WinKeys.F19) { return OpenTKKey.F19; }
            else if (key == WinKeys.F20) { return OpenTKKey.F20; }
            else if (key == WinKeys.F21) { return OpenTKKey.F21; }
            else if (key == WinKeys.F22) { return OpenTKKey.F22; }
            else if (key == WinKeys.F23) { return OpenTKKey.F23; }
            else if (key == WinKeys.F24) { return OpenTKKey.F24; }
            else if (key == WinKeys.Up) { return OpenTKKey.Up; }
            else if (key == WinKeys.Down) { return OpenTKKey.Down; }
            else if (key == WinKeys.Left) { return OpenTKKey.Left; }
            else if (key == WinKeys.Right) { return OpenTKKey.Right; }
            else if (key == WinKeys.Return) { return OpenTKKey.Enter; }
            else if (key == WinKeys.Escape) { return OpenTKKey.Escape; }
            else if (key == WinKeys.Space) { return OpenTKKey.Space; }
            else if (key == WinKeys.Tab) { return OpenTKKey.Tab; }
            else if (key == WinKeys.Back) { return OpenTKKey.BackSpace; }
            else if (key == WinKeys.Delete) { return OpenTKKey.Delete; }
            else if (key == WinKeys.PageUp) { return OpenTKKey.PageUp; }
            else if (key == WinKeys.PageDown) { return OpenTKKey.PageDown; }
            else if (key == WinKeys.Home) { return OpenTKKey.Home; }
            else if (key == WinKeys.End) { return OpenTKKey.End; }
            else if (key == WinKeys.CapsLock) { return OpenTKKey.CapsLock; }
            else if (key == WinKeys.PrintScreen) { return OpenTKKey.PrintScreen; }
            else if (key == WinKeys.Insert) { return OpenTKKey.Insert; }
            else if (key == WinKeys.NumLock) { return OpenTKKey.NumLock; }
            else if (key == WinKeys.NumPad0) { return OpenTKKey.Keypad0; }
            else if (key == WinKeys.NumPad1) { return OpenTKKey.Keypad1; }
            else if (key == WinKeys.NumPad2) { return OpenTKKey.Keypad2; }
            else if (key == WinKeys.NumPad3) { return OpenTKKey.Keypad3; }
            else if (key == WinKeys.NumPad4) { return OpenTKKey.Keypad4; }
            else if (key == WinKeys.NumPad5) { return OpenTKKey.Keypad5; }
            else if (key == WinKeys.NumPad6) { return OpenTKKey.Keypad6; }
            else if (key == WinKeys.NumPad7) { return OpenTKKey.Keypad7; }
            else if (key == WinKeys.NumPad8) { return OpenTKKey.Keypad8; }
            else if (key == WinKeys.NumPad9) { return OpenTKKey.Keypad9; }
            else if (key == WinKeys.Divide) { return OpenTKKey.KeypadDivide; }
            else if (key == WinKeys.Multiply) { return OpenTKKey.KeypadMultiply; }
            else if (key == WinKeys.Add) { return OpenTKKey.KeypadPlus; }
            else if (key == WinKeys.Subtract) { return OpenTKKey.KeypadMinus; }
            else if (key == WinKeys.Decimal) { return OpenTKKey.KeypadDecimal; }
            else if (key == WinKeys.A) { return OpenTKKey.A; }
            else if (key == WinKeys.B) { return OpenTKKey.B; }
            else if (key == WinKeys.C) { return OpenTKKey.C; }
            else if (key == WinKeys.D) { return OpenTKKey.D; }
            else if (key == WinKeys.E) { return OpenTKKey.E; }
            else if (key == WinKeys.F) { return OpenTKKey.F; }
            else if (key == WinKeys.G) { return OpenTKKey.G; }
            else if (key == WinKeys.H) { return OpenTKKey.H; }
            else if (key == WinKeys.I) { return OpenTKKey.I; }
            else if (key == WinKeys.J) { return OpenTKKey.J; }
            else if (key == WinKeys.K) { return OpenTKKey.K; }
            else if (key == WinKeys.L) { return OpenTKKey.L; }
            else if (key == WinKeys.M) { return OpenTKKey.M; }
            else if (key == WinKeys.N) { return OpenTKKey.N; }
            else if (key == WinKeys.O) { return OpenTKKey.O; }
            else if (key == WinKeys.P) { return OpenTKKey.P; }
            else if (key == WinKeys.Q) { return OpenTKKey.Q; }
            else if (key == WinKeys.R) { return OpenTKKey.R; }
            else if (key == WinKeys.S) { return OpenTKKey.S; }
            else if (key == WinKeys.T) { return OpenTKKey.T; }
            else if (key == WinKeys.U) { return OpenTKKey.U; }
            else if (key == WinKeys.V) { return OpenTKKey.V; }
            else if (key == WinKeys.W) { return OpenTKKey.W; }
            else if (key == WinKeys.X) { return OpenTKKey.X; }
            else if (key == WinKeys.Y) { return OpenTKKey.Y; }
            else if (key == WinKeys.Z) { return OpenTKKey.Z; }
            else if (key == WinKeys.D0) { return OpenTKKey.Number0; }
            else if (key == WinKeys.D1) { return OpenTKKey.Number1; }
            else if (key == WinKeys.D2) { return OpenTKKey.Number2; }
            else if (key == WinKeys.D3) { return OpenTKKey.Number3; }
            else if (key == WinKeys.D4) { return OpenTKKey.Number4; }
            else if (key == WinKeys.D5) { return OpenTKKey.Number5; }
            else if (key == WinKeys.D6) { return OpenTKKey.Number6; }
            else if (key == WinKeys.D7) { return OpenTKKey.Number7; }
            else if (key == WinKeys.D8) { return OpenTKKey.Number8; }
            else if (key == WinKeys.D9) { return OpenTKKey.Number9; }
            else if (key == WinKeys.OemTilde) { return OpenTKKey.Tilde; }
            else if (key == WinKeys.OemMinus) { return OpenTKKey.Minus; }
            else if (key == WinKeys.OemPlus) { return OpenTKKey.Plus; }
            else if (key == WinKeys.OemOpenBrackets) { return OpenTKKey.BracketLeft; }
            else if (key == WinKeys.OemCloseBrackets) { return OpenTKKey.BracketRight; }
            else if (key == WinKeys.OemSemicolon) { return OpenTKKey.Semicolon; }
            else if (key == WinKeys.OemQuotes) { return OpenTKKey.Quote; }
            else if (key == WinKeys.OemComma) { return OpenTKKey.Comma; }
            else if (key == WinKeys.OemPeriod) { return OpenTKKey.Period; }
            else if (key == WinKeys.OemQuestion) { return OpenTKKey.Slash; }
            else if (key == WinKeys.OemPipe) { return OpenTKKey.BackSlash; }

            else { throw new InvalidCastException("Unable to convert windows key '" + (int)key + "' to OpenTK scan code."); }
        }
    }
}
