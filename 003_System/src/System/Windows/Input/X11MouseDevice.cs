/*
 * A mouse device for X11 that adds a static mapping from OpenTK mouse buttons to the WPF
 * MouseButton values.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Input.Platform;
using System.Windows.Input.Provider;

namespace System.Windows.Input
{
	public class X11MouseDevice : MouseDevice
	{
        public X11MouseDevice(PresentationSource activeSource, InputManager inputManager) : base(activeSource, inputManager)
        {
        }

        public static MouseButton ToWindows(OpenTK.Input.MouseButton button)
        {
			switch (button)
			{
				case OpenTK.Input.MouseButton.Left:
					return MouseButton.Left;

				case OpenTK.Input.MouseButton.Right:
					return MouseButton.Right;

				case OpenTK.Input.MouseButton.Middle:
					return MouseButton.Middle;

				case OpenTK.Input.MouseButton.Button1:
					return MouseButton.XButton1;
			}
			
			// Every OpenTK button not matched above becomes XButton2, so Button2, Button3 and
			// higher all map to XButton2.
			return MouseButton.XButton2;
        }

    }
}
