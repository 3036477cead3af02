/*
 * Defines the common base for controls. A static constructor registers the appearance and layout
 * dependency properties with their defaults and metadata, and each CLR property wraps GetValue or
 * SetValue on one of them. Rendering reads Background, BorderBrush and BorderThickness. It lets a
 * matching IsEnabled trigger, on the templated parent or on the control itself, replace them for
 * that paint through OnRenderBackgroundHelper. It then pushes OpenGL quad commands into the
 * drawing content: one filled quad for the background and one trapezoid per bordered side.
 * Changing Template invalidates measure through a callback, and font changes also run the
 * framework's visual invalidation callback.
 */
using System;

using MS.Internal.KnownBoxes;

// XrwOtk
using OpenFW.GlUtil;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;

namespace System.Windows.Controls
{
    /// <summary>
    /// Base for all controls that derive from Control class
    /// Similar to System.Windows.Control
    /// </summary>
    public class Control : FrameworkElement
    {
        #region Public Data Members

        /// <summary>
        /// Identifieres the Background dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty;

        /// <summary>
        /// Identifieres the BorderBrush dependency property.
        /// </summary>
        public static readonly DependencyProperty BorderBrushProperty;

        /// <summary>
        /// Identifieres the BorderThickness dependency property.
        /// </summary>
        public static readonly DependencyProperty BorderThicknessProperty;

        /// <summary>
        /// Identifieres the FontFamily dependency property.
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty;

        /// <summary>
        /// Identifieres the FontSyze dependency property.
        /// </summary>
        public static readonly DependencyProperty FontSizeProperty;

        /// <summary>
        /// Identifieres the FontStretch dependency property.
        /// </summary>
        public static readonly DependencyProperty FontStretchProperty;

        /// <summary>
        /// Identifieres the FontStyle dependency property.
        /// </summary>
        public static readonly DependencyProperty FontStyleProperty;

        /// <summary>
        /// Identifieres the FontWeight dependency property.
        /// </summary>
        public static readonly DependencyProperty FontWeightProperty;

        /// <summary>
        /// Identifieres the Foreground dependency property.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty;

        /// <summary>
        /// Identifieres the HorizontalContentAlignment dependency property.
        /// </summary>
        public static readonly DependencyProperty HorizontalContentAlignmentProperty;

        /// <summary>
        /// Identifieres the Padding dependency property.
        /// </summary>
        public static readonly DependencyProperty PaddingProperty;

        /// <summary>
        /// Identifieres the Template dependency property.
        /// </summary>
        public static readonly DependencyProperty TemplateProperty;

        /// <summary>
        /// Identifieres the VerticalContentAlignment dependency property.
        /// </summary>
        public static readonly DependencyProperty VerticalContentAlignmentProperty;
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes static members of the <see cref="Control"/> class.
        /// </summary>
        static Control()
        {
            // The readonly property fields are assigned only here, so each must be registered
            // before any instance reads or writes its property.
            Type ownerType = typeof(Control);

            // Overrides the inherited Focusable default to true for Control and every subclass,
            // using the shared boxed true value.
            UIElement.FocusableProperty.OverrideMetadata(typeof(Control), new FrameworkPropertyMetadata(BooleanBoxes.TrueBox));

            // Brush and border properties combine AffectsParentMeasure with AffectsRender, so a
            // change asks the parent to remeasure and this control to redraw; the background
            // default is the system control brush.
            FrameworkPropertyMetadata m1 = new FrameworkPropertyMetadata(SystemColors.ControlBrush,
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender);
            BackgroundProperty = DependencyProperty.Register("Background", typeof(System.Windows.Media.Brush), ownerType, m1);

            // The default border brush is a fully transparent solid brush; together with the zero
            // default thickness below, a control shows no border until BorderThickness is set.
            FrameworkPropertyMetadata m2 = new FrameworkPropertyMetadata(new System.Windows.Media.SolidColorBrush(
                System.Windows.Media.Color.Transparent), FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender);
            BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(System.Windows.Media.Brush), ownerType, m2);

            // Zero on all sides, so OnRender skips the whole border block until some side is made
            // positive.
            FrameworkPropertyMetadata m3 = new FrameworkPropertyMetadata(new Thickness(0),
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender);
            BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(Thickness), ownerType, m3);

            // The five font properties share the same options and also run
            // InvalidateVisualAfterPropertyChanged on change; their defaults come from the
            // SystemFonts message font.
            FrameworkPropertyMetadata m4 = new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily,
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender, FrameworkElement.InvalidateVisualAfterPropertyChanged);
            // Registered with type string, matching the string-typed FontFamily wrapper below.
            FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(string), ownerType, m4);

            FrameworkPropertyMetadata m5 = new FrameworkPropertyMetadata(SystemFonts.MessageFontSize,
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender, FrameworkElement.InvalidateVisualAfterPropertyChanged);
            FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), ownerType, m5);

            FrameworkPropertyMetadata m6 = new FrameworkPropertyMetadata(SystemFonts.MessageFontStretch,
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender, FrameworkElement.InvalidateVisualAfterPropertyChanged);
            FontStretchProperty = DependencyProperty.Register("FontStretch", typeof(FontStretch), ownerType, m6);

            FrameworkPropertyMetadata m7 = new FrameworkPropertyMetadata(SystemFonts.MessageFontStyle,
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender, FrameworkElement.InvalidateVisualAfterPropertyChanged);
            FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(FontStyle), ownerType, m7);

            FrameworkPropertyMetadata m8 = new FrameworkPropertyMetadata(SystemFonts.MessageFontWeight,
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender, FrameworkElement.InvalidateVisualAfterPropertyChanged);
            FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), ownerType, m8);

            // Foreground defaults to the system control text brush.
            FrameworkPropertyMetadata m9 = new FrameworkPropertyMetadata(SystemColors.ControlTextBrush,
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsRender);
            ForegroundProperty = DependencyProperty.Register("Foreground", typeof(System.Windows.Media.Brush), typeof(TextBlock), m9);

            // Content alignment changes carry no layout or render flags, and each value is checked
            // by the framework's alignment validator; the defaults are Left here and Top below.
            FrameworkPropertyMetadata m12 = new FrameworkPropertyMetadata(HorizontalAlignment.Left, FrameworkPropertyMetadataOptions.None);
            HorizontalContentAlignmentProperty = DependencyProperty.Register("HorizontalContentAlignment", typeof(HorizontalAlignment), ownerType, m12, FrameworkElement.ValidateHorizontalAlignmentValue);

            // Padding only requests a parent remeasure, not a redraw; OnRender in this class does
            // not read Padding.
            FrameworkPropertyMetadata m13 = new FrameworkPropertyMetadata(new Thickness(0), FrameworkPropertyMetadataOptions.AffectsParentMeasure);
            PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), ownerType, m13);

            // Template defaults to null and uses AffectsMeasure on this element; OnTemplateChanged
            // also invalidates measure explicitly.
            FrameworkPropertyMetadata m14 = new FrameworkPropertyMetadata(null, 
                FrameworkPropertyMetadataOptions.AffectsMeasure, OnTemplateChanged);
            TemplateProperty = DependencyProperty.Register("Template", typeof(ControlTemplate), ownerType, m14);

            FrameworkPropertyMetadata m21 = new FrameworkPropertyMetadata(VerticalAlignment.Top, FrameworkPropertyMetadataOptions.None);
            VerticalContentAlignmentProperty = DependencyProperty.Register("VerticalContentAlignment", typeof(VerticalAlignment), ownerType, m21, FrameworkElement.ValidateVerticalAlignmentValue);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Control"/> class.
        /// </summary>
        public Control()
        {
        }
        #endregion

        #region Events Declarations

        #region Callback Functions for Properties

        /// <summary>
        /// Invokes whenever the effective value for on the TemplateProperty changed
        /// </summary>
        /// <param name="d">The object, on which the property has changed</param>
        /// <param name="e">The event args</param>
        private static void OnTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is registered on Control's metadata, so d is a Control or subclass; a
            // null d casts to null and the check below skips it.
            Control control = (Control)d;

            if (control != null)
            {
                // Requests a new measure pass so layout is recomputed for the new template.
                control.InvalidateMeasure();
            }
        }
        #endregion
        #endregion

        #region Protected Members

        /// <summary>
        /// Gets or sets the background brush for the control.
        /// </summary>
        /// <value>The background brush of the control.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set the brush that describes the background of a control.")]
        public System.Windows.Media.Brush Background
        {
            get
            {
                System.Windows.Media.Brush value;
                // GetValue yields the effective value; with nothing set locally it is the default
                // from the static constructor, here the system control brush.
                value = ((System.Windows.Media.Brush)(this.GetValue(Control.BackgroundProperty)));
                return value;
            }
            set
            {
                // SetValue applies the metadata flags, so assigning a brush requests a parent
                // remeasure and a redraw.
                this.SetValue(Control.BackgroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the border brush for the control.
        /// </summary>
        /// <value>The border brush of the control.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set the brush that describes the border of a control.")]
        public System.Windows.Media.Brush BorderBrush
        {
            get
            {
                System.Windows.Media.Brush value;
                value = ((System.Windows.Media.Brush)(this.GetValue(Control.BorderBrushProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.BorderBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the border thickness. The thickness is defined with four double values
        /// which represent the offset from the parent elements Left, Top, Right and Bottom border.
        /// </summary>
        /// <value>The border thickness of the control.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set border thickness.")]
        public Thickness BorderThickness
        {
            get
            {
                Thickness value;
                // The four values are Left, Top, Right and Bottom; OnRender draws one border quad
                // for each side whose value is positive.
                value = ((Thickness)(this.GetValue(Control.BorderThicknessProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.BorderThicknessProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the font family.
        /// </summary>
        /// <value>The font family.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set the font family of the control.")]
        public string FontFamily
        {
            get
            {
                string value;
                // Unlike the other getters this converts with ToString instead of casting, so the
                // result is whatever the stored value's ToString produces.
                value = this.GetValue(Control.FontFamilyProperty).ToString();
                return value;
            }
            set
            {
                // A new family runs InvalidateVisualAfterPropertyChanged in addition to the
                // measure and render flags.
                this.SetValue(Control.FontFamilyProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the font size.
        /// </summary>
        /// <value>The size of the font.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set the font size.")]
        public double FontSize
        {
            get
            {
                double value;
                // Unboxes the stored double; without a set value this is
                // SystemFonts.MessageFontSize.
                value = ((double)(this.GetValue(Control.FontSizeProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.FontSizeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the font stretch.
        /// </summary>
        /// <value>The font stretch.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set the degree to which a font is condensed or expanded on the screen.")]
        public FontStretch FontStretch
        {
            get
            {
                FontStretch value;
                value = ((FontStretch)(this.GetValue(Control.FontStretchProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.FontStretchProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the font style.
        /// </summary>
        /// <value>The font style.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set the font style.")]
        public FontStyle FontStyle
        {
            get
            {
                FontStyle value;
                value = ((FontStyle)(this.GetValue(Control.FontStyleProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.FontStyleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the font weight.
        /// </summary>
        /// <value>The weight of the font.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set the weight or thickness of the specified font.")]
        public FontWeight FontWeight
        {
            get
            {
                FontWeight value;
                value = ((FontWeight)(this.GetValue(Control.FontWeightProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.FontWeightProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the foreground brush for the control.
        /// </summary>
        /// <value>The foreground brush of the control.</value>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Description("Get or set brush that describes the background of a control.")]
        public System.Windows.Media.Brush Foreground
        {
            get
            {
                System.Windows.Media.Brush value;
                // Read through ForegroundProperty; OnRender in this class does not draw with it.
                value = ((System.Windows.Media.Brush)(this.GetValue(Control.ForegroundProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.ForegroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the horizontal content alignment.
        /// </summary>
        /// <value>The horizontal content alignment.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("Get or set the horizontal alignment of the control's content.")]
        public HorizontalAlignment HorizontalContentAlignment
        {
            get
            {
                HorizontalAlignment value;
                // Defaults to HorizontalAlignment.Left; values passed to the setter are checked by
                // ValidateHorizontalAlignmentValue.
                value = ((HorizontalAlignment)(this.GetValue(Control.HorizontalContentAlignmentProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.HorizontalContentAlignmentProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the padding.
        /// The padding is applied inside the border. The default is {0, 0, 0, 0}.
        /// </summary>
        /// <value>The padding of the control.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("Get or set the content padding of the element. The default is {0, 0, 0, 0}.")]
        public Thickness Padding
        {
            get
            {
                Thickness value;
                // Zero on all sides unless set.
                value = ((Thickness)(this.GetValue(Control.PaddingProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.PaddingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the control template.
        /// </summary>
        /// <value>The control template.</value>
        public ControlTemplate Template
        {
            get
            {
                ControlTemplate value;
                // Null until a template is assigned.
                value = ((ControlTemplate)(this.GetValue(Control.TemplateProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.TemplateProperty, value);
            }
        }

        // Find the effective template to be used for rendering
        internal override FrameworkTemplate TemplateInternal
        {
            get
            {
                // Hands Template to the FrameworkElement base as the template to use, so the base
                // sees null when none is set.
                return this.Template;
            }
        }

        /// <summary>
        /// Gets or sets the vertical content alignment.
        /// </summary>
        /// <value>The vertical content alignment.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("Get or set the vertical alignment of the control's content.")]
        public VerticalAlignment VerticalContentAlignment
        {
            get
            {
                VerticalAlignment value;
                // Defaults to VerticalAlignment.Top.
                value = ((VerticalAlignment)(this.GetValue(Control.VerticalContentAlignmentProperty)));
                return value;
            }
            set
            {
                this.SetValue(Control.VerticalContentAlignmentProperty, value);
            }
        }
        #endregion

        GlCommandSequence commandSequence = new GlCommandSequence();

        /// <summary>
        /// Pushes OpenGL commands for background and border into _drawingContent using rc.Bounds.
        /// Base rendering runs first, so anything it pushes comes before the chrome in the command
        /// stream.
        /// </summary>
        protected override void OnRender(RenderContext rc)
        {            
            // Base-drawing
            base.OnRender(rc);
            
            // Here is a good place to define a drawing context...!
            _drawingContent.ExpandContextBounds(rc.Bounds.TopLeft);
            // Both corners of rc.Bounds are passed before the empty check, so the content bounds
            // are expanded even when nothing gets painted.
            _drawingContent.ExpandContextBounds(rc.Bounds.BottomRight);

            // A zero width or height returns here, and RenderingDirty keeps its old value because
            // it is cleared only at the end.
            if (rc.Bounds.Width == 0 || rc.Bounds.Height == 0)
            {
                return; //we have nothing to paint
            }
#region Chrome-painting
            /*******************************************************/
            /*  Handle stuff for setters that define a trigger...  */
            /*******************************************************/
            System.Windows.Media.Brush backgroundBrush = Background;
            // Local copies: the trigger step may replace them for this paint only, without
            // changing the dependency properties.
            System.Windows.Media.Brush borderBrush = BorderBrush;
            Thickness borderThickness = BorderThickness;

            // If defined a trigger for IsEnabled, use this to draw the chroma!
            FrameworkElement trigger_control = (TemplatedParent as FrameworkElement);
            // Inside a template the effective enabled state is the AND of the templated parent and
            // this control; for example, a disabled parent with an enabled control gives false.
            bool current_state = false;
            if (trigger_control != null)
            {
                current_state = trigger_control.IsEnabled && IsEnabled;
            }
            else
            {
                current_state = IsEnabled;
            }
            // The IsEnabled trigger is looked up on the templated parent when there is one,
            // otherwise on the control itself.
            Trigger trigger = null;
            if (trigger_control != null)
            { 
                trigger = trigger_control.FindTrigger("IsEnabled") as Trigger;
            }
            else
            {
                trigger = FindTrigger("IsEnabled") as Trigger;
            }
            if (trigger != null)
            {
                // The trigger applies only when its value equals the current state: a trigger on
                // IsEnabled = false takes effect when current_state is false. Its value is unboxed
                // as bool.
                if ((bool)trigger.Value == current_state)
                {
                    OnRenderBackgroundHelper(trigger, 
                        ref backgroundBrush, ref borderBrush, ref borderThickness);
                }
            }



            /**********************/
            /*  Paint background. */
            /**********************/
            if (backgroundBrush is System.Windows.Media.SolidColorBrush)
            {
                // Only solid-colour brushes are painted; any other brush type leaves the
                // background unpainted.
                System.Windows.Media.Color color = (backgroundBrush as System.Windows.Media.SolidColorBrush).Color;
                // Skips drawing when the brush opacity or the colour alpha is zero; the brush
                // opacity is not folded into the pushed colour, which sends only the colour's ARGB
                // bytes.
                if (backgroundBrush.Opacity > 0 && color.A > 0)
                {
                    // One quad over the full bounds with vertices top-left, bottom-left,
                    // bottom-right, top-right; bounds (10,20)-(110,70) give (10,20), (10,70),
                    // (110,70), (110,20).
                    _drawingContent.Push(new GlCmdBegin(PrimitiveType.Quads));
                    _drawingContent.Push(new GlCmdColor4b(color.R, color.G, color.B, color.A));
                    _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Top));
                    _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Bottom));
                    _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Bottom));
                    _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Top));
                    _drawingContent.Push(new GlCmdEnd());
                }
            }

            /**********************/
            /*  Paint borders.    */
            /**********************/
            if (borderThickness.Left > 0 || borderThickness.Top > 0 || borderThickness.Right > 0 || borderThickness.Bottom > 0)
            {
                // Borders are drawn only for a solid-colour border brush, and only when at least
                // one side is positive.
                if (borderBrush is System.Windows.Media.SolidColorBrush)
                {
                    // A single Begin/End block holds every side's quad, and each side adds exactly
                    // four vertices, so the quad grouping stays aligned.
                    _drawingContent.Push(new GlCmdBegin(PrimitiveType.Quads));
                    System.Windows.Media.Color color = (borderBrush as System.Windows.Media.SolidColorBrush).Color;
                    if (borderBrush.Opacity > 0 && color.A > 0)
                    {
                        _drawingContent.Push(new GlCmdColor4b(color.R, color.G, color.B, color.A));
                    }
                    else
                    {
                        // With an invisible brush the colour is transparent white, but the side
                        // quads are still pushed.
                        _drawingContent.Push(new GlCmdColor4b(255, 255, 255, 0));
                    }
                    // Each side is a trapezoid: the outer edge lies on the bounds and the inner
                    // edge is inset by that side's width. With bounds (0,0)-(100,50) and Left = 2
                    // the vertices are (0,0), (0,50), (2,48), (2,2).
                    if (borderThickness.Left > 0)
                    {
                        float w = (float)borderThickness.Left; // width of border
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Top));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Bottom));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left + w, rc.Bounds.Bottom - w));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left + w, rc.Bounds.Top + w));
                    }
                    // On the same bounds, Top = 3 gives (0,0), (100,0), (97,3), (3,3); the inner
                    // corners use this side's own width on both axes.
                    if (borderThickness.Top > 0)
                    {
                        float w = (float)borderThickness.Top; // height of border
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Top));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Top));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right - w, rc.Bounds.Top + w));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left + w, rc.Bounds.Top + w));
                    }
                    if (borderThickness.Right > 0)
                    {
                        float w = (float)borderThickness.Right; // width of border
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Top));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Bottom));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right - w, rc.Bounds.Bottom - w));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right - w, rc.Bounds.Top + w));
                    }
                    // Bottom mirrors Top: the outer edge is on rc.Bounds.Bottom and the inner edge
                    // is w above it.
                    if (borderThickness.Bottom > 0)
                    {
                        float w = (float)borderThickness.Bottom; // height of border
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Bottom));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Bottom));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right - w, rc.Bounds.Bottom - w));
                        _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left + w, rc.Bounds.Bottom - w));
                    }
                    // The outer thickness check guarantees that at least one side added vertices
                    // before the block is closed.
                    _drawingContent.Push(new GlCmdEnd());
                }
            }
#endregion
            // Rendering is marked up to date only after all commands have been pushed.
            RenderingDirty = false;
        }
        /// <summary>
        /// Replaces the ref arguments with values from the trigger's setters, matched by dependency
        /// property name; a missing setter, or one whose value has the wrong type, leaves that
        /// argument unchanged.
        /// </summary>
        protected void OnRenderBackgroundHelper(Trigger trigger, 
            ref System.Windows.Media.Brush backgroundBrush, 
            ref System.Windows.Media.Brush borderBrush, 
            ref Thickness borderThickness)
        {
            // With no trigger, all three values keep the control's own settings.
            if (trigger == null) { return; }

            Setter setter = null;
            setter = FindSetter(trigger, Control.BackgroundProperty.Name);
            if (setter != null && setter.Value is System.Windows.Media.Brush)
            {
                backgroundBrush = setter.Value as System.Windows.Media.Brush;
            }
            setter = FindSetter(trigger, Control.BorderBrushProperty.Name);
            if (setter != null && setter.Value is System.Windows.Media.Brush)
            {
                borderBrush = setter.Value as System.Windows.Media.Brush;
            }
            setter = FindSetter(trigger, Control.BorderThicknessProperty.Name);
            // A thickness setter applies only when its value is not default(Thickness), so a
            // setter holding the default leaves the incoming thickness in place.
            if (setter != null && (setter.Value as Thickness != default(Thickness)))
            {
                borderThickness = setter.Value as Thickness;
            }
        }
    }
}
