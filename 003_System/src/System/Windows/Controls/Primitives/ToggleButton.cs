/*
 * Adds a checked state to a button. The nullable IsChecked dependency property holds true, false
 * or null (indeterminate), and every change to its value, whether from a click, code or a binding,
 * goes through OnIsCheckedChanged, which raises Checked, Unchecked or Indeterminate. A click only
 * computes the next state and assigns IsChecked, so the events come from the property callback and
 * not from the click handler. IsThreeState decides whether a click from true passes through null.
 */
namespace System.Windows.Controls.Primitives
{
	public class ToggleButton : ButtonBase
	{
		public static readonly DependencyProperty IsCheckedProperty;
		public static readonly DependencyProperty IsThreeStateProperty;
		
		public static readonly RoutedEvent CheckedEvent;
		public static readonly RoutedEvent UncheckedEvent;
        public static readonly RoutedEvent IndeterminateEvent;

        static ToggleButton()
		{
			// Makes ToggleButton its own default style key, so default styles are looked up for
			// this type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ToggleButton), 
			                                                          new FrameworkPropertyMetadata(typeof(ToggleButton)));
			// Defaults to false; BindsTwoWayByDefault writes changes back through bindings without
			// an explicit two-way mode, Journal marks the value for navigation journaling, and the
			// callback is the one place the three events are raised.
			IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(Nullable<bool>), typeof(ToggleButton),
			                                                new FrameworkPropertyMetadata((MS.Internal.KnownBoxes.BooleanBoxes.FalseBox), FrameworkPropertyMetadataOptions.Journal | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnIsCheckedChanged)));
			IsThreeStateProperty = DependencyProperty.Register("IsThreeState", typeof(bool), typeof(ToggleButton),
			                                                   new FrameworkPropertyMetadata(MS.Internal.KnownBoxes.BooleanBoxes.FalseBox));
			// All three events bubble, so a parent can handle them for several toggle buttons at
			// once.
			CheckedEvent = EventManager.RegisterRoutedEvent("Checked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ToggleButton));
			UncheckedEvent = EventManager.RegisterRoutedEvent("Unchecked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ToggleButton));
			IndeterminateEvent = EventManager.RegisterRoutedEvent("Indeterminate", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ToggleButton));
			
		}
		
		public ToggleButton()
		{
		}
		
		[System.ComponentModel.Category("Behavior")]
		public event RoutedEventHandler Checked
		{
			add { this.AddHandler(CheckedEvent, value);  }
			remove { this.RemoveHandler(CheckedEvent, value);  }
		}
		
		[System.ComponentModel.Category("Behavior")]
		public event RoutedEventHandler Unchecked
		{
			add { this.AddHandler(UncheckedEvent, value);  }
			remove { this.RemoveHandler(UncheckedEvent, value);  }
		}

		[System.ComponentModel.Category("Behavior")]
		public event RoutedEventHandler Indeterminate
		{
			add { this.AddHandler(IndeterminateEvent, value);  }
			remove { this.RemoveHandler(IndeterminateEvent, value);  }
		}

		[
			System.ComponentModel.Bindable(true),
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Browsable(false),
			System.ComponentModel.ReadOnly(true),
			System.ComponentModel.TypeConverter(typeof(System.Windows.NullableBoolConverter))
		]
		public Nullable<bool> IsChecked
		{
			get
			{ 
				object obj = GetValue(IsCheckedProperty);
				// A stored null maps to an empty Nullable<bool>, which is the indeterminate state.
				return ((obj == null) ? new Nullable<bool>() : (Nullable<bool>) obj);
			}
			set
			{ SetValue(IsCheckedProperty, value.HasValue ? (object) (value.Value ? MS.Internal.KnownBoxes.BooleanBoxes.TrueBox : MS.Internal.KnownBoxes.BooleanBoxes.FalseBox) : null);  }
		}
		
		private static void OnIsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			bool flag = true;
			ToggleButton t = (ToggleButton) d;
			Nullable<bool> newValue = (Nullable<bool>) e.NewValue;
			// The HasValue test keeps a null value, whose GetValueOrDefault is false, from being
			// taken as unchecked; null reaches the last branch.
			if ((newValue.GetValueOrDefault() == flag) && newValue.HasValue)
			{
				// IsChecked == true
				t.OnChecked(new RoutedEventArgs(ToggleButton.CheckedEvent, d));
			} else if ((newValue.GetValueOrDefault() == false) && newValue.HasValue)
			{
				// IsChecked == false
				t.OnUnchecked(new RoutedEventArgs(ToggleButton.UncheckedEvent, d));
			} else
			{
				// IsChecked == null
				t.OnIndeterminate(new RoutedEventArgs(ToggleButton.IndeterminateEvent, d));
			}
		}
		/// <summary>
		/// A click moves IsChecked false, true, false; or false, true, null, false when IsThreeState
		/// is set. Click is raised after the change.
		/// </summary>
		internal override void OnClick(OpenTK.Input.MouseButtonEventArgs e)
		{
			if (IsChecked == true)
			{
				// GetValue is unboxed straight to bool, and casting null to Nullable<bool> gives
				// both branches of the conditional the same type.
				IsChecked = (bool) GetValue(IsThreeStateProperty) ? (Nullable<bool>) null : false;
			} else
			{
				// False becomes true, null (indeterminate) becomes false.
				IsChecked = IsChecked.HasValue;
			}
			// By the time the base click handling runs, the property callback has already raised
			// Checked, Unchecked or Indeterminate.
			base.OnClick(e);
		}

		/// <summary>
		/// An override that skips the base call suppresses the Checked event, although IsChecked
		/// has already changed.
		/// </summary>
		protected virtual void OnChecked(RoutedEventArgs e)
		{
			// Raise event
			RaiseEvent(e);
		}
		
		protected virtual void OnUnchecked(RoutedEventArgs e)
		{
			// Raise event
			RaiseEvent(e);
		}
		
		/// <summary>
		/// As with OnChecked, the event is raised only through this method, so overrides control
		/// whether Indeterminate reaches handlers.
		/// </summary>
		protected virtual void OnIndeterminate(RoutedEventArgs e)
		{
			// Raise event
			RaiseEvent(e);
		}
 	}
}
