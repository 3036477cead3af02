/*
 * A text editing control that keeps its Text dependency property in step with an internal
 * plain-text container and paints itself by recording OpenGL commands. Setting Text runs a change
 * callback that replaces the container's whole content and puts the caret back at the start, with
 * a flag and a pending value guarding against nested change callbacks. OnRender measures the
 * TextBoxView, builds one FtText per visible formatted line, scrolls horizontally to keep the
 * caret in view, then pushes selection quads, an I-beam caret and the clipped text into
 * _drawingContent, which OnShade later replays. MeasureOverride and OnRender subtract the same
 * border, padding and two fixed margins of 2 from the control bounds. The DEBUG define keeps the
 * Debug.Assert calls in this file compiled in.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Documents;
using System.Windows.Media;
using MS.Internal;
using MS.Internal.Text;
using OpenFW.FtUtil;
using OpenFW.GlUtil;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using X11.Diagnostics;

namespace System.Windows.Controls
{
    /// <summary>
    /// Text box control
    /// </summary>
    public class TextBox : TextBoxBase, ITextBoxViewHost
    {
        #region Data

        /// <summary>
        /// Text Dependency Property
        /// </summary>
        public static readonly DependencyProperty TextProperty;

        /// <summary>
        /// Style border specification
        /// </summary>
        protected Style                     _defaultBorderStyle = null;

        /// <summary>
        /// Text Alignment Dependency Property
        /// </summary>
        public static readonly DependencyProperty TextAlignmentProperty;

        /// <summary>
        /// True while inside the TextContentChange event.  This guards
        /// against recursion which are the result of synchronization handling
        /// with the text container.
        /// </summary>
        private bool _isInsideTextContentChange = false;

        /// <summary>
        /// Currently set value for a pending text content change.  We store it
        /// so that we can compare its changes and prevent re-entrance of this
        /// event.
        /// </summary>
        private object _newTextValue = DependencyProperty.UnsetValue;

        /// <summary>
        /// Callback that's called when the text property changes.
        /// </summary>
        static private PropertyChangedCallback  _onTextChanged;
        /// <summary>
        /// Like _onTextChanged, these delegates are created in the static constructor before the
        /// properties that use them are registered; _coerceText turns null into the empty string.
        /// </summary>
        static private CoerceValueCallback    _coerceText;
        static private PropertyChangedCallback _onTextAlignmentChanged;

        #endregion Data


        #region Constructors

        /// <summary>
        /// Static constructor allowing for type override meta data
        /// </summary>
        static TextBox()
        {
            // The callbacks have to exist before the metadata below is built, because the metadata
            // is given the delegate values when it is constructed.
            _onTextChanged = new PropertyChangedCallback(OnTextPropertyChanged);

            _coerceText = new CoerceValueCallback(CoerceText);

            // Text defaults to the empty string, triggers a re-render when it changes and binds
            // two-way by default, with CoerceText mapping a null value to the empty string.
            FrameworkPropertyMetadata textMetadata =
                    new FrameworkPropertyMetadata(
                         string.Empty, // Default value of this property.
                         FrameworkPropertyMetadataOptions.AffectsRender |
                         FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                         _onTextChanged,
                         _coerceText,
                         true     // Animatable
                    );

            TextProperty = DependencyProperty.Register(
                                              "Text",
                                              typeof(string),
                                              typeof(TextBox),
                                              textMetadata,
                                              null);

            // An alignment change only needs a redraw, so the shared FrameworkElement invalidation
            // handler is used instead of a TextBox-specific callback.
            _onTextAlignmentChanged = new PropertyChangedCallback(FrameworkElement.InvalidateVisualAfterPropertyChanged);

            // TextAlignment defaults to Left, which OnRender treats as no horizontal shift; unlike
            // Text it is registered as not animatable.
            FrameworkPropertyMetadata textAlignmentMetadata =
                    new FrameworkPropertyMetadata(
                         TextAlignment.Left, // Default value of this property.
                         FrameworkPropertyMetadataOptions.AffectsRender |
                         FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                         _onTextAlignmentChanged,
                         null,
                         false     // Animatable
                    );

            TextAlignmentProperty = DependencyProperty.Register(
                                              "TextAlignment",
                                              typeof(TextAlignment),
                                              typeof(TextBox),
                                              textAlignmentMetadata,
                                              null);
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public TextBox()
            : base()
        {
            // Each instance gets its own default border style with thickness 2.0 and an opaque
            // light grey brush; UpdateStyle reapplies these setters whenever the Style is set back
            // to null.
            _defaultBorderStyle = new Style(typeof(TextBox), null, new Setter[]
                                            {
                                                new Setter(Control.BorderThicknessProperty, new Thickness(2.0)),
                                                new Setter(Control.BorderBrushProperty,     new SolidColorBrush(Color.FromArgb(255, 204, 204, 204)))
                                            });

            // The container is created in plain-text mode with this control as its owner, and undo
            // is enabled on it before InitializeTextContainer is called with it.
            TextContainer tc = new TextContainer(this, true);  // Plain Text!

            tc.EnableUndo(tc.Parent);

            InitializeTextContainer(tc);
        }

        #endregion Constructors


        #region Public Properties

        /// <summary>
        /// Text property
        /// </summary>
        [Browsable(true)]
        [Bindable(true)]
        [BindsTwoWayByDefault(true)]
        [Category("Data")]
        [Description("Get or set the text to display.")]
        public string  Text
        {
            // Calls ToString on the stored value, which relies on the coerce callback having
            // replaced null with the empty string.
            get { return GetValue(TextProperty).ToString(); }
            set
            {
                // SetValue goes through CoerceText and the change callback, which rewrites the
                // text container; InvalidateVisual then asks for a repaint.
                SetValue(TextProperty, value);
                
                InvalidateVisual();
            }
        }

        /// <summary>
        /// TextAlignment property
        /// </summary>
        [Browsable(true)]
        [Bindable(true)]
        [BindsTwoWayByDefault(true)]
        [Category("Appearance")]
        [Description("Get or set the text to display.")]
        public TextAlignment TextAlignment
        {
            get { return (TextAlignment)GetValue(TextAlignmentProperty); }
            set
            {
                // The explicit InvalidateVisual asks for a repaint on top of the AffectsRender
                // option and change callback registered for this property.
                SetValue(TextAlignmentProperty, value);

                InvalidateVisual();
            }
        }

        /// <summary>
        /// Exposes the inherited TextContainer only through ITextBoxViewHost, as an explicit
        /// interface implementation.
        /// </summary>
        ITextContainer ITextBoxViewHost.TextContainer
        {
            get { return TextContainer; }
        }



        #endregion Public Properties


        #region Public Methods/Members

        /// <summary>
        /// Describes the content of a Visual.
        /// </summary>
        /// <param name="rc">RenderContext.</param>
        protected override void  OnRender(RenderContext rc)
        {
            // The base pass runs first. The early return for a zero width or height skips all
            // text, selection and caret output, including the caret drawn for empty text.
            base.OnRender(rc);

            if (rc.Bounds.Width == 0 || rc.Bounds.Height == 0)
                return;

            //
            // This methods renders the displayable text. It uses the FtText class
            // for rendering the text as texture, as well as the TextBoxView class
            // for determining the text to display and to format it (if the text
            // overflows the visible area).
            //
            // If the 'Text' property contains an empty string, only the caret is
            // rendered (aside from the background and border of the control).
            //

            Thickness      padding         = Padding;
            Thickness      borderThickness = BorderThickness;

            // These are local copies of the font and colour properties, so the IsEnabled trigger
            // below can replace any of them for this frame without changing the properties
            // themselves.
            Brush          foregroundBrush = Foreground;
            string         fontFamily      = FontFamily;
            double         fontSize        = FontSize;
            FontStyle      fontStyle       = this.FontStyle;
            FontStretch    fontStretch     = this.FontStretch;
            FontWeight     fontWeight      = this.FontWeight;
            TextAlignment  textAlign       = this.TextAlignment;

            FrameworkElement templatedParent = TemplatedParent as FrameworkElement;
            // Inside a template, the control counts as enabled only when both it and its templated
            // parent are enabled.
            bool             isEnabled       = false;

            if (templatedParent != null)
            {
                isEnabled = templatedParent.IsEnabled && IsEnabled;
            }
            else
            {
                isEnabled = IsEnabled;
            }

            // The IsEnabled trigger is looked up on the templated parent when there is one, and
            // otherwise on this control.
            Trigger trigger = null;

            if (templatedParent != null)
            {
                trigger = templatedParent.FindTrigger("IsEnabled") as Trigger;
            }
            else
            {
                trigger = FindTrigger("IsEnabled") as Trigger;
            }

            // The trigger's setters apply only when its Value matches the effective enabled state.
            // For example, a trigger with Value false takes effect when the control or its
            // templated parent is disabled. The cast requires Value to be a boxed bool.
            if (trigger != null && (bool)(trigger.Value) == isEnabled)
            {
                OnRenderForegroundHelper(trigger, ref foregroundBrush, ref fontFamily, ref fontSize, ref fontStyle, ref fontStretch, ref fontWeight, ref textAlign);
            }
            
            //
            // Text area corresponds to the size of the overall control, and (besides
            // the border and padding, which will simply be 'left over' on the sides)
            // just needs to be wide enough to display the whole text at once (at its
            // preferred line height)...
            //

            Size       textAreaSize = new Size(Math.Max(0, rc.Bounds.Width  - (borderThickness.Width  + (padding.Width  + 2 /* extra padding */ + 2 /* document padding */))),
                                               Math.Max(0, rc.Bounds.Height - (borderThickness.Height + (padding.Height + 2 /* extra padding */ + 2 /* document padding */))));

            // The text area is the bounds minus border, padding and two extra margins of 2,
            // clamped at zero. Its origin moves right and down by the left or top border, padding
            // and one margin of 2. For example, bounds 200 wide at Left 0, with
            // borderThickness.Width 2 (Left 1) and padding.Width 4 (Left 2), give a width of 200 -
            // (2 + 4 + 2 + 2) = 190 starting at 0 + 1 + 2 + 2 = 5.
            Rect       textArea     = new Rect(rc.Bounds.Left    + borderThickness.Left + padding.Left + 2 /* extra padding */,
                                               rc.Bounds.Top     + borderThickness.Top  + padding.Top  + 2 /* extra padding */,
                                                  textAreaSize.Width,
                                                  textAreaSize.Height);

            //
            // Make sure view properties are up-to-date...
            //

            TextBoxView view = RenderScope as TextBoxView;

            // RenderScope is expected to be the TextBoxView from CreateRenderScope. Without it,
            // non-empty text draws nothing, while the empty-text caret path still runs.
            Debug.Assert(view != null, "Unable to determine view of '" + typeof(TextBox).Name + "' for OnRender().");

            // Measuring with the current text area here means GetVisibleLines and GetFormattedLine
            // below work from the size used for drawing.
            if (view != null)
                view.Measure(textAreaSize);

            if (ScrollViewer != null)
                ScrollViewer.UpdateRender();
            
            // ...and render the view...

            string theText     = this.Text;
            // The FontSize value is converted to pixels at 96 DPI. This pixel size drives the
            // glyph size, the right-hand reserve in maxDeltaX and the caret height.
            float  fontSizeInPx = FtFontFace.PointToPixel96DPI((float)fontSize);

            // A null or empty Text takes the else branch, which draws only the caret.
            if (!String.IsNullOrEmpty(theText))
            {
                SolidColorBrush solidColorBrush = foregroundBrush as SolidColorBrush;

                // Only a solid brush supplies a text colour; any other brush type, or null, falls
                // back to the system window text colour, but only the null case is logged.
                System.Windows.Media.Color foreColor = (solidColorBrush != null) ? solidColorBrush.Color : SystemColors.WindowTextColor;

                if (foregroundBrush == null)
                    ConsoleMessageSink.WriteInfo(null, typeof(TextBox).Name + "::OnRender() Unable to determine text color from foreground brush. Fall back to 'SystemColors.WindowTextColor'.");

                //
                // Determine font face...
                //

                FtFontFace family = FtFontProvider.Instance.GetFamily(fontFamily, /* useDefaultFontAsFallback: */ true);

                // A default-font fallback is requested. If family is still null, the message is
                // logged and no text, selection or caret is drawn for this frame.
                if (family == null)
                    ConsoleMessageSink.WriteInfo(null, typeof(TextBlock).Name + "::OnRender() Unable to determine font family '" + fontFamily + "'.");

                //
                // And finally render it...
                //

                if (family != null && view != null)
                {
                    // Holds one entry per visible line at index i - firstVisibleLine. A null entry
                    // stands for a line the view returned no record for, so the second pass stays
                    // aligned with line numbers.
                    List<Tuple<TextBoxView.LineRecord, FtText, GlStringToTextureMapping>> renderedText = new List<Tuple<TextBoxView.LineRecord, FtText, GlStringToTextureMapping>>();

                    // Both ends of the selection are symbol offsets into the whole text; the
                    // moving end is where the caret is drawn.
                    int selectionAnchorPosition = TextEditor.Selection.AnchorPosition.GetSymbolOffset();
                    int caretPosition           = TextEditor.Selection.MovingPosition.GetSymbolOffset();

                    // This is the vertical start of the first line's text. It advances by each
                    // formatted line's height as lines are laid out.
                    double lineDeltaY = textArea.Top + 1.49 /* rounding-up micro-adjustment */;
                    // This is the usable width for text, keeping one font size of the area free on
                    // the right; it limits alignment, caret scrolling and the clipped glyph range.
                    double maxDeltaX  = textAreaSize.Width - fontSizeInPx;

                    int firstVisibleLine;
                    int lastVisibleLine;

                    // The first pass lays out every visible line and adjusts the horizontal scroll
                    // offset for the caret; nothing is pushed for drawing until the second pass.
                    view.GetVisibleLines(out firstVisibleLine, out lastVisibleLine);

                    for (int i = firstVisibleLine; i <= lastVisibleLine; i++)
                    {
                        System.Drawing.Point[] positions = null;
                        GlStringToTextureMapping clippingContent = null;
                        LineProperties lineProperties;
                        FtText ftText = null;

                        TextBoxView.LineRecord formattedLine = view.GetFormattedLine(i, out lineProperties);

                        if (formattedLine == null)
                        {
                            renderedText.Add(null);

                            continue;
                        }

                        // Each line's FtText is built from the whole text, not just the line's
                        // glyphs, so its Positions array uses the same offsets as caretPosition
                        // and the selection ends. Italic rendering is requested for any style
                        // other than Normal.
                        ftText = new FtText(family, theText, fontSizeInPx, fontWeight.ToFtFontWeight(), GlyphVisualEffectsHelper.ToGlyphVisualEffects(fontStyle != FontStyle.Normal, false, false, false), (int)(textArea.Left + 0.49 /* rounding-up micro-adjustment */), (int)lineDeltaY, foreColor.Color4, false, false);
                        ftText.OutlineThickness = 0;
                        // Center and Right move the text by all or half of the width that it
                        // leaves free within maxDeltaX.
                        if (textAlign == TextAlignment.Center || textAlign == TextAlignment.Right)
                        {
                            // Center and Right shift the line start by half or all of the room
                            // left within maxDeltaX, never by a negative amount. For example, a
                            // maxDeltaX of 178 and a measured width of 100 leave 78, so Center
                            // starts 39 and Right 78 units right of textArea.Left.
                            double freeWidth = Math.Max(0.0, maxDeltaX - ftText.MeasureLtR().X);
                            ftText.StartX = (int)(textArea.Left + ((textAlign == TextAlignment.Center) ? (freeWidth / 2.0) : freeWidth) + 0.49);
                        }
                        // RenderLtR produces the texture mapping that the second pass clips and
                        // pushes.
                        clippingContent = ftText.RenderLtR();

                        renderedText.Add(new Tuple<TextBoxView.LineRecord, FtText, GlStringToTextureMapping>(formattedLine, ftText, clippingContent));

                        lineDeltaY += formattedLine.Height;

                        positions = ftText.Positions;

                        // Determine the last visible position within the line...

                        int lastVisibleIndexWithinLine = formattedLine.GlyphStartIndex + formattedLine.GlyphCount + ((i == lastVisibleLine) ? 1 : 0);

                        // Check if caret/cursor position is visible and adjust horizontal position if necessary...

                        bool caretPositionIsVisible = formattedLine.GlyphStartIndex <= caretPosition && caretPosition < lastVisibleIndexWithinLine;

                        // The caret counts as visible when its offset lies in [GlyphStartIndex,
                        // GlyphStartIndex + GlyphCount), widened by one on the last visible line
                        // so a caret after the final character still qualifies. For example, a
                        // last line starting at 10 with 5 glyphs accepts offsets 10 to 15.
                        if (caretPositionIsVisible)
                        {
                            // fromLeftMost becomes the first glyph index from which the caret lies
                            // within maxDeltaX. It stays 0 when the text up to the caret already
                            // fits or the caret offset is outside the Positions array.
                            int fromLeftMost = 0;

                            if (caretPosition >= 0 && caretPosition < positions.Length)
                            {
                                // Positions are divided by 64.0 before being compared with the
                                // widths used here; the width is measured from the first glyph of
                                // the text to the caret.
                                double textRenderWidth = (positions[caretPosition].X / 64.0) - (positions[0].X / 64.0);

                                if (textRenderWidth > maxDeltaX)
                                {
                                    // For example, with glyphs 10 apart, the caret at index 30
                                    // (300 from glyph 0) and a maxDeltaX of 178, indices 0 to 12
                                    // are still more than 178 away and index 13 is 170 away, so
                                    // the loop ends with fromLeftMost 13.
                                    for (int j = 0; j < positions.Length; j++)
                                    {
                                        double textRenderWidthForNextIndex = (positions[caretPosition].X / 64.0) - (positions[j].X / 64.0);

                                        if (textRenderWidthForNextIndex <= maxDeltaX)
                                            break;

                                        fromLeftMost++;
                                    }
                                }
                            }

                            // Check if caret move is to the left of visible area...

                            double deltaLeft = 0.0;
                            double deltaRight = 0.0;

                            // deltaLeft is the x of glyph fromLeftMost, the offset at which the
                            // caret is still within maxDeltaX of the left edge. deltaRight is the
                            // x of the glyph three before the caret, counted from the line start,
                            // so scrolling back leaves about three glyphs visible left of the
                            // caret.
                            deltaLeft = (positions[fromLeftMost].X - positions[0].X) / 64.0;

                            int fromLineBegin = caretPosition - formattedLine.GlyphStartIndex;

                            // With fewer than three glyphs before the caret on this line, the
                            // lower bound is offset 0.
                            if (fromLineBegin >= 3)
                                deltaRight = (positions[fromLineBegin - 3].X - positions[0].X) / 64.0;
                            else
                                deltaRight = 0.0;

                            // The offset is raised to deltaLeft when it is below it, then lowered
                            // to deltaRight when it is above it. Both checks run, so if deltaRight
                            // is less than deltaLeft the second assignment is the one that stays.
                            if (ScrollViewer != null && ScrollViewer.HorizontalOffset < deltaLeft)
                            {
                                ScrollViewer.ScrollToHorizontalOffset(deltaLeft);
                            }

                            // Check if caret move is to the right of visible area...

                            if (ScrollViewer != null && ScrollViewer.HorizontalOffset > deltaRight)
                            {
                                ScrollViewer.ScrollToHorizontalOffset(deltaRight);
                            }
                        }
                    }

                    //
                    // Render selections...
                    // Render the clipped text line by line...
                    //

                    for (int i = firstVisibleLine; i <= lastVisibleLine; i++)
                    {
                        // The second pass draws each line's selection, caret and text in that
                        // order, clipped with the horizontal offset the first pass left in the
                        // scroll viewer.
                        Tuple<TextBoxView.LineRecord, FtText, GlStringToTextureMapping> renderedLine = renderedText[i - firstVisibleLine];

                        if (renderedLine == null)
                            continue;

                        double         horizontalOffset = (ScrollViewer != null) ? ScrollViewer.HorizontalOffset : 0.0;
                        
                        TextBoxView.LineRecord formattedLine    = renderedLine.Item1;
                        FtText                  ftText           = renderedLine.Item2;
                        GlStringToTextureMapping   clippingContent  = renderedLine.Item3;

                        System.Drawing.Point[] positions = ftText.Positions;

                        if (formattedLine != null)
                        {
                            //
                            // Determine X bounds of visible area...
                            //

                            int minX = 0;

                            // minX is the first glyph whose x, relative to glyph 0, is not left of
                            // the scroll offset. For example, with glyphs 10 apart and an offset
                            // of 25, glyphs 0 to 2 (x 0, 10, 20) are skipped, so minX is 3.
                            for (int p = 0; p < positions.Length; p++)
                            {
                                if (((positions[p].X - positions[0].X) / 64.0) < horizontalOffset)
                                {
                                    minX = p + 1;
                                }
                                else
                                    break;
                            }

                            int maxX = positions.Length - 1;

                            // maxX starts at the last position and moves left until the span from
                            // minX fits in maxDeltaX, but never below minX. With glyphs 10 apart,
                            // minX 0, a maxDeltaX of 50 and ten positions, maxX drops from 9 (span
                            // 90) to 5 (span 50). The texture is then clipped to glyphs minX..maxX
                            // at the rounded scroll offset.
                            while (minX < maxX)
                            {
                                if ((((positions[maxX].X - positions[minX].X) / 64.0)) > maxDeltaX)
                                {
                                    maxX--;
                                }
                                else
                                    break;
                            }

                            //
                            // Setup clipping...
                            //

                            clippingContent.SetClipping((int)(horizontalOffset + 0.49), (int)0, minX, maxX);

                            //
                            // Render the selection (if contained in the selection)...
                            //

                            bool isSelectionPositionValid = selectionAnchorPosition >= 0 && caretPosition >= 0 && selectionAnchorPosition <= theText.Length && caretPosition <= theText.Length;

                            // The two selection ends are ordered so that startIndex is at most
                            // endIndex, whichever direction the selection was made in.
                            int startIndex = (selectionAnchorPosition <= caretPosition) ? selectionAnchorPosition : caretPosition;
                            int endIndex   = (selectionAnchorPosition <= caretPosition) ? caretPosition : selectionAnchorPosition;

                            bool isSelectionOverlapping = startIndex <= formattedLine.GlyphStartIndex + formattedLine.GlyphCount && endIndex >= formattedLine.GlyphStartIndex;

                            // Nothing is drawn for an empty selection (anchor equal to caret), for
                            // offsets outside 0 to the text length, or when the selection misses
                            // this line. The overlap bounds are inclusive, so a selection ending
                            // exactly at a line's first offset still counts.
                            if (selectionAnchorPosition != caretPosition && isSelectionPositionValid && isSelectionOverlapping)
                            {
                                // The selection is converted to indices relative to the line and
                                // clamped to 0..GlyphCount. For example, a line starting at 10
                                // with 20 glyphs and a selection of 5..15 gives 0..5.
                                int instersectStartIndex = Math.Max(0, Math.Min(formattedLine.GlyphCount, startIndex - formattedLine.GlyphStartIndex));
                                int instersectEndIndex   = Math.Max(0, Math.Min(formattedLine.GlyphCount, endIndex   - formattedLine.GlyphStartIndex));

                                SolidColorBrush selectionBrush = SelectionBrush as SolidColorBrush;

                                if (selectionBrush == null)
                                {
                                    ConsoleMessageSink.WriteInfo(null, typeof(TextBox).Name + "::OnRender() Unable to determine selection background color from selection brush. Fall back to 'SystemColors.HighlightColor'.");

                                    // A non-solid selection brush is treated like a missing one
                                    // and replaced by the default selection brush from
                                    // TextBoxBase.
                                    selectionBrush = TextBoxBase.GetDefaultSelectionBrush() as SolidColorBrush;
                                }

                                System.Windows.Media.Color selectionBackgroundColor = selectionBrush.Color;

                                // The corners come from glyph positions minus the scroll offset.
                                // Each x is then pulled to the minX or maxX glyph when its end
                                // falls outside the clipped range, so the highlight stays over the
                                // visible glyphs.
                                Point tl = new Point(positions[instersectStartIndex].X / 64.0 - horizontalOffset, positions[instersectStartIndex].Y / 64.0);
                                Point br = new Point(positions[instersectEndIndex].X   / 64.0 - horizontalOffset, positions[instersectEndIndex].Y   / 64.0);

                                if (instersectStartIndex < minX)
                                    tl.X = positions[minX].X / 64.0 - horizontalOffset;

                                if (instersectEndIndex < minX)
                                    br.X = positions[minX].X / 64.0 - horizontalOffset;

                                if (instersectStartIndex > maxX)
                                    tl.X = positions[maxX].X / 64.0 - horizontalOffset;

                                if (instersectEndIndex > maxX)
                                    br.X = positions[maxX].X / 64.0 - horizontalOffset;

                                // The quad is one unit wider than the selected span and reaches
                                // ftText.Size plus 2 below the bottom corner's y.
                                _drawingContent.Push(new GlCmdBegin(PrimitiveType.Quads));
                                _drawingContent.Push(new GlCmdColor4b(selectionBackgroundColor.R, selectionBackgroundColor.G, selectionBackgroundColor.B, selectionBackgroundColor.A));

                                _drawingContent.Push(new GlCmdVertex2d(tl.X,     tl.Y));
                                _drawingContent.Push(new GlCmdVertex2d(tl.X,     br.Y + ftText.Size + 2.0));
                                _drawingContent.Push(new GlCmdVertex2d(br.X + 1, br.Y + ftText.Size + 2.0));
                                _drawingContent.Push(new GlCmdVertex2d(br.X + 1, tl.Y));

                                _drawingContent.Push(new GlCmdEnd());
                            }

                            //
                            // Render the caret (if contained in the line)...
                            //

                            if (caretPosition >= formattedLine.GlyphStartIndex && caretPosition <= formattedLine.GlyphStartIndex + formattedLine.GlyphCount)
                            {
                                // The caret is drawn on every line whose offset range, including
                                // the end offset, contains it; caretPosition indexes Positions
                                // directly.
                                SolidColorBrush caretBrush = CaretBrush as SolidColorBrush;

                                if (caretBrush == null)
                                    ConsoleMessageSink.WriteInfo(null, typeof(TextBox).Name + "::OnRender() Unable to determine caret color from caret brush. Fall back to 'SystemColors.WindowTextColor'.");

                                System.Windows.Media.Color caretColor = (caretBrush != null) ? caretBrush.Color : SystemColors.WindowTextColor;

                                Point location = new Point(positions[caretPosition].X / 64.0 - horizontalOffset, positions[caretPosition].Y / 64.0);

                                // The caret commands are pushed after the selection and before the
                                // text texture, and are replayed in that order.
                                AddCaretGeometry(_drawingContent, caretColor, location, fontSizeInPx);
                            }

                            //
                            // Finally draw the text (might be partially clipped, i.e. only
                            // render the visible area, e.g. if the text overflows the
                            // visible area of the text editor).
                            //

                            _drawingContent.Push(clippingContent);

                            lineDeltaY += formattedLine.Height;
                        }
                    }
                }
            }
            else // No text to draw, only draw caret if necessary
            {
                //
                // Render the caret...
                //

                SolidColorBrush caretBrush = CaretBrush as SolidColorBrush;

                if (caretBrush == null)
                    ConsoleMessageSink.WriteInfo(null, typeof(TextBox).Name + "::OnRender() Unable to determine caret color from caret brush. Fall back to 'SystemColors.WindowTextColor'.");

                System.Windows.Media.Color caretColor = (caretBrush != null) ? caretBrush.Color : SystemColors.WindowTextColor;

                // With no text, the caret sits at the top-left corner of the text area, regardless
                // of alignment or scroll offset.
                Point location = new Point(textArea.Left, textArea.Top);

                AddCaretGeometry(_drawingContent, caretColor, location, fontSizeInPx);
            }
        }

        /// <summary>
        /// Pushes an I-beam made of three line segments: a bar 3 wide at the top, a vertical stroke
        /// fontSizeInPx + 2 tall, and a matching bar at the bottom, all in the given colour. The
        /// commands take effect only when the drawing content is replayed.
        /// </summary>
        private static void AddCaretGeometry(IDrawingContent drawingContent, System.Windows.Media.Color color, Point point, float fontSizeInPx)
        {
            drawingContent.Push(new GlCmdBegin(PrimitiveType.Lines));
            drawingContent.Push(new GlCmdColor4b(color.R, color.G, color.B, color.A));

            drawingContent.Push(new GlCmdVertex2d(point.X - 1, point.Y));
            drawingContent.Push(new GlCmdVertex2d(point.X + 2, point.Y));

            drawingContent.Push(new GlCmdVertex2d(point.X, point.Y));
            drawingContent.Push(new GlCmdVertex2d(point.X, point.Y + fontSizeInPx + 2.0));

            drawingContent.Push(new GlCmdVertex2d(point.X - 1, point.Y + fontSizeInPx + 2.0));
            drawingContent.Push(new GlCmdVertex2d(point.X + 2, point.Y + fontSizeInPx + 2.0));

            drawingContent.Push(new GlCmdEnd());
        }

        /// <summary>
        /// Called when this element should render its contents.
        /// </summary>
        /// <param name="dc">DrawingContext.</param>
        protected override void  OnShade(DrawingContext dc)
        {
            // Replays the GL commands recorded by OnRender. When nothing has been recorded, the
            // control draws nothing of its own, but the scroll viewer still shades afterwards.
            if (_drawingContent != null)
            {
                _drawingContent.Play();
            }

            if (ScrollViewer != null)
                ScrollViewer.UpdateShade();
        }

        /// <summary>
        /// Provides the behavior for the Measure pass of the layout system.
        /// </summary>
        /// <param name="availableSize">The available size that has been given to this instance by its parent.</param>
        /// <returns>The size that this instance requests to use in the arragnement process.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            //
            // Derive the required area for the editor template (availableSize + borders etc.)
            //

            Thickness padding         = Padding;
            Thickness borderThickness = BorderThickness;

            // The view is given the available size minus the same border, padding and margins that
            // OnRender subtracts. Negative infinity is passed through unchanged instead of being
            // clamped to 0.
            Size availableSizeForView = new Size(double.IsNegativeInfinity(availableSize.Width)  ? availableSize.Width  : Math.Max(0, availableSize.Width  - (borderThickness.Width  + (padding.Width  + 2 /* extra padding */ + 2 /* document padding */))),
                                                 double.IsNegativeInfinity(availableSize.Height) ? availableSize.Height : Math.Max(0, availableSize.Height - (borderThickness.Height + (padding.Height + 2 /* extra padding */ + 2 /* document padding */))));
            
            TextBoxView view = RenderScope as TextBoxView;

            Debug.Assert(view != null, "Unable to determine view of '" + typeof(TextBox).Name + "' for Measure().");

            Size textChannelSize;
            
            if (view != null)
            {
                view.Measure(availableSizeForView);

                textChannelSize = view.DesiredSize;
            }
            else
            {
                // Without a view the text needs no room, so the result is only the border, padding
                // and margins, subject to the minimum of 3 below.
                textChannelSize = new Size(0, 0);
            }

            // The border, padding and margins are added back to the view's desired size. For
            // example, a view wanting 150 with borderThickness.Width 2 and padding.Width 4 asks
            // for 150 + 2 + 4 + 2 + 2 = 160.
            Size desiredEditorSize = new Size(textChannelSize.Width  + (borderThickness.Width  + (padding.Width  + 2 /* extra padding */ + 2 /* document padding */)),
                                              textChannelSize.Height + (borderThickness.Height + (padding.Height + 2 /* extra padding */ + 2 /* document padding */)));

            // An explicit Width or Height takes priority over the desired size; otherwise the
            // desired size is used, with a floor of 3. Unless the available size is negative
            // infinity, the result is capped at it. For example, an available width of 100, Width
            // unset and a desired width of 160 give 100.
            Size finalSize = new Size(double.IsNegativeInfinity(availableSize.Width)  ? (double.IsNaN(Width)  ? Math.Max(desiredEditorSize.Width,  3) : Width)  : Math.Min(availableSize.Width,  (double.IsNaN(Width)  ? Math.Max(desiredEditorSize.Width,  3) : Width)),
                                      double.IsNegativeInfinity(availableSize.Height) ? (double.IsNaN(Height) ? Math.Max(desiredEditorSize.Height, 3) : Height) : Math.Min(availableSize.Height, (double.IsNaN(Height) ? Math.Max(desiredEditorSize.Height, 3) : Height)));
            
            return finalSize;
        }

        /// <summary>
        /// Called when the Style property value changes.
        /// </summary>
        /// <param name="oldValue">The previous value of the Style property.</param>
        /// <param name="newValue">The new value of the Style property.</param>
        protected override void UpdateStyle(Style oldValue, Style newValue)
        {
            // The new style's setters are written as values on this control, overwriting values
            // set earlier. A null style writes the constructor's default border thickness and
            // brush instead.
            base.UpdateStyle(oldValue, newValue);
            
            //
            // Without a new style the API defined border style properties are applied...
            //

            if (newValue != null)
            {
                foreach (Setter setter in newValue.Setters)
                {
                    SetValue(setter.Property, setter.Value);
                }
            }
            else if (_defaultBorderStyle != null)
            {
                foreach (Setter setter in _defaultBorderStyle.Setters)
                {
                    SetValue(setter.Property, setter.Value);
                }
            }

            InvalidateVisual();
        }

        /// <summary>
        /// Called by TextBoxBase from its constructor.
        /// </summary>
        internal override FrameworkElement CreateRenderScope()
        {
            // The returned TextBoxView is the object that OnRender and MeasureOverride look for in
            // RenderScope.
            return new TextBoxView(this);
        }

        #endregion Public Methods/Members


        #region Methods

        /// <summary>
        /// Coerce callback for the Text property.
        /// </summary>
        /// <param name="d">DependencyObject.</param>
        /// <param name="value">Value.</param>
        private static object CoerceText(DependencyObject d, object value)
        {
            // Turns null into the empty string, so the Text getter can call ToString and the
            // container always receives a string; any other value is returned unchanged.
            return value == null ? string.Empty : value;
        }

        /// <summary>
        /// PropertyChangedCallback for TextProperty.
        /// </summary>
        /// <param name="d">DependencyObject.</param>
        /// <param name="e">Event args.</param>
        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBox textBox = (TextBox)d;
            
            //
            // If this is the re-entrant call after change, do not re-apply the text.
            //
            if (textBox._isInsideTextContentChange &&
                (textBox._newTextValue == DependencyProperty.UnsetValue ||
                 textBox._newTextValue is DeferredTextReference))
            {
                // Skips the container rewrite when a content change is in progress and either no
                // pending text value is recorded or the pending value is a DeferredTextReference.
                return;
            }
            
            // Both values are cast to string, so any other non-null value type would throw here.
            string oldText = (string)e.OldValue;
            string newText = (string)e.NewValue;

            textBox.OnTextPropertyChanged(oldText, newText);
        }

        private void OnTextPropertyChanged(string oldText, string newText)
        {
            // After the text is replaced, the caret is always put back at offset 0.
            int cursorPos = 0;

            // Coercing again means a null newText is written to the container as the empty string.
            newText = CoerceText(this, newText) as string;

            //
            // _isInsideTextContentChange is necessary to guard against spurious
            // property changed callbacks as we bounce information back and forth
            // between the text container and the TextBox.
            //
            bool newTextChanged = false; 

            // A nested call carrying the same text as the pending value is dropped. A different
            // text is recorded in _newTextValue and applied, and the flag stays set for the outer
            // call to clear.
            if (_isInsideTextContentChange)
            {
                if (Object.Equals(_newTextValue, newText))
                {
                    return;
                }

                // Remember the reentrant value; the flag stays set until the
                // current change is done.
                newTextChanged = true;
            }

            if (newTextChanged)
            {
                _newTextValue = newText;
            }

            // The flag is set before the container is touched, so callbacks raised by the edit see
            // that a change is in progress.
            _isInsideTextContentChange = true;

            try
            {
                // The whole replacement runs inside one selection change block that the using
                // statement closes even if an edit throws. The content is cleared from Start to
                // End, and the new text is inserted at End, which after the delete is also the
                // start.
                using (((ITextSelection)this.TextSelectionInternal).OpenChangeBlock())
                {
                    TextContainer.DeleteContentInternal(TextContainer.Start, TextContainer.End);

                    TextContainer.InsertTextInternal(TextContainer.End, newText);

                    Select(cursorPos, 0);
                }
            }
            finally
            {
                // Unless this is a reentrant call we want to be sure that this
                // flag is cleared.
                if (!newTextChanged)
                {
                    _isInsideTextContentChange = false;
                }
            }
        }



        /// <summary>
        /// For each property the trigger has a setter for, replaces the caller's value with the
        /// setter's value; properties without a setter keep the value passed in. Foreground and
        /// font family are type-checked, while the other setter values are unboxed directly and
        /// must hold exactly the target type. A null trigger leaves everything unchanged.
        /// </summary>
        protected void OnRenderForegroundHelper(Trigger trigger, ref System.Windows.Media.Brush foregroundBrush, ref string fontFamily, ref double fontSize, ref FontStyle fontStyle, ref FontStretch fontStretch, ref FontWeight fontWeight, ref TextAlignment textAlign)
        {
            if (trigger == null)
            {
                return;
            }

            Setter foregroundSetter = FindSetter(trigger, Control.ForegroundProperty.Name);

            if (foregroundSetter != null && foregroundSetter.Value is System.Windows.Media.Brush)
            {
                foregroundBrush = foregroundSetter.Value as System.Windows.Media.Brush;
            }

            Setter fontFamilySetter = FindSetter(trigger, Control.FontFamilyProperty.Name);

            if (fontFamilySetter != null && fontFamilySetter.Value is String)
            {
                fontFamily = fontFamilySetter.Value as String;
            }

            Setter fontSizeSetter = FindSetter(trigger, Control.FontSizeProperty.Name);

            if (fontSizeSetter != null)
            {
                fontSize = (double)fontSizeSetter.Value;
            }

            Setter fontStyleSetter = FindSetter(trigger, Control.FontStyleProperty.Name);

            if (fontStyleSetter != null)
            {
                fontStyle = (FontStyle)fontStyleSetter.Value;
            }

            Setter fontStretchSetter = FindSetter(trigger, Control.FontStretchProperty.Name);

            if (fontStretchSetter != null)
            {
                fontStretch = (FontStretch)fontStretchSetter.Value;
            }


            Setter fontWeightSetter = FindSetter(trigger, Control.FontWeightProperty.Name);

            if (fontWeightSetter != null)
            {
                fontWeight = (FontWeight)fontWeightSetter.Value;
            }

            Setter textAlignSetter = FindSetter(trigger, TextAlignmentProperty.Name);

            if (textAlignSetter != null)
            {
                textAlign = (TextAlignment)textAlignSetter.Value;
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for a negative start or length, and limits a start
        /// beyond the container's symbol count to that count. OnTextPropertyChanged calls it with
        /// (0, 0).
        /// </summary>
        public void Select(int start, int length)
        {
            if (start < 0)
            {
                throw new ArgumentOutOfRangeException("start", "Value can not be negative.");
            }

            if (length < 0)
            {
                throw new ArgumentOutOfRangeException("length", "Value can not be negative.");
            }

            int textLength = this.TextContainer.SymbolCount();

            if (start > textLength)
            {
                start = textLength;
            }
        }

        #endregion Methods
    }
}
