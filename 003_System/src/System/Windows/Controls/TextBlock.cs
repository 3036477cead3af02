/*
 * Draws a single run of text and an optional solid background by pushing GL commands into the
 * element's drawing content, using FreeType-based text objects for glyph layout. The static
 * constructor borrows the brush, font and padding properties from Control and registers Text,
 * TextAlignment, TextTrimming and TextWrapping. MeasureOverride lays the string out at the origin
 * to get its size plus padding, and ArrangeOverride clamps the offered size to that desired size.
 * OnRender reads the same font properties, lets setters of an "IsEnabled" trigger override them
 * through OnRenderForegroundHelper, then pushes the background quad and the rendered glyphs. If
 * the font family cannot be resolved, measuring falls back to the base result and rendering draws
 * only the background.
 */
using System.Windows.Media;
using OpenFW;
using OpenFW.FtUtil;
using OpenFW.GlUtil;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using X11.Diagnostics;






namespace System.Windows.Controls
{
  using Color = System.Windows.Media.Color;

  /// <summary>
  /// Text element with no template of its own; layout and drawing come from its overrides of
  /// MeasureOverride, ArrangeOverride and OnRender below.
  /// </summary>
  public class TextBlock : FrameworkElement
  {
    #region Constructor

    /// <summary>
    /// Runs once, before the first TextBlock is created or a static member is used, and is the only
    /// place the static readonly property fields below are assigned.
    /// </summary>
    static TextBlock()
    {
      var ownerType = typeof(TextBlock);
      // AddOwner shares Control's property identity with TextBlock, so default values and metadata
      // come from Control's registrations.
      TextBlock.BackgroundProperty     = Control.BackgroundProperty.AddOwner(ownerType);
      TextBlock.FontFamilyProperty     = Control.FontFamilyProperty.AddOwner(ownerType);
      TextBlock.FontSizeProperty       = Control.FontSizeProperty.AddOwner(ownerType);
      TextBlock.FontStretchProperty    = Control.FontStretchProperty.AddOwner(ownerType);
      TextBlock.FontStyleProperty      = Control.FontStyleProperty.AddOwner(ownerType);
      TextBlock.FontWeightProperty     = Control.FontWeightProperty.AddOwner(ownerType);
      TextBlock.ForegroundProperty     = Control.ForegroundProperty.AddOwner(ownerType);

      // If left unset, the Padding value is (0, 0, 0, 0)
      TextBlock.PaddingProperty        = Control.PaddingProperty.AddOwner(ownerType);

      // The Text default is String.Empty, so a new TextBlock measures through the base
      // implementation and renders only its background until text is set.
      FrameworkPropertyMetadata metadataSet = new FrameworkPropertyMetadata((string)String.Empty,
                                                                            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault);

      // Registered with a null validation callback, so any string, including null, is accepted.
      TextBlock.TextProperty = DependencyProperty.Register("Text", typeof(System.String), ownerType, metadataSet, null);

      // Alignment changes affect only rendering, so they invalidate the visual through the change
      // callback instead of forcing a new measure.
      FrameworkPropertyMetadata metadataTextAlignment = new FrameworkPropertyMetadata(TextAlignment.Left,
                                                                                      FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                                                                      FrameworkElement.InvalidateVisualAfterPropertyChanged);

      TextBlock.TextAlignmentProperty = DependencyProperty.Register("TextAlignment",
                                                                    typeof(TextAlignment),
                                                                    ownerType,
                                                                    metadataTextAlignment);

      FrameworkPropertyMetadata metadataTextTrimming = new FrameworkPropertyMetadata(TextTrimming.None,
                                                                                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender);

      // IsValidTextTrimming is passed as the validation callback, so only the three values it
      // lists pass validation.
      TextBlock.TextTrimmingProperty = DependencyProperty.Register("TextTrimming",
                                                                   typeof(TextTrimming),
                                                                   typeof(TextBlock),
                                                                   metadataTextTrimming,
                                                                   TextBlock.IsValidTextTrimming);

      FrameworkPropertyMetadata metadataTextWrapping = new FrameworkPropertyMetadata(TextWrapping.NoWrap,
                                                                                    FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender,
                                                                                    null,
                                                                                    null,
                                                                                    false);

      // IsValidTextWrap is passed as the validation callback, so only the three values it lists
      // pass validation.
      TextBlock.TextWrappingProperty = DependencyProperty.Register("TextWrapping",
                                                                   typeof(TextWrapping),
                                                                   ownerType,
                                                                   metadataTextWrapping,
                                                                   TextBlock.IsValidTextWrap);

    }

    #endregion Constructor










    #region Public / Properties

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Layout")]
    [System.ComponentModel.Description("Get or set the brush that describes the background of a control.")]
    public System.Windows.Media.Brush Background
    {
      get
      {
        return (System.Windows.Media.Brush)GetValue(BackgroundProperty);
      }
      set
      {
        SetValue(BackgroundProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Get or set the font family of the control.")]
    public string FontFamily
    {
      get
      {
        // The stored value is turned into a string with ToString, so a null value makes this
        // getter throw instead of returning null.
        return GetValue(FontFamilyProperty).ToString();
      }
      set
      {
        SetValue(FontFamilyProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Get or set the font size.")]
    public double FontSize
    {
      get
      {
        return (double)GetValue(FontSizeProperty);
      }
      set
      {
        SetValue(FontSizeProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Get or set the degree to which a font is condensed or expanded on the screen.")]
    public FontStretch FontStretch
    {
      get
      {
        return (FontStretch)GetValue(FontStretchProperty);
      }
      set
      {
        SetValue(FontStretchProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Get or set the font style.")]
    public FontStyle FontStyle
    {
      get
      {
        return (FontStyle)GetValue(FontStyleProperty);
      }
      set
      {
        SetValue(FontStyleProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Get or set the weight or thickness of the specified font.")]
    public FontWeight FontWeight
    {
      get
      {
        return (FontWeight)GetValue(FontWeightProperty);
      }
      set
      {
        SetValue(FontWeightProperty,
                 value);
      }
    }

    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Layout")]
    [System.ComponentModel.Description("Get or set brush that describes the background of a control.")]
    public System.Windows.Media.Brush Foreground
    {
      get
      {
        return (System.Windows.Media.Brush)GetValue(ForegroundProperty);
      }
      set
      {
        SetValue(ForegroundProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.Category("Layout")]
    [System.ComponentModel.Description("Get or set the content padding of the element. The default is {0, 0, 0, 0}.")]
    public Thickness Padding
    {
      get
      {
        return (Thickness)GetValue(PaddingProperty);
      }
      set
      {
        SetValue(PaddingProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.Description("Get or set the text to display.")]
    public string Text
    {
      get
      {
        return (string)GetValue(TextProperty);
      }
      set
      {
        SetValue(TextProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Description("Get or set the text to display.")]
    public TextAlignment TextAlignment
    {
      get
      {
        return (TextAlignment)GetValue(TextAlignmentProperty);
      }
      set
      {
        // Besides the InvalidateVisualAfterPropertyChanged callback in the metadata, the setter
        // also calls InvalidateVisual directly, so a set through this property invalidates the
        // visual a second time.
        SetValue(TextAlignmentProperty,
                 value);
        InvalidateVisual();
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.Description("Get or set the text trimming behavior in case of insufficient size requires text clipping.")]
    public TextTrimming TextTrimming
    {
      get
      {
        return (TextTrimming)GetValue(TextTrimmingProperty);
      }
      set
      {
        SetValue(TextTrimmingProperty,
                 value);
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.BindsTwoWayByDefault(true)]
    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.Description("Get or set the text wrapping behavior in case of text reaches the flow edge and requires wrapping.")]
    public TextWrapping TextWrapping
    {
      get
      {
        return (TextWrapping)GetValue(TextWrappingProperty);
      }
      set
      {
        SetValue(TextWrappingProperty,
                 value);
      }
    }

    #endregion Public / Properties










    #region Non Public

    /// <summary>
    /// Validation callback for TextTrimmingProperty: true only for CharacterEllipsis, None and
    /// WordEllipsis; the unboxing cast throws if the object is not a TextTrimming.
    /// </summary>
    private static bool IsValidTextTrimming(object o)
    {
      TextTrimming value = (TextTrimming)o;
      return ((value == TextTrimming.CharacterEllipsis) ||
              (value == TextTrimming.None)              ||
              (value == TextTrimming.WordEllipsis));
    }

    /// <summary>
    /// Validation callback for TextWrappingProperty: true only for Wrap, NoWrap and
    /// WrapWithOverflow; the unboxing cast throws if the object is not a TextWrapping.
    /// </summary>
    private static bool IsValidTextWrap(object o)
    {
      TextWrapping value = (TextWrapping)o;
      return ((value == TextWrapping.Wrap) ||
              (value == TextWrapping.NoWrap) ||
              (value == TextWrapping.WrapWithOverflow));
    }

    /// <summary>
    /// Appends GL commands to _drawingContent in order: an optional background quad, then the text.
    /// The returns for an empty size, blank text or an unknown font come before the final
    /// RenderingDirty reset, so on those paths the flag keeps its earlier value.
    /// </summary>
    protected override void OnRender(RenderContext rc)
    {
      base.OnRender(rc);

      // Both corners are added before the zero-size check, so the drawing content's bounds take in
      // this element's rectangle even when nothing is drawn.
      this._drawingContent.ExpandContextBounds(rc.Bounds.TopLeft);
      this._drawingContent.ExpandContextBounds(rc.Bounds.BottomRight);

      if((rc.Bounds.Width == 0.0) ||
         (rc.Bounds.Height == 0.0))
      {
        return;
      }

      Thickness padding = this.Padding;

      System.Windows.Media.Brush backgroundBrush = this.Background;
      // Only a SolidColorBrush produces a background; other brush types and a null Background draw
      // nothing here.
      if(backgroundBrush is System.Windows.Media.SolidColorBrush)
      {
        Color4 backgroundColor = (backgroundBrush as System.Windows.Media.SolidColorBrush).Color.Color4;
        // Brush opacity is only tested for being above zero; the quad's colour comes from the
        // brush colour alone, so opacity 0.5 with alpha 1.0 still draws fully opaque.
        if((backgroundBrush.Opacity > 0.0) &&
           (backgroundColor.A > 0.0f))
        {
          this._drawingContent.Push(new GlCmdBegin(PrimitiveType.Quads));
          this._drawingContent.Push(new GlCmdColor4f(backgroundColor.R,
                                                     backgroundColor.G,
                                                     backgroundColor.B,
                                                     backgroundColor.A));
          // The four corners go top-left, bottom-left, bottom-right, top-right, so consecutive
          // vertices trace the rectangle's outline as one quad.
          this._drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left,
                                                      rc.Bounds.Top));
          this._drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left,
                                                      rc.Bounds.Bottom));
          this._drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right,
                                                      rc.Bounds.Bottom));
          this._drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right,
                                                      rc.Bounds.Top));
          this._drawingContent.Push(new GlCmdEnd());
        }
      }





      string text = this.Text;
      // Null, empty or whitespace-only text ends the pass with only the background drawn.
      if(String.IsNullOrWhiteSpace(text))
      {
        return;
      }




      // #### Default styles
      // --> Foreground
      System.Windows.Media.Brush foregroundBrush = this.Foreground;

      // --> FontFamily
      string fontFamily = this.FontFamily;

      // --> FontSize
      double fontSize = this.FontSize;

      // --> FontStyle
      FontStyle fontStyle = this.FontStyle;

      // --> FontStretch
      FontStretch fontStretch = this.FontStretch;

      // --> FontWeight
      FontWeight fontWeight = this.FontWeight;

      // --> TextAlignment
      TextAlignment textAlign = this.TextAlignment;











      // If a trigger with the name "IsEnabled" is present it will be executed
      FrameworkElement parent      = this.TemplatedParent as FrameworkElement;
      // The text counts as enabled only when both this element and its templated parent (if any)
      // are enabled; with no parent only IsEnabled is used.
      bool             isEnabledEx = false;



      // To create a disableable text element, 'IsEnabledEx' can be combined
      if(parent != default(FrameworkElement))
      {
        isEnabledEx = (parent.IsEnabled && this.IsEnabled);
      }
      else
      {
        isEnabledEx = this.IsEnabled;
      }

      // The trigger is looked up on the templated parent when there is one, otherwise on this
      // element, matching where the enabled state came from.
      Trigger triggerEnabled = null;
      if(parent != default(FrameworkElement))
      {
        triggerEnabled = (parent.FindTrigger("IsEnabled") as Trigger);
      }
      else
      {
        triggerEnabled = (this.FindTrigger("IsEnabled") as Trigger);
      }

      // Setters apply only when the trigger's Value equals the combined state, e.g. a trigger with
      // Value false takes effect when this element or its parent is disabled; Value must be a
      // boxed bool or the cast throws.
      if((triggerEnabled != default(Trigger)) &&
         ((bool)triggerEnabled.Value == isEnabledEx))
      {
        // Overrides only the local copies used for this pass; the dependency property values
        // themselves stay unchanged.
        this.OnRenderForegroundHelper(triggerEnabled,
                                      ref foregroundBrush,
                                      ref fontFamily,
                                      ref fontSize,
                                      ref fontStyle,
                                      ref fontStretch,
                                      ref fontWeight,
                                      ref textAlign);
      }











      System.Windows.Media.SolidColorBrush foregroundSolidColorBrush = foregroundBrush as System.Windows.Media.SolidColorBrush;
      // A non-solid brush and a null brush both fall back to SystemColors.WindowTextColor.
      Color foregroundColor = foregroundSolidColorBrush == null ? SystemColors.WindowTextColor : foregroundSolidColorBrush.Color;

      // The message is written only for a null brush; a non-solid brush falls back to the system
      // colour without logging.
      if(foregroundBrush == default(System.Windows.Media.Brush))
      {
        ConsoleMessageSink.WriteInfo(default(string),
                                     typeof(TextBlock).Name + "::OnRender() Unable to determine text color from foreground brush. Fall back to 'SystemColors.WindowTextColor'.");
      }

      FtFontFace ftFontFace = FtFontProvider.Instance.GetFamily(fontFamily, true);
      // Without a font face there is nothing to lay out, so rendering stops after the background.
      if(ftFontFace == default(FtFontFace))
      {
        ConsoleMessageSink.WriteInfo(default(string),
                                     typeof(TextBlock).Name + "::OnRender() Unable to determine font family '" + fontFamily + "'.");

        return;
      }

      // The text area is the render bounds shrunk by the padding, with Left and Top moving inward
      // and Width and Height reduced by padding.Width and padding.Height.
      Rect block = new Rect(rc.Bounds.Left + padding.Left,
                            rc.Bounds.Top + padding.Top,
                            rc.Bounds.Width - padding.Width,
                            rc.Bounds.Height - padding.Height);



      // Adding 0.49 before truncating rounds to the nearest pixel, with exact halves going down:
      // 10.5 gives 10, 10.51 gives 11.
      int posX = (int)(block.Left + 0.49f);
      // The extra 1.0 moves the start one pixel further down after rounding: a top of 20.0 gives
      // 21.
      int posY = (int)(block.Top  + 1.49f);

      // Any FontStyle other than Normal turns on the first glyph effect flag; the font size is
      // passed through FtFontFace.PointToPixel96DPI before layout.
      FtText ftText = new FtText(ftFontFace,
                                 text,
                                 FtFontFace.PointToPixel96DPI((float)fontSize),
                                 fontWeight.ToFtFontWeight(),
                                 GlyphVisualEffectsHelper.ToGlyphVisualEffects(fontStyle != System.Windows.FontStyle.Normal,
                                                                               false,
                                                                               false,
                                                                               false),
                                 posX,
                                 posY,
                                 foregroundColor.Color4,
                                 false,
                                 false);
      ftText.OutlineThickness = 0;
      // Center and Right move the text by all or half of the width that it leaves free.
      if((textAlign == TextAlignment.Center) ||
         (textAlign == TextAlignment.Right))
      {
        // For a block at left 10 and width 100 with text measuring 60, freeWidth is 40; Center
        // gives StartX (int)(10 + 20 + 0.49) = 30, Right gives 50. Text wider than the block gets
        // freeWidth 0 and starts at the left edge.
        double freeWidth = System.Math.Max(0.0, block.Width - ftText.MeasureLtR().X);
        ftText.StartX = (int)(block.Left + ((textAlign == TextAlignment.Center) ? (freeWidth / 2.0) : freeWidth) + 0.49f);
      }

      // The glyph commands go after the background commands, so the text is drawn over the quad.
      this._drawingContent.Push(ftText.RenderLtR());

      // Reached only when text was actually pushed.
      this.RenderingDirty = false;
    }

    /// <summary>
    /// Returns the offered size unchanged unless the check on _desiredSize passes; otherwise each
    /// side becomes the smaller of offered and desired, but never under 3.0.
    /// </summary>
    protected override Size ArrangeOverride(Size arrangeSize)
    {
      if(!object.ReferenceEquals(this._desiredSize,
                                 default(Size)))
      {
        // Example: offered 200 by 50 with desired 120 by 18 gives 120 by 18; desired 1 by 1 gives
        // 3 by 3.
        double width  = System.Math.Max(3.0,
                                        System.Math.Min(arrangeSize.Width,
                                                        (this._desiredSize.Width)));
        double height = System.Math.Max(3.0,
                                        System.Math.Min(arrangeSize.Height,
                                                        (this._desiredSize.Height)));



        Size arrangedSize = new Size(width,
                                     height);


        return arrangedSize;
      }
      else
      {
        return arrangeSize;
      }
    }

    /// <summary>
    /// Lays the text out at the origin with the element's own font properties to find its natural
    /// size. It ignores the IsEnabled trigger overrides that OnRender applies, so a trigger that
    /// changes FontSize renders at a size this measurement did not use.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
    {
      string text = this.Text;
      if(String.IsNullOrWhiteSpace(text))
      {
        // Blank text defers entirely to the base measurement, so padding is not added here.
        return base.MeasureOverride(availableSize);
      }



      // #### Default styles
      Thickness padding      = this.Padding;

      // --> FontFamily
      string fontFamily      = this.FontFamily;

      // --> FontSize
      double fontSize        = this.FontSize;

      // --> FontStyle
      FontStyle fontStyle    = this.FontStyle;

      // --> FontStretch
      FontStretch fontStretch = this.FontStretch;

      // --> FontWeight
      FontWeight fontWeight = this.FontWeight;


      FtFontFace ftFontFace = FtFontProvider.Instance.GetFamily(fontFamily, true);
      if(ftFontFace == default(FtFontFace))
      {
        ConsoleMessageSink.WriteInfo(default(string), typeof(TextBlock).Name + "::MeasureOverride() Unable to determine font family '" + fontFamily + "'.");

        // An unknown font family also defers to the base measurement, matching OnRender, which
        // draws no text in that case.
        return base.MeasureOverride(availableSize);
      }


      // Position and colour do not change the measured extent, so the origin and the system text
      // colour are used here.
      FtText ftText = new FtText(ftFontFace,
                                 text,
                                 FtFontFace.PointToPixel96DPI((float)fontSize),
                                 fontWeight.ToFtFontWeight(),
                                 GlyphVisualEffectsHelper.ToGlyphVisualEffects(fontStyle != System.Windows.FontStyle.Normal,
                                                                               false,
                                                                               false,
                                                                               false),
                                 0,
                                 0,
                                 SystemColors.WindowTextColor.Color4,
                                 false,
                                 false);

      Vector2d maxTexMetric = ftText.MeasureLtR();

      // Desired size is the measured glyph extent plus the total padding, e.g. 80 by 14 text with
      // padding.Width 4 and padding.Height 2 gives 84 by 16.
      double desiredWidth  = (maxTexMetric.X + padding.Width);
      double desiredHeight = (maxTexMetric.Y + padding.Height);

      // Per axis: an explicit Width or Height wins over the desired size, and the desired size is
      // at least 3.0; the result is capped by the available size unless that size is negative
      // infinity, in which case it is used uncapped. With Width unset, desired 84 and available
      // 60, the result width is 60.
      Size renderSize = new Size(double.IsNegativeInfinity(availableSize.Width) ? (double.IsNaN(Width) ? System.Math.Max(desiredWidth, 3.0)  : Width) : System.Math.Min(availableSize.Width,  (double.IsNaN(Width) ? System.Math.Max(desiredWidth, 3.0)  : Width)),
                                 double.IsNegativeInfinity(availableSize.Height) ? (double.IsNaN(Height) ? System.Math.Max(desiredHeight, 3.0) : Height) : System.Math.Min(availableSize.Height, (double.IsNaN(Height) ? System.Math.Max(desiredHeight, 3.0) : Height)));

      return renderSize;
    }

    /// <summary>
    /// Copies values from the trigger's setters into the caller's locals, one property at a time; a
    /// property without a setter keeps the value passed in. A null trigger changes nothing.
    /// </summary>
    protected void OnRenderForegroundHelper(Trigger trigger,
                                            ref System.Windows.Media.Brush foregroundBrush,
                                            ref string fontFamily,
                                            ref double fontSize,
                                            ref FontStyle fontStyle,
                                            ref FontStretch fontStretch,
                                            ref FontWeight fontWeight,
                                            ref TextAlignment textAlign)
    {

      if(trigger == default(Trigger))
      {
        return;
      }

      Setter setForeground = this.FindSetter(trigger, ForegroundProperty.Name);
      // Foreground and FontFamily are taken only when the setter value has the right type; a value
      // of another type is silently ignored.
      if((setForeground != default(Setter)) &&
         (setForeground.Value is System.Windows.Media.Brush))
      {
        foregroundBrush = (setForeground.Value as System.Windows.Media.Brush);
      }



      Setter setFontFamily = this.FindSetter(trigger, FontFamilyProperty.Name);
      if((setFontFamily != default(Setter)) && (setFontFamily.Value is string))
      {
        fontFamily = (setFontFamily.Value as string);
      }


      Setter setFontSize = this.FindSetter(trigger, FontSizeProperty.Name);
      if(setFontSize != default(Setter))
      {
        // FontSize, FontStyle, FontStretch, FontWeight and TextAlignment are unboxed directly, so
        // a setter value of another type throws here instead of being skipped.
        fontSize = (double)setFontSize.Value;
      }


      Setter setFontStyle = this.FindSetter(trigger, FontStyleProperty.Name);
      if(setFontStyle != default(Setter))
      {
        fontStyle = (FontStyle)setFontStyle.Value;
      }


      Setter setFontStretch = this.FindSetter(trigger, FontStretchProperty.Name);
      if(setFontStretch != default(Setter))
      {
        fontStretch = (FontStretch)setFontStretch.Value;
      }


      Setter setFontWeight = this.FindSetter(trigger, FontWeightProperty.Name);
      if(setFontWeight != default(Setter))
      {
        fontWeight = (FontWeight)setFontWeight.Value;
      }


      Setter setTextAlign = this.FindSetter(trigger, TextAlignmentProperty.Name);
      if(setTextAlign != default(Setter))
      {
        textAlign = (TextAlignment)setTextAlign.Value;
      }
    }

    #endregion Non Public










    #region Fields / Const

    /// <summary>
    /// A compile-time constant, so code that reads it gets the value built in at compile time.
    /// </summary>
    protected const double TEXT_PADDING = 0.0;

    /// <summary>
    ///   Identifies the Background dependency property.
    /// </summary>
    public static readonly DependencyProperty BackgroundProperty;

    /// <summary>
    ///   Identifies the FontFamily dependency property.
    /// </summary>
    public static readonly DependencyProperty FontFamilyProperty;

    /// <summary>
    ///   Identifies the FontSize dependency property.
    /// </summary>
    public static readonly DependencyProperty FontSizeProperty;

    /// <summary>
    ///   Identifies the FontStretch dependency property.
    /// </summary>
    public static readonly DependencyProperty FontStretchProperty;

    /// <summary>
    ///   Identifies the FontStyle dependency property.
    /// </summary>
    public static readonly DependencyProperty FontStyleProperty;

    /// <summary>
    ///   Identifies the FontWeight dependency property.
    /// </summary>
    public static readonly DependencyProperty FontWeightProperty;

    /// <summary>
    ///   Identifies the Foreground dependency property.
    /// </summary>
    public static readonly DependencyProperty ForegroundProperty;

    /// <summary>
    ///   Identifies the Padding dependency property.
    /// </summary>
    public static readonly DependencyProperty PaddingProperty;

    /// <summary>
    ///   Identifies the Text dependency property.
    /// </summary>
    public static readonly DependencyProperty TextProperty;

    /// <summary>
    ///   Identifies the TextAlignment dependency property.
    /// </summary>
    public static readonly DependencyProperty TextAlignmentProperty;

    /// <summary>
    ///   Identifies the TextTrimming dependency property.
    /// </summary>
    public static readonly DependencyProperty TextTrimmingProperty;

    /// <summary>
    ///   Identifies the TextWrapping dependency property.
    /// </summary>
    public static readonly DependencyProperty TextWrappingProperty;

    /// <summary>
    /// Protected static and not readonly, so a derived class can change these values and the change
    /// applies to every instance.
    /// </summary>
    protected static double StandardLineSpacingBeforeParagraph = 2.0;
    protected static double StandardLineSpacingAfterParagraph = 2.0;

    #endregion Fields / Const
  }
}
