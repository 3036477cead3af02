using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Documents;
using MS.Internal.Text;
using OpenTK.Graphics;
using X11.Diagnostics;

namespace System.Windows.Controls
{
	/// <summary>
	/// Provides a view implementation for TextBoxBase
	/// </summary>
	internal class TextBoxView : FrameworkElement, ITextView, IServiceProvider
	{
		/// <summary>
		/// The host of the text box view that is using this object instance
		/// </summary>
		private readonly ITextBoxViewHost _host;

		/// <summary>
		/// The line metrics for the lines in the text box
		/// </summary>
		private List<LineRecord> _lineMetrics;

		/// <summary>
		/// Initializes a new instance of the TextBoxView class.
		/// </summary>
		/// <param name="host"></param>
		internal TextBoxView(ITextBoxViewHost host)
		{
			// Ensure the host is valid
			System.Diagnostics.Debug.Assert(host is Control, "The 'host' argument must be a control.");

			// Record the host
			_host = host;
		}

		/// <summary>
		/// Gets the text box that is hosting the view
		/// </summary>
		internal ITextBoxViewHost Host
		{
			get
			{
				return _host;
			}
		}

		/// <summary>
		/// Gets the element that renders the text.
		/// </summary>
		UIElement ITextView.RenderScope
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Returns true if both measure and arrange passes are clear,
		/// indicating the current view size and positions are up to date.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return !(NeverArranged || ArrangeDirty);
			}
		}

		/// <summary>
		/// Returns true if the view has no pending layout operations,
		/// and it's layout information is up to date.
		/// </summary>
		private bool IsLayoutValid
		{
			get
			{
				return !(NeverMeasured || MeasureDirty || NeverArranged || ArrangeDirty);
			}
		}

		/// <summary>
		/// Provides class handling for this control to draw the control
		/// </summary>
		/// <param name="rc">The structure to receive the rendering instructions</param>
		protected override void OnRender(RenderContext rc)
		{
			// Continue default behaviour
			base.OnRender(rc);
		}

		/// <summary>
		/// Returns an object that represents a service provided by
		/// the designated owner of the designated type.
		/// </summary>
		/// <param name="serviceType">The designated type of the object</param>
		/// <returns>An object that represents a service</returns>
		object IServiceProvider.GetService(Type serviceType)
		{
			object service = null;
			if (serviceType == typeof(ITextView))
			{
				service = this;
			}

			return service;
		}

		/// <summary>
		/// Provides the behaviour for the Measure pass of the Silverlight
		/// layout protocol.
		/// </summary>
		/// <param name="availableSize">The available size that the parent
		/// element can offer to the child elements.</param>
		/// <returns>The desired size of the TextBoxView, which in turn should
		/// influence how much space the parent is allocating for leaves and
		/// interior nodes</returns>
		protected override Size MeasureOverride(Size availableSize)
		{
			// Discard the last sweep's collection of line information
			if (_lineMetrics == null)
			{
				// The list is created lazily on the first measure and reused afterwards, so
				// GetLineIndexFromPoint and GetFormattedLine only see a non-null list after at
				// least one measure pass.
				_lineMetrics = new List<LineRecord>();
			}

			// Discard the last sweep's collection of line information
			_lineMetrics.Clear();

			// Measure the text
			Size ret;
			LineProperties lineProperties = new LineProperties();
			// A fresh LineProperties is used on every pass, so the wrap mode applied below is
			// whatever its constructor sets, not the host's own setting.
			ret = FullMeasureTick(availableSize.Width, lineProperties);

			return ret;
		}

		/// <summary>
		/// Performs a 'tick' of measuring the text box. A normal
		/// measure pass will cause numerous ticks while the desired size
		/// is being calculated.
		/// </summary>
		/// <param name="constraintWidth">The width of the space allocated for the textbox to render, which may be infinite</param>
		/// <param name="lineProperties">The properties to use as the basis for formatting incidental lines</param>
		/// <returns>The size desired by the textbox.</returns>
		private Size FullMeasureTick(double constraintWidth, LineProperties lineProperties)
		{
			TextBox asText = _host as TextBox;
			// Only a TextBox host can be measured here; any other ITextBoxViewHost, such as one
			// that is only a TextBoxBase, gets a zero size and leaves the line list empty.
			System.Diagnostics.Debug.Assert(asText != null, "Unable to determine control of '" + typeof(TextBoxView).Name + "' for FullMeasureTick().");
			if (asText == null)
			{
				return new Size(0.0, 0.0);
			}

			// Get the text from the host
			string inspectedText = asText.Text;

			// Determine if the text is empty
			if (string.IsNullOrEmpty(inspectedText))
			{
				// Do not render empty text
				return new Size(0.0, 0.0);
			}

			// Extract the text properties
			string fontFamily = asText.FontFamily;
			double fontSize = asText.FontSize;
			FontStyle fontStyle = asText.FontStyle;
			FontStretch fontStretch = asText.FontStretch;
			FontWeight fontWeight = asText.FontWeight;

			// Convert the font size to pixels
			float sizeInPixels = OpenFW.FtUtil.FtFontFace.PointToPixel96DPI((float)asText.FontSize);

			// Look up the font family in the provider's global registry of fonts
			OpenFW.FtUtil.FtFontFace context = OpenFW.FtUtil.FtFontProvider.Instance.GetFamily(asText.FontFamily, true);

			// An unknown font family is logged rather than thrown, and the view then measures as
			// zero size with no lines.
			if (context == null)
			{
				ConsoleMessageSink.WriteInfo(null, typeof(TextBoxView).Name + "::FullMeasureTick() Unable to determine font family '" + asText.FontFamily + "'.");

				// Do not render empty text
				return new Size(0.0, 0.0);
			}

			// Create a new Ft text string to render the text
			OpenFW.FtUtil.FtText asRenderedString = new OpenFW.FtUtil.FtText(context, inspectedText, sizeInPixels, asText.FontWeight.ToFtFontWeight(), OpenFW.FtUtil.GlyphVisualEffectsHelper.ToGlyphVisualEffects(asText.FontStyle != FontStyle.Normal, false, false, false), 0, 0, Color4.Black, false, false);

			// Adjust the rendering propterties of the text
			asRenderedString.OutlineThickness = 0;

			// Perform a Left-to-Right measurement
			asRenderedString.MeasureLtR();

			// Extract the 'status' cell from from the cache of rendered results
			System.Drawing.Point[] positions = asRenderedString.Positions;
			// Positions holds one entry per character plus a trailing end position, so the width
			// of the span [a, b) can always be read as positions[b] minus positions[a].
			if (inspectedText.Length + 1 != positions.Length)
			{
				throw new DataMisalignedException("The glyph position count should be one more than the glyph count.");
			}

			int curIndex = 0;
			int beginIndex = 0;
			// The loop stops one short of the array length, so curIndex only ever indexes real
			// characters and never the trailing end position.
			for (curIndex = 0; curIndex < positions.Length - 1; curIndex++)
			{
				// Only LF splits lines here; in CRLF text the CR stays inside the preceding line
				// and is counted in its glyph count and width.
				if (inspectedText.Substring(curIndex, 1) == "\n")
				{
					// If the current index is the same as the starting index,
					// record a blank line here; otherwise record the difference in lengths between the two, and then plan to jump over the newline character
					if (curIndex == beginIndex)
					{
						// Record the length of the line (not including LF character, which is not rendered onto the line),
						// the width of that line (calculated from the positions of the glyphs),
						// the line height (calculated from the height of the glyphs).
						// Also record the positions of the glyphs and the index of the starting glyph for this line.
						_lineMetrics.Add(new LineRecord(beginIndex, 0, 0.0, 0.0, positions));
					} else
					{
						// Record the length of the line (not including LF character, which is not rendered onto the line),
						// the width of that line (calculated from the positions of the glyphs),
						// the line height (calculated from the height of the glyphs).
						// Also record the positions of the glyphs and the index of the starting glyph for this line.
						_lineMetrics.Add(new LineRecord(beginIndex, curIndex - beginIndex, (positions[curIndex].X - positions[beginIndex].X)/64d, OpenFW.FtUtil.FtFontFace.CharacterSizeToLineSize(sizeInPixels), positions));
					}
					// The next line starts just after the newline, so two newlines in a row
					// produce a zero-width, zero-height record for the empty line between them.
					beginIndex = curIndex + 1;
					continue;
				}

				// Wrapping text off a container?
				if (lineProperties.TextWrapping != TextWrapping.NoWrap)
				{
					// Does this measure meet or exceed that of the container, and has the begin index moved beyond the current? (don't want to find the line size is greater than the container)
					if (((curIndex - 1) > beginIndex) && ((positions[curIndex].X - positions[beginIndex].X)/64d > constraintWidth))
					{
						// Record the length of the line (not including LF character, which is not rendered onto the line),
						// the width of that line (calculated from the positions of the glyphs),
						// the line height (calculated from the height of the glyphs).
						// Also record the positions of the glyphs and the index of the starting glyph for this line.
						_lineMetrics.Add(new LineRecord(beginIndex, (curIndex - 1) - beginIndex, (positions[curIndex - 1].X - positions[beginIndex].X)/64d, OpenFW.FtUtil.FtFontFace.CharacterSizeToLineSize(sizeInPixels), positions));
						// The new line restarts at curIndex - 1, one character before the glyph
						// that overflowed.
						beginIndex = curIndex - 1;
					}
					// In wrapping mode the loop moves straight on to the next character, so any
					// code placed after this block only runs when NoWrap is set.
					continue;
				}

				// Continue next character...
			}

			// Make sure the remainder of text was recorded onto the end line of the text (that is not a 'whitespace' line)
			if (curIndex > beginIndex && curIndex < positions.Length)
			{
				// Record the length of the line (not including LF character, which is not rendered onto the line),
				// the width of that line (calculated from the positions of the glyphs),
				// the line height (calculated from the height of the glyphs).
				// Also record the positions of the glyphs and the index of the starting glyph for this line.
				_lineMetrics.Add(new LineRecord(beginIndex, curIndex - beginIndex, (positions[curIndex].X - positions[beginIndex].X)/64d, OpenFW.FtUtil.FtFontFace.CharacterSizeToLineSize(sizeInPixels), positions));
			}

			// Calculate the max size of the line metrics
			
			// Load the size of the text into the output parameter
			Size ret = new Size(0.0, 0.0);
			// The desired size is the widest line by the sum of line heights.
			foreach (LineRecord cachedLine in _lineMetrics)
			{
				ret.Width = Math.Max(ret.Width, cachedLine.Width);
				ret.Height = ret.Height + cachedLine.Height;
			}

			return ret;
		}

		/// <summary>
		/// Returns a line index closest to the specified point in 
		/// the view space.
		/// 
		/// For Horizontal layout it returns closest vertical line index;
		/// for vertical layout it returns closest horizontal line index.
		/// </summary>
		/// <param name="inspect">A point denoting the vertical position
		/// for which to look a for a line.</param>
		/// <param name="snapToText">
		/// True indicates that the function returns a line closest to the
		/// specified position.
		/// False indicates that the function returns -1 if the position 
		/// is above the first line or below the last line.
		/// </param>
		/// <returns>line index</returns>
		private int GetLineIndexFromPoint(Point inspect, bool snapToText)
		{
			// Determine if there are no entries in the line metrics
			if (_lineMetrics.Count <= 0)
			{
				// This also covers empty text and a font that failed to load, because both leave
				// the line list empty.
				return -1;
			}

			// Extract the boundaries of the visible lines' window
			int firstLine;
			int lastLine;
			// GetVisibleLines always reports 0 and 0, so only the first record takes part in the
			// search below.
			GetVisibleLines(out firstLine, out lastLine);

			// Extract the line information from the first visible line
			LineProperties lineProperties = null;
			LineRecord cachedLine = GetFormattedLine(firstLine, out lineProperties);

			// Determine if the inspect point is above the visible lines
			if (inspect.Y < 0.0)
			{
				if (snapToText)
				{
					return firstLine;
				} else
				{
					return -1;
				}
			}

			// Find a line index such that its vertical position is closest 
			// to the specified vertical point.
			double totalHeight = 0.0;
			for (int index = firstLine; index <= lastLine; index++)
			{
				// Load the next visible line
				cachedLine = GetFormattedLine(index, out lineProperties);
				if (cachedLine == null)
				{
					continue;
				}

				// Increment the total height
				totalHeight = totalHeight + cachedLine.Height;

				// Determine if the calculaated total height meets or exceeds the inspection line
				if (inspect.Y <= totalHeight)
				{
					return index;
				}
			}

			// Determine the inspection line failed
			if (snapToText)
			{
				return lastLine;
			} else
			{
				return -1;
			}
		}

		/// <summary>
		/// Gets a ITextPointer closest to the specified distance in horizontal
		/// layout from the start of a line.
		/// </summary>
		/// <param name="lineIndex">The index of the line whose start the
		/// distance is calculated from.</param>
		/// <param name="x">Distance in horizontal layout</param>
		/// <returns>A TextPointer closest in horizontal layout to the
		/// specified distance from the start of the specified line.</returns>
		private ITextPointer GetTextPositionFromDistance(int lineIndex, double x)
		{
			// Locate the line record for the line index specified
			LineProperties lineProperties;
			LineRecord lineRecord = GetFormattedLine(lineIndex, out lineProperties);
			if (lineRecord == null)
			{
				return null;
			}

			// The highest glyph index of the text
			int maxIndex;
			// The search runs over this line's glyph positions within the positions array that
			// every LineRecord shares, so hitPos is an offset into the full text.
			int hitPos = lineRecord.GetTextPositionFromDistance(x, out maxIndex);

			// Determine what direction to iterate over the glyph positions
			LogicalDirection iterationDirection = (hitPos >= maxIndex) ? LogicalDirection.Forward : LogicalDirection.Backward;

			// Convert the hit position to a text pointer and return the result
			return _host.TextContainer.CreatePointerAtOffset(hitPos, iterationDirection);
		}

		/// <summary>
		/// Returns a line index closest to the specified point in the view space.
		/// For Horizontal layout it returns closest vertical line index;
		/// for Vertical layout it returns closest horizontal line index.
		/// </summary>
		/// <param name="inspect">A TextPointer denoting the vertical position
		/// for which to look for a closest line.</param>
		/// <param name="snapToText">
		/// True indicates that the function returns the line closest vertically
		/// to the specified position.
		/// False indicates that the function returns null if the position is
		/// above the first visible line or below the last visible line.
		/// </param>
		/// <returns>The closest (to the point) ITextPointer.</returns>
		ITextPointer ITextView.GetTextPositionFromPoint(Point inspect, bool snapToText)
		{
			Debug.Assert(IsLayoutValid);

			// Transform the inspection point to be brought into the document space
			inspect = this.TransformToDocumentSpace(inspect);

			// Locate the line for the specified point.
			int lineIndex = GetLineIndexFromPoint(inspect, snapToText);

			// Determine if the search for the line was unsucessfull
			if (lineIndex < 0)
			{
				return null;
			}

			// Determine if this is a TextBox or a PasswordBox
			TextBoxBase asTextBase = _host as TextBoxBase;
			if (asTextBase == null)
			{
				return null;
			}

			// The horizontal scroll offset is added so that x is measured in content space rather
			// than in the visible viewport.
			return GetTextPositionFromDistance(lineIndex, (asTextBase.ScrollViewer != null ? asTextBase.ScrollViewer.HorizontalOffset : 0.0) + inspect.X);
		}

		/// <summary>
		/// Gets the line indices of the range of visible text in the viewport.
		/// The last line is not fully visible if lastLineOnly is true.
		/// </summary>
		/// <param name="firstLineIndex"></param>
		/// <param name="lastLineIndex"></param>
		public void GetVisibleLines(out int firstLineIndex, out int lastLineIndex)
		{
			firstLineIndex = 0;
			lastLineIndex = 0;
		}

		/// <summary>
		/// Gets a formatted line for the given line position. The caller is
		/// responsible for calling dispose on the mapping position passsed in.
		/// </summary>
		/// <param name="lineIndex">line for which we need the formatted line</param>
		/// <param name="lineProperties">line properties</param>
		/// <returns>line object or null if position is invalid</returns>
		public LineRecord GetFormattedLine(int lineIndex, out LineProperties lineProperties)
		{
			lineProperties = new LineProperties();

			// An index outside the recorded lines gives null rather than throwing, and callers
			// skip or return null on that.
			return (lineIndex >= 0) && (lineIndex < _lineMetrics.Count) ? _lineMetrics[lineIndex] : null;
		}

		/// <summary>
		/// Transforms a point given in the view's coordinate system
		/// to the corresponding logical point in the flow document.
		/// </summary>
		/// <param name="inspect">A point in a view coordinate system</param>
		/// <returns>The corresponding document space point.</returns>
		private Point TransformToDocumentSpace(Point inspect)
		{
			// This is an identity mapping: the view point is used unchanged as the document point.
			return inspect;
		}

		/// <summary>
		/// Describes a line of text.
		/// </summary>
		internal class LineRecord
		{
			/// <summary>
			/// Backing field for the glyph start index property
			/// </summary>
			private int _glyphStartIndex;

			/// <summary>
			/// Backing field for the glyph count property
			/// </summary>
			private int _glyphCount;

			/// <summary>
			/// Backing field for the width property
			/// </summary>
			private double _width;

			/// <summary>
			/// Backing field for the height property
			/// </summary>
			private double _height;

			/// <summary>
			/// Backing field for the glyph positions (26.6 format) property
			/// </summary>
			private System.Drawing.Point[] _glyphPositions26Dot6;

			/// <summary>
			/// Provides the main constructor for this class
			/// </summary>
			/// <param name="glyphStartIndex">The index into the first glyph that is located on the rendered line</param>
			/// <param name="glyphCount">The index in the string of characters to stop rendering on this line</param>
			/// <param name="width">The width of the line that contains the text that can be written into _renderedString backing glyph rendering canvas</param>
			/// <param name="height">The height of the line that contains the text that can be written into _renderedString backing glyph rendering canvas</param>
			/// <param name="glyphPositions26Dot6">The positions of the text glyphs</param>
			public LineRecord(int glyphStartIndex, int glyphCount, double width, double height, System.Drawing.Point[] glyphPositions26Dot6)
			{
				GlyphStartIndex = glyphStartIndex;
				GlyphCount = glyphCount;
				Width = width;
				Height = height;
				GlyphPositions26Dot6 = glyphPositions26Dot6;
			}

			/// <summary>
			/// Gets the first glyph index that is rendered in this line.
			/// </summary>
			public int GlyphStartIndex
			{
				get
				{
					return _glyphStartIndex;
				}
				private set
				{
					_glyphStartIndex = value;
				}
			}

			/// <summary>
			/// Gets the count of glyphs to skip when rendering the rows after.
			/// </summary>
			public int GlyphCount
			{
				get
				{
					return _glyphCount;
				}
				private set
				{
					_glyphCount = value;
				}
			}

			/// <summary>
			/// Gets or sets the width of this line.
			/// </summary>
			public double Width
			{
				get
				{
					return _width;
				}
				set
				{
					_width = value;
				}
			}

			/// <summary>
			/// Gets or sets the height of this line.
			/// </summary>
			public double Height
			{
				get
				{
					return _height;
				}
				set
				{
					_height = value;
				}
			}

			/// <summary>
			/// Gets the positions of the individual glyphs that make up the rendered text (in 26.6 F format).
			/// </summary>
			public System.Drawing.Point[] GlyphPositions26Dot6
			{
				get
				{
					return _glyphPositions26Dot6;
				}
				private set
				{
					_glyphPositions26Dot6 = value;
				}
			}

			/// <summary>
			/// Gets the position closest to specified distance in horizontal
			/// layout from the beginning of a line.
			/// </summary>
			/// <param name="x">Distance from the beginning of the line in
			/// the horizontal layout.</param>
			/// <param name="maxIndex">The highest glyph index in the line</param>
			/// <returns>The number of the character in the line which is
			/// closest to the given distance from the beginning of the line in
			/// the horizontal layout.</returns>
			public int GetTextPositionFromDistance(double x, out int maxIndex)
			{
				// Ensure there are valid glyphs
				maxIndex = 0;
				// -1 signals that no glyph positions are available, and maxIndex then stays 0.
				if ((GlyphPositions26Dot6 == null) || (GlyphPositions26Dot6.Length == 0))
				{
					return -1;
				}

				// Calculate the max length of the glyph index
				maxIndex = GlyphPositions26Dot6.Length - 1;

				// Execute a linear search in a O(N) seconds to locate the closest glyph position
				for (int index = GlyphStartIndex; index <= GlyphStartIndex + GlyphCount; index++)
				{
					// This returns the glyph before the first position at or beyond x. For
					// example, with pixel positions 0, 10 and 20 and x = 15, the loop stops at
					// index 2 and returns 1. An x of 0 or less returns the line's start.
					if (((double)(GlyphPositions26Dot6[index].X - GlyphPositions26Dot6[GlyphStartIndex].X)/64.0) >= x)
					{
						return Math.Max(GlyphStartIndex, index - 1);
					}
				}

				// Return the last position as the closest hit
				return GlyphStartIndex + GlyphCount;
			}
		}
	}
}
