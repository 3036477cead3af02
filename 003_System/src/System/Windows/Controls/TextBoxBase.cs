using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows.Controls
{
    /// <summary>
    /// Base of text editing controls. It owns the text container, the text editor and the view
    /// that lays out the text, and hands keyboard and mouse input on to the editor.
    /// </summary>
    public abstract class TextBoxBase : Control
    {
        #region Data

        /// <summary>
        /// Whether Tab is typed into the text; false by default.
        /// </summary>
        public static readonly DependencyProperty AcceptsTabProperty;

        public static readonly DependencyProperty SelectionBrushProperty;

        public static readonly DependencyProperty CaretBrushProperty;

        private TextContainer _textContainer;

        private TextEditor _textEditor;

        private FrameworkElement _renderScope;

        private ScrollViewer _scrollViewer;

        #endregion Data


        #region Constructors

        static TextBoxBase()
        {
            AcceptsTabProperty = DependencyProperty.Register(
                                              "AcceptsTab",
                                              typeof(bool),
                                              typeof(TextBoxBase),
                                              new FrameworkPropertyMetadata(false),
                                              null);

            SelectionBrushProperty = DependencyProperty.Register(
                                              "SelectionBrush",
                                              typeof(Brush),
                                              typeof(TextBoxBase),
                                              new FrameworkPropertyMetadata(GetDefaultSelectionBrush(), FrameworkPropertyMetadataOptions.AffectsRender),
                                              null);

            CaretBrushProperty = DependencyProperty.Register(
                                              "CaretBrush",
                                              typeof(Brush),
                                              typeof(TextBoxBase),
                                              new FrameworkPropertyMetadata(new SolidColorBrush(SystemColors.WindowTextColor), FrameworkPropertyMetadataOptions.AffectsRender),
                                              null);
        }

        /// <summary>
        /// Creates the view through CreateRenderScope and the scroll viewer that keeps the caret
        /// in sight. The text container follows with InitializeTextContainer.
        /// </summary>
        internal TextBoxBase()
            : base()
        {
            _renderScope = CreateRenderScope();
            _scrollViewer = new ScrollViewer();
        }

        #endregion Constructors


        #region Public Properties

        /// <summary>
        /// The scroll viewer whose horizontal offset scrolls the text.
        /// </summary>
        public ScrollViewer ScrollViewer
        {
            get { return _scrollViewer; }
        }

        public Brush SelectionBrush
        {
            get { return (Brush)GetValue(SelectionBrushProperty); }
            set { SetValue(SelectionBrushProperty, value); }
        }

        public Brush CaretBrush
        {
            get { return (Brush)GetValue(CaretBrushProperty); }
            set { SetValue(CaretBrushProperty, value); }
        }

        #endregion Public Properties


        #region Internal Properties

        /// <summary>
        /// The element that lays out the text, made by CreateRenderScope.
        /// </summary>
        internal FrameworkElement RenderScope
        {
            get { return _renderScope; }
        }

        internal TextContainer TextContainer
        {
            get { return _textContainer; }
        }

        internal TextEditor TextEditor
        {
            get { return _textEditor; }
        }

        internal TextSelection TextSelectionInternal
        {
            get { return (TextSelection)_textEditor.Selection; }
        }

        #endregion Internal Properties


        #region Public Methods

        public override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            _textEditor.OnPreviewKeyDown(e);
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            _textEditor.OnKeyDown(e);
        }

        public override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            _textEditor.OnKeyUp(e);
        }

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            _textEditor.OnKeyPress(e);
        }

        public override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            _textEditor.OnMouseDown(e);
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _textEditor.OnMouseMove(e);
        }

        public override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            _textEditor.OnMouseUp(e);
        }

        #endregion Public Methods


        #region Methods

        /// <summary>
        /// The selection colour used when SelectionBrush gives no solid colour.
        /// </summary>
        internal static Brush GetDefaultSelectionBrush()
        {
            return SystemColors.HighlightBrush;
        }

        /// <summary>
        /// Makes the element that lays out the text; called once from the constructor.
        /// </summary>
        internal abstract FrameworkElement CreateRenderScope();

        /// <summary>
        /// Keeps the container and creates the editor working on it.
        /// </summary>
        internal void InitializeTextContainer(TextContainer textContainer)
        {
            _textContainer = textContainer;
            _textEditor = new TextEditor(textContainer, this, true);
        }

        /// <summary>
        /// Arranges the view at the text area inside border, padding and 2 px, where the text is
        /// drawn, so mouse points can be taken relative to it.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            Thickness padding         = Padding;
            Thickness borderThickness = BorderThickness;

            if (_renderScope != null)
            {
                _renderScope.Arrange(new Rect(borderThickness.Left + padding.Left + 2 /* extra padding */,
                                              borderThickness.Top  + padding.Top  + 2 /* extra padding */,
                                              Math.Max(0, finalSize.Width  - (borderThickness.Width  + (padding.Width  + 2 /* extra padding */ + 2 /* document padding */))),
                                              Math.Max(0, finalSize.Height - (borderThickness.Height + (padding.Height + 2 /* extra padding */ + 2 /* document padding */)))));
            }

            return finalSize;
        }

        #endregion Methods
    }
}
