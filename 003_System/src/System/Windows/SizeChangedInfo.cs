using System.Windows;

namespace System.Windows {
	/// <summary>
	/// Records one element size change: the previous size and the per-axis flags are fixed when the
	/// object is built, while NewSize is read live from the element.
	/// </summary>
	public class SizeChangedInfo {
		UIElement _element;
		Size _previousSize;
		bool _widthChanged;
		bool _heightChanged;

		public SizeChangedInfo (UIElement element, Size previousSize, bool widthChanged, bool heightChanged)
		{
			_element = element;
			_previousSize = previousSize;
			_widthChanged = widthChanged;
			_heightChanged = heightChanged;
		}

		public bool HeightChanged {
			get { return _heightChanged; }
		}

		public Size NewSize {
			get {
				// NewSize reads the current RenderSize on each access; an element that is not a
				// FrameworkElement reports a size of 0 by 0.
				FrameworkElement fe = _element as FrameworkElement;
				return fe != null ? fe.RenderSize : new Size (0, 0);
			}
		}

		public Size PreviousSize {
			get { return _previousSize; }
		}

		public bool WidthChanged {
			get { return _widthChanged; }
		}
	}
}
