/*
 * A keyboard device for X11 that only forwards its source and input manager to KeyboardDevice.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Input.Platform;
using System.Windows.Input.Provider;

namespace System.Windows.Input
{
	public class X11KeyboardDevice : KeyboardDevice
	{
        public X11KeyboardDevice(PresentationSource activeSource, InputManager inputManager) : base(activeSource, inputManager)
        {
        }
    }
}
