/*
 * Defines the argument types for keyboard, key, key-press and mouse-button events, an attached
 * AcceptsReturn flag, and a stylus device whose button state is read from joystick 0 through
 * OpenTK. Each event-args class passes its device and timestamp up to InputEventArgs. Each class
 * can override InvokeEventHandler to turn a generic delegate into a call, either typed with the
 * args or untyped with the target only. KeyEventArgs carries an OpenTK keyboard snapshot next to
 * its scan code.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Input.Platform;
using System.Windows.Input.Provider;

namespace System.Windows.Input
{
	public class KeyboardEventArgs : InputEventArgs
	{
		/// <summary>
		/// The keyboard is stored as the base InputDevice; the KeyboardDevice property casts it
		/// back.
		/// </summary>
		public KeyboardEventArgs(KeyboardDevice keyboard, int timestamp) : base((InputDevice)keyboard, timestamp) { }

		public KeyboardDevice KeyboardDevice { get { return (KeyboardDevice)Device; } }

		/// <summary>
		/// The delegate is invoked dynamically with a single argument, the target, and not with
		/// these args, so a handler reached here must take exactly one parameter. Nothing runs if
		/// either the handler or the target is null.
		/// </summary>
		protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
		{
			if (genericTarget != null && genericHandler != null)
				genericHandler.DynamicInvoke(new object[1] { genericTarget });
		}
	}

	public class KeyboardInputProviderAcquireFocusEventArgs : KeyboardEventArgs
	{
		public KeyboardInputProviderAcquireFocusEventArgs(KeyboardDevice keyboard, int timestamp, bool focusAcquired) : base(keyboard, timestamp)
		{
			_focusAcquired = focusAcquired;
		}

		public bool FocusAcquired { get { return _focusAcquired; } }

		protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
		{
			// A delegate of another type makes this cast throw InvalidCastException, while a null
			// delegate passes the cast and is skipped below.
			KeyboardInputProviderAcquireFocusEventHandler f = (KeyboardInputProviderAcquireFocusEventHandler)genericHandler;
			if (f != null)
				f(genericTarget, this);
		}

		private bool _focusAcquired;
	}

	public sealed class KeyboardNavigation
	{

		#region AcceptsReturn

		/// <summary>
		/// DependencyProperty for AcceptsReturn property.
		/// </summary>
		public static readonly DependencyProperty AcceptsReturnProperty;


		/// <summary>
		/// Registers the attached property once per type load, typed bool with a false default and
		/// no validation callback.
		/// </summary>
		static KeyboardNavigation()
		{
			Type typeofDef = typeof(KeyboardNavigation);
			FrameworkPropertyMetadata metadataAcceptsReturn =
			new FrameworkPropertyMetadata(MS.Internal.KnownBoxes.BooleanBoxes.FalseBox);
			AcceptsReturnProperty =
			DependencyProperty.RegisterAttached(
				   "AcceptsReturn",
					typeof(bool),
					typeofDef,
					metadataAcceptsReturn,
					null
				   );
		}

		public static void SetAcceptsReturn(DependencyObject element, bool enabled)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			element.SetValue(AcceptsReturnProperty, MS.Internal.KnownBoxes.BooleanBoxes.Box(enabled));
		}

		public static bool GetAcceptsReturn(DependencyObject element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			// The unboxing cast holds because the property is registered as bool with a false
			// default, so an element that never had it set yields false.
			return (bool)element.GetValue(AcceptsReturnProperty);
		}

		#endregion AcceptsReturn
	}

	public class KeyEventArgs : KeyboardEventArgs
	{
		public KeyEventArgs(KeyboardDevice keyboard, PresentationSource inputSource, int timestamp, uint scanCode, OpenTK.Input.KeyboardState state) : base(keyboard, timestamp)
		{
			_inputSource = inputSource;
			_realScanCode = scanCode;
			_state = state;
			// Key starts out equal to the raw scan code; RealKey keeps that raw value even if the
			// protected _scanCode is changed later.
			MarkNormal();
		}

		public PresentationSource InputSource { get { return _inputSource; } }

		public uint Key { get { return _scanCode; } }
		internal uint RealKey { get { return _realScanCode; } }

		public OpenTK.Input.KeyboardState State { get { return _state; } }

		internal void MarkNormal()
		{
			_scanCode = _realScanCode;
		}

		protected uint _realScanCode;
		protected uint _scanCode;
		protected OpenTK.Input.KeyboardState _state;
		protected PresentationSource _inputSource = null;
	}

	public class KeyPressEventArgs : KeyboardEventArgs
	{
		public KeyPressEventArgs(KeyboardDevice keyboard, PresentationSource inputSource, int timestamp, char keyChar) : base(keyboard, timestamp)
		{
			_inputSource = inputSource;
			_keyChar = keyChar;
		}

		public PresentationSource InputSource { get { return _inputSource; } }
		public char KeyChar { get { return _keyChar; } }
        #region Fields

        // Protected fields from platform-specific code so that we can avoid virtualized
        // calls to properties.
        protected char _keyChar;
		protected PresentationSource _inputSource = null;

		#endregion Fields
	}

	public class MouseButtonEventArgs : MouseEventArgs
	{
		public MouseButtonEventArgs(MouseDevice mouse, int timestamp, MouseButton button) : base(mouse, timestamp)
		{
			_mouseButton = button;
			// Each button event starts as a single click; the internal setter lets this assembly
			// raise the count, e.g. to 2 for a double click.
			_count = 1;
		}

		public MouseButtonEventArgs(MouseDevice mouse, int timestamp, MouseButton button, StylusDevice stylusDevice) : base(mouse, timestamp, stylusDevice)
		{
			_mouseButton = button;
			_count = 1;
		}

		public MouseButton ChangedButton { get { return _mouseButton; } }
		public int ClickCount { get { return _count; } internal set { _count = value; } }

		protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
		{
			// There is no null check: a null or differently typed handler makes the cast or the
			// call throw.
			MouseButtonEventHandler handler = (MouseButtonEventHandler)genericHandler;
			handler(genericTarget, this);
		}

		private MouseButton _mouseButton;
		private int _count;
	}

	public sealed class StylusDevice : InputDevice
	{
		public StylusDevice()
		{
        }

		internal void SetTarget(IInputElement target)
		{
			_target = target;
		}

		public override PresentationSource ActiveSource { get { return _activeSource; } }
		public bool IsValid { get { return _tabletDevice != null; } }
		public override IInputElement Target { get { return _target; } }
        protected PresentationSource _activeSource;
        private IInputElement _target;
        private object _tabletDevice;

		/// <summary>
		/// The state is taken from the joystick at the moment of the call, not from e.
		/// </summary>
		internal MouseButtonState GetMouseButtonState(MouseButton mouseButton, object e)
		{
			return GetMouseButtonStateFromSystem(mouseButton);
		}

		internal MouseButtonState GetMouseButtonStateFromSystem(MouseButton mouseButton)
		{
			// With no joystick at index 0, every button reports Released.
			if (OpenTK.Input.Joystick.GetState(0).IsConnected == false) // There's no joystick, report released.
				return MouseButtonState.Released;
				
			OpenTK.Input.JoystickState joystickState = OpenTK.Input.Joystick.GetState(0);

			// Buttons map by joystick index: Left 0, Right 1, Middle 2, XButton1 3, XButton2 4;
			// for example, a pressed joystick button 1 makes MouseButton.Right report Pressed.
			if (mouseButton == MouseButton.Left)
			{
				if (joystickState.IsButtonDown(0) == true)
					return MouseButtonState.Pressed;
				else
					return MouseButtonState.Released;
			}
			else if (mouseButton == MouseButton.Middle)
			{
				if (joystickState.IsButtonDown((OpenTK.Input.JoystickButton)2) == true)
					return MouseButtonState.Pressed;
				else
					return MouseButtonState.Released;
			}
			else if (mouseButton == MouseButton.Right)
			{
				if (joystickState.IsButtonDown((OpenTK.Input.JoystickButton)1) == true)
					return MouseButtonState.Pressed;
				else
					return MouseButtonState.Released;
			}
			else if (mouseButton == MouseButton.XButton1)
			{
				if (joystickState.IsButtonDown((OpenTK.Input.JoystickButton)3) == true)
					return MouseButtonState.Pressed;
				else
					return MouseButtonState.Released;
			}
			else if (mouseButton == MouseButton.XButton2)
			{
				if (joystickState.IsButtonDown((OpenTK.Input.JoystickButton)4) == true)
					return MouseButtonState.Pressed;
				else
					return MouseButtonState.Released;
			}
			
			// Any MouseButton value outside the five handled above ends here as Released.
			return MouseButtonState.Released; // Shouldn't get here
		}
	}
}
