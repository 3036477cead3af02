/*
 * Builds two shared ButtonBase styles on first access and returns the same instance on every later
 * read. Each style sets background and border brushes from system colors and carries a trigger on
 * IsMouseOver.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace XrwOtk
{
	public static class Styles
	{
		private static Style _commandButtonMouseOverStyle = null;
		
		public static Style CommandButtonMouseOverStyle
		{
			get
			{
				// Lazy build: the first read creates and fills the style, and later reads return
				// the cached object, so any change made to it affects every user.
				if (_commandButtonMouseOverStyle == null)
				{
					_commandButtonMouseOverStyle = new Style(typeof(ButtonBase));
					_commandButtonMouseOverStyle.Setters.Add(new Setter(ButtonBase.BackgroundProperty, SystemColors.ButtonHighlightBrush));
					_commandButtonMouseOverStyle.Setters.Add(new Setter(ButtonBase.BorderBrushProperty, SystemColors.HighlightBrush));
					
					// The trigger condition is IsMouseOver equal to the shared boxed true.
					Trigger t = new Trigger(ButtonBase.IsMouseOverProperty, MS.Internal.KnownBoxes.BooleanBoxes.TrueBox);
					_commandButtonMouseOverStyle.Triggers.Add(t);
				}
                return _commandButtonMouseOverStyle;
			}
		}

		private static Style _menuButtonMouseOverStyle = null;
		
		public static Style MenuBarButtonMouseOverStyle
		{
			get
			{
				if (_menuButtonMouseOverStyle == null)
				{
					_menuButtonMouseOverStyle = new Style(typeof(ButtonBase));
					_menuButtonMouseOverStyle.Setters.Add(new Setter(ButtonBase.BackgroundProperty, SystemColors.MenuBarHighlightBrush__Extended));
					_menuButtonMouseOverStyle.Setters.Add(new Setter(ButtonBase.BorderBrushProperty, SystemColors.MenuBarBorderHighlightBrush__Extended));
					
					// The trigger is added to the collection before Property is assigned; because
					// it is the same object, the later assignment still applies to the stored
					// trigger.
					Trigger t = new Trigger();
					_menuButtonMouseOverStyle.Triggers.Add(t);
					t.Property = ButtonBase.IsMouseOverProperty;
				}
                return _menuButtonMouseOverStyle;
			}
		}
	}
}
