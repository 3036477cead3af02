/*
 * Lays out children in a table of columns and rows, reading each child's cell and span from
 * attached properties. MeasureOverride sizes every lane from its children, star factors, shared
 * size groups and the grid's own MinWidth/MaxWidth, then stores each lane's DesiredPosition and
 * DesiredDimension in the lane definitions. ArrangeOverride reads those stored values, widens star
 * lanes to fill extra space when the grid stretches, and places each child over its spanned cells.
 * Measure must run before Arrange, because the lane definitions are the only state passed between
 * the two.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;

namespace System.Windows.Controls
{
    #region Grid
    public class Grid : Panel
    {
		#region DepedencyPropertiesStatic
		/// <summary>
		/// Registers the four cell attached properties and the shared size scope flag. Column and
		/// Row default to 0 and reject negatives. ColumnSpan and RowSpan default to 1 and reject 0
		/// or less, so a span always covers at least one lane. Only Column, Row and
		/// IsSharedSizeScope are flagged to remeasure the parent; span changes use
		/// FrameworkPropertyMetadataOptions.None.
		/// </summary>
		static Grid()
        {
            FrameworkPropertyMetadata column = new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsParentMeasure, (PropertyChangedCallback)OnCellAttachedPropertyChanged);
            ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), column, (ValidateValueCallback)IsIntValueNotNegative);
            FrameworkPropertyMetadata columnSpanMetadata = new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.None, (PropertyChangedCallback)OnCellAttachedPropertyChanged, null, false);
            ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(Grid), columnSpanMetadata, (ValidateValueCallback)IsIntValueGreaterThanZero);
            FrameworkPropertyMetadata row = new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsParentMeasure, (PropertyChangedCallback)OnCellAttachedPropertyChanged);
            RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), row, (ValidateValueCallback)IsIntValueNotNegative);
            FrameworkPropertyMetadata rowSpanMetadata = new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.None, (PropertyChangedCallback)OnCellAttachedPropertyChanged, null, false);
            RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), rowSpanMetadata, (ValidateValueCallback)IsIntValueGreaterThanZero);
            FrameworkPropertyMetadata isSharedSizeScopeMetadata = new FrameworkPropertyMetadata(MS.Internal.KnownBoxes.BooleanBoxes.FalseBox, FrameworkPropertyMetadataOptions.AffectsParentMeasure, (PropertyChangedCallback)OnIsSharedSizeScopePropertyChanged);
            IsSharedSizeScopeProperty = DependencyProperty.RegisterAttached("IsSharedSizeScope", typeof(bool), typeof(Grid), isSharedSizeScopeMetadata);
        }
		/// <summary>
		/// Set once by the static constructor; the static getters and setters below read and write
		/// values through these keys.
		/// </summary>
		public static readonly DependencyProperty ColumnProperty;
        public static readonly DependencyProperty ColumnSpanProperty;
        public static readonly DependencyProperty RowProperty;
        public static readonly DependencyProperty RowSpanProperty;
        public static readonly DependencyProperty IsSharedSizeScopeProperty;
        #endregion

        /// <summary>
        /// Created once per grid and returned by ColumnDefinitions, so callers add lanes to this
        /// same list; the list order is the column order used in layout.
        /// </summary>
        protected ColumnDefinitionCollection _columnCollection = new ColumnDefinitionCollection();
        protected RowDefinitionCollection _rowCollection = new RowDefinitionCollection();

        #region DependencyProperties
        public ColumnDefinitionCollection ColumnDefinitions
        {
            get { return this._columnCollection; }
        }
        public RowDefinitionCollection RowDefinitions
        {
            get { return this._rowCollection; }
        }

        public bool IsSharedSizeScope
        {
            get { return (bool)GetValue(IsSharedSizeScopeProperty); }
            set { SetValue(IsSharedSizeScopeProperty, value); }
        }
        #endregion

        /// <summary>
        /// Validation callback for Column and Row: 0 passes, -1 fails.
        /// </summary>
        private static bool IsIntValueNotNegative(object value)
        {
            return (int)value >= 0;
        }
        /// <summary>
        /// Validation callback for the spans: 1 is the smallest value that passes.
        /// </summary>
        private static bool IsIntValueGreaterThanZero(object value)
        {
            return (int)value > 0;
        }
        private static void OnCellAttachedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Visual child = d as Visual;
            if (child != null)
            {
                Grid parent = VisualTreeHelper.GetParent(child) as Grid;
                if (parent != null)
                {
                }
            }
        }
        internal static void OnIsSharedSizeScopePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

		/// <summary>
		/// Like the other three getters, returns the registered default when the value is unset (0
		/// for Column and Row, 1 for the spans) and throws on a null element.
		/// </summary>
		public static int GetColumn(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            object value = element.GetValue(ColumnProperty);
            if (value != DependencyProperty.UnsetValue)
            {
                return (int)value;
            }
            return 0;
        }
        /// <summary>
        /// Goes through SetValue, so the registered validation rejects a negative column.
        /// </summary>
        public static void SetColumn(UIElement element, int value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(ColumnProperty, value);
        }
        public static int GetColumnSpan(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            object value = element.GetValue(ColumnSpanProperty);
            if (value != DependencyProperty.UnsetValue)
            {
                return (int)value;
            }
            return 1;
        }
        public static void SetColumnSpan(UIElement element, int columnSpan)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(ColumnSpanProperty, columnSpan);
        }
        public static int GetRow(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            object value = element.GetValue(RowProperty);
            if (value != DependencyProperty.UnsetValue)
            {
                return (int)value;
            }
            return 0;
        }
        public static void SetRow(UIElement element, int value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(RowProperty, value);
        }
        public static int GetRowSpan(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            object value = element.GetValue(RowSpanProperty);
            if (value != DependencyProperty.UnsetValue)
            {
                return (int)value;
            }
            return 1;
        }
        public static void SetRowSpan(UIElement element, int rowSpan)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(RowSpanProperty, rowSpan);
        }

		#region Internal
		/// <summary>
		/// Snapshot of one child's cell, spans and padding. A new one is built for each child on
		/// every measure pass and every arrange pass.
		/// </summary>
		private class CellElementConstraints
        {
            public int Column = 0;
            public int Row = 0;
            public int ColSpan = 1;
            public int RowSpan = 1;
            public double LeftPadding = 0.0;
            public double RightPadding = 0.0;
            public double TopPadding = 0.0;
            public double BottomPadding = 0.0;

            /// <summary>
            /// Reads through the static getters, so unset attached values give column 0, row 0 and
            /// spans of 1.
            /// </summary>
            public CellElementConstraints(UIElement element)
            {
                this.Column = Grid.GetColumn(element);
                this.Row = Grid.GetRow(element);
                this.ColSpan = Grid.GetColumnSpan(element);
                this.RowSpan = Grid.GetRowSpan(element);

                Control control;
                TextBlock textblock;
                // Padding comes from a Control first, then from a TextBlock; any other element
                // keeps zero padding on all four sides.
                if ((control = element as Control) != null)
                {
                    Thickness thickness = control.Padding;
                    this.LeftPadding = thickness.Left;
                    this.RightPadding = thickness.Right;
                    this.TopPadding = thickness.Top;
                    this.BottomPadding = thickness.Bottom;
                }
                else if ((textblock = element as TextBlock) != null)
                {
                    Thickness thickness = textblock.Padding;
                    this.LeftPadding = thickness.Left;
                    this.RightPadding = thickness.Right;
                    this.TopPadding = thickness.Top;
                    this.BottomPadding = thickness.Bottom;
                }
            }
        }
        #endregion

		#region Layout

		/// <summary>
		/// Uses the lane positions and sizes that MeasureOverride stored and measures nothing
		/// itself. The returned size ends at the last column and the last row, or is 0 on an axis
		/// with no lanes; it is not arrangeSize.
		/// </summary>
		protected override Size ArrangeOverride(Size arrangeSize)
        {
            UIElementCollection children = base.Children;
            ColumnDefinitionCollection ColumnList = this.ColumnDefinitions;
            RowDefinitionCollection RowList = this.RowDefinitions;
            Thickness margin = Margin;

            #region Grid Expansion
            // Star columns take any width beyond what measure produced. For example, with 300 to
            // fill, a measured total of 200, and non-fixed columns of 1* and 2*, each unit gets
            // 100 / 3, so the columns grow by about 33.3 and 66.7 and the total becomes 300. Fixed
            // columns keep their width but still shift right.
            if (this.HorizontalAlignment == HorizontalAlignment.Stretch)
            {
                // The measured total is where the last column ends, so this relies on the
                // positions measure already made cumulative.
                double columnWidthTotal = (ColumnList.Count > 0) ? (ColumnList[ColumnList.Count - 1].DesiredPosition + ColumnList[ColumnList.Count - 1].DesiredDimension) : 0.0;
                if (arrangeSize.Width > columnWidthTotal)
                {
                    double sumOfExpansionFactor = 0.0;
                    for (int i = 0; i < ColumnList.Count; i++)
                    {
                        if (!ColumnList[i].IsFixedWidth)
                        {
                            sumOfExpansionFactor += ColumnList[i].ExpansionFactor;
                        }
                    }

                    // With no non-fixed column, the share per unit is 0 and the loop below does
                    // not run, so every column keeps its measured width.
                    double widthTotalExpantionFactor = (sumOfExpansionFactor == 0) ? 0.0 : (arrangeSize.Width - columnWidthTotal) / sumOfExpansionFactor;

                    for (int i = 0; widthTotalExpantionFactor != 0.0 && i < ColumnList.Count; i++)
                    {
                        if (!ColumnList[i].IsFixedWidth)
                        {
                            // This writes back into the lane definitions, so after one pass the
                            // total matches the width and a later arrange at the same size finds
                            // no extra space.
                            ColumnList[i].DesiredDimension += widthTotalExpantionFactor * ColumnList[i].ExpansionFactor;
                        }
                        // Column 0 keeps its position. Each later column starts where the grown
                        // previous one ends, so positions are rebuilt in the same pass as the
                        // widths.
                        if (i > 0)
                        {
                            ColumnList[i].DesiredPosition = ColumnList[i - 1].DesiredPosition + ColumnList[i - 1].DesiredDimension;
                        }
                    }
                }
            }

            // Rows get the same treatment as columns, using IsFixedHeight and the arrange height.
            if (this.VerticalAlignment == VerticalAlignment.Stretch)
            {
                double heightTotal = (RowList.Count > 0) ? (RowList[RowList.Count - 1].DesiredPosition + RowList[RowList.Count - 1].DesiredDimension) : 0.0;
                if (arrangeSize.Height > heightTotal)
                {
                    double sumOfExpansionFactor = 0.0;
                    for (int i = 0; i < RowList.Count; i++)
                    {
                        if (!RowList[i].IsFixedHeight)
                        {
                            sumOfExpansionFactor += RowList[i].ExpansionFactor;
                        }
                    }

                    double heightTotalExpantionFactor = (sumOfExpansionFactor == 0) ? 0.0 : (arrangeSize.Height - heightTotal) / sumOfExpansionFactor;

                    for (int i = 0; heightTotalExpantionFactor != 0 && i < RowList.Count; i++)
                    {
                        if (!RowList[i].IsFixedHeight)
                        {
                            RowList[i].DesiredDimension += heightTotalExpantionFactor * RowList[i].ExpansionFactor;
                        }
                        if (i > 0)
                        {
                            RowList[i].DesiredPosition = RowList[i - 1].DesiredPosition + RowList[i - 1].DesiredDimension;
                        }
                    }
                }
            }
            #endregion

            // Children that are not a FrameworkElement are not arranged.
            for (int i = 0; i < children.Count; i++)
            {
                FrameworkElement childElement = children[i] as FrameworkElement;
                if (childElement != null)
                {
                    CellElementConstraints childConstraint = new CellElementConstraints(childElement);
                    if (childConstraint != null)
                    {
                        // A child is placed when its column and its row are in range; a span
                        // that runs past the last lane ends there.
                        if (childConstraint.Column >= 0 && childConstraint.Column < ColumnList.Count
                            && childConstraint.Row >= 0 && childConstraint.Row < RowList.Count)
                        {
                            double w = 0.0;
                            // The j == 0 term always takes the first column, and the bound on
                            // Column + j stops a span at the last column. For example, a span of 3
                            // that starts in the last of four columns gets only that column's
                            // width.
                            for (int j = 0; j == 0 || j < childConstraint.ColSpan && childConstraint.Column + j < ColumnList.Count; j++)
                            {
                                w += ColumnList[childConstraint.Column + j].DesiredDimension;
                            }
                            double h = 0;
                            for (int j = 0; j == 0 || j < childConstraint.RowSpan && childConstraint.Row + j < RowList.Count; j++)
                            {
                                h += RowList[childConstraint.Row + j].DesiredDimension;
                            }

                            // The cell origin is the start of the first spanned lane; spans only
                            // add to the width and height.
                            double x = ColumnList[childConstraint.Column].DesiredPosition;
                            double y = RowList[childConstraint.Row].DesiredPosition;

                            // Arrange is skipped when the child already sits at this rectangle and
                            // is not marked dirty, so unchanged cells cost no new arrange pass.
                            if (childElement.VisualOffset.X != x
                                || childElement.VisualOffset.Y != y
                                || childElement.RenderSize.Width != w
                                || childElement.RenderSize.Height != h
                                || childElement.ArrangeDirty
                                )
                                childElement.Arrange(new Rect(x, y, w, h));
                        } else {
                            X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, GetType().Name + "::MeasureOverride () Child [{0}] ({1}) constraints are assigned to a column ({2}) out of range (0...{3})!", i, children[i].GetType(), childConstraint.Column, ColumnList.Count - 1);
						}
					} else {
						X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, GetType().Name + "::ArrangeOverride () Child [{0}] ({1}) has no constraints!", i, children[i].GetType());
					}
                }
            }
			Size Result = new Size(ColumnList.Count == 0 ? 0 : ColumnList[ColumnList.Count - 1].DesiredPosition + ColumnList[ColumnList.Count - 1].DesiredDimension,
								   RowList.Count == 0 ? 0 : RowList[RowList.Count - 1].DesiredPosition + RowList[RowList.Count - 1].DesiredDimension);
            return Result;
        }
		/// <summary>
		/// Works in stages. First it collects each lane's minimum from single-lane children, along
		/// with a width per star unit (widthScore) and a height per star unit (heightScore). Then
		/// spanning children raise those scores, every star lane becomes its factor times the
		/// score, and shared size groups merge. Finally the lanes are laid end to end and the star
		/// lanes are scaled to respect the grid's min and max sizes, with the results stored in
		/// each lane for ArrangeOverride.
		/// </summary>
		protected override Size MeasureOverride(Size availableSize)
        {
            UIElementCollection children = Children;
            ColumnDefinitionCollection ColumnList = this.ColumnDefinitions;
            RowDefinitionCollection RowList = this.RowDefinitions;
            // Minimums for each lane, indexed like ColumnList and RowList; every entry starts at
            // 0.
            double[] columnMinWidth = new double[ColumnList.Count];
            double[] rowMinHeight = new double[RowList.Count];
            int childrenWithoutConstraints = 0;
            // Every child is measured against this same size in both passes, never against
            // availableSize.
            Size unconstrainedSize = new Size(double.NegativeInfinity, double.NegativeInfinity);
            double widthScore = 0;
            double heightScore = 0;

            for (int i = 0; i < children.Count; i++)
            {
                FrameworkElement childElement = children[i] as FrameworkElement;
                if (childElement != null)
                {
                    CellElementConstraints childConstraint = new CellElementConstraints(childElement);
                    if (childConstraint != null)
                    {
                        // A child enters the first pass when it sits in a single, in-range column
                        // or a single, in-range row; any axis it spans is left to the second pass.
                        if ((childConstraint.Column >= 0 && childConstraint.Column < ColumnList.Count && childConstraint.ColSpan <= 1)
                            || (childConstraint.Row >= 0 && childConstraint.Row < RowList.Count && childConstraint.RowSpan <= 1))
                        {
                            childElement.Measure(unconstrainedSize);
                            Size desiredSize = childElement.DesiredSize;
                            if (childConstraint.Column >= 0 && childConstraint.Column < ColumnList.Count)
                            {
                                if (childConstraint.ColSpan <= 1)
                                {
                                    double dimension;
                                    if (ColumnList[childConstraint.Column].IsFixedWidth)
                                    {
                                        // For a fixed column the minimum is its FixedDimension
                                        // (read through MinWidth), whatever width the child wants.
                                        dimension = ColumnList[childConstraint.Column].MinWidth;
                                    } else { 
                                        // widthScore is the largest value of desired width divided
                                        // by factor, meaning the width that one unit of star must
                                        // provide. For example, a 60-wide child in a 2* column
                                        // gives 30. A column with factor 0 adds no score.
                                        if (ColumnList[childConstraint.Column].ExpansionFactor > 0 && desiredSize.Width > 0)
                                        {
                                            widthScore = Math.Max(widthScore, desiredSize.Width / ColumnList[childConstraint.Column].ExpansionFactor);
                                        }
                                        // Padding is added to the lane minimum but not to
                                        // widthScore. For non-fixed columns this minimum is later
                                        // replaced by factor times widthScore and only feeds the
                                        // span test in the second pass.
                                        dimension = desiredSize.Width + childConstraint.LeftPadding + childConstraint.RightPadding;
                                    }
                                    columnMinWidth[childConstraint.Column] = Math.Max(columnMinWidth[childConstraint.Column], dimension);
                                }
                            }
                            else {
                                // Reached when the row qualified the child but the column index is
                                // past the last column.
                                X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, GetType().Name + "::MeasureOverride () Child [{0}] ({1}) constraints are assigned to a column ({2}) out of range (0...{3})!", i, children[i].GetType(), childConstraint.Column, ColumnList.Count - 1);
							}

							// Rows follow the same rules as columns, using heightScore and the top
							// and bottom padding.
							if (childConstraint.Row >= 0 && childConstraint.Row < RowList.Count)
                            {
                                if (childConstraint.RowSpan <= 1)
                                {
                                    double dimension;
                                    if (RowList[childConstraint.Row].IsFixedHeight)
                                    {
                                        dimension = RowList[childConstraint.Row].MinHeight;
                                    }
                                    else
                                    {
                                        if (RowList[childConstraint.Row].ExpansionFactor > 0 && desiredSize.Height > 0)
                                        {
                                            heightScore = Math.Max(heightScore, desiredSize.Height / RowList[childConstraint.Row].ExpansionFactor);
                                        }
                                        dimension = desiredSize.Height + childConstraint.TopPadding + childConstraint.BottomPadding;
                                    }
                                    rowMinHeight[childConstraint.Row] = Math.Max(rowMinHeight[childConstraint.Row], dimension);
                                }
                            }
                            else {
                                X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, GetType().Name + "::MeasureOverride () Child [{0}] ({1}) constraints are assigned to a row ({2}) out of range (0...{3})!", i, children[i].GetType(), childConstraint.Row, RowList.Count - 1);
							}
                        }
                    } else {
                        // Logs the first three such children by index and type, writes one summary
                        // line for the fourth, and counts any later ones silently.
                        childrenWithoutConstraints++;
                        if (childrenWithoutConstraints < 4) {
							X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, GetType().Name + "::MeasureOverride () Child [" + i + "] (" + children[i].GetType().ToString() + ") without constraints!");
						} else if (childrenWithoutConstraints == 4) {
                            X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, GetType().Name + "::MeasureOverride () More children without constraints...!");
						}
					}
                }
            }
            // second pass, handle items with ColSpan > 1 or RowSpan > 1
            for (int i = 0; i < children.Count; i++)
            {
                FrameworkElement childElement = children[i] as FrameworkElement;
                if (childElement != null)
                {
                    CellElementConstraints childConstraint = new CellElementConstraints(childElement);
                    if (childConstraint != null)
                    {
                        // Only children spanning more than one lane on an in-range axis enter
                        // here. They are measured again, because the first-pass result is not
                        // kept.
                        if ((childConstraint.Column >= 0 && childConstraint.Column < ColumnList.Count && childConstraint.ColSpan > 1)
                            || (childConstraint.Row >= 0 && childConstraint.Row < RowList.Count && childConstraint.RowSpan > 1))
                        {
                            childElement.Measure(unconstrainedSize);
                            Size desiredSize = childElement.DesiredSize;
                            if (childConstraint.Column >= 0 && childConstraint.Column < ColumnList.Count)
                            {
                                // The whole span must fit inside the grid; a span that runs past
                                // the last column adds nothing here.
                                if (childConstraint.ColSpan > 1 && childConstraint.Column + childConstraint.ColSpan <= ColumnList.Count)
                                {
                                    double totalColumnMinWidth = 0.0;
                                    double sumOfExpansionFactor = 0.0;
                                    // Fixed columns in the span are skipped, so neither their
                                    // width nor any factor counts. For example, a 150-wide child
                                    // over a 1* and a 2* column with minimums 20 and 40 sums to
                                    // 60, which is under 150, so widthScore becomes at least 150 /
                                    // 3 = 50 and the columns end up at 50 and 100.
                                    for (int k = 0; k < childConstraint.ColSpan; k++) {
                                        if (!ColumnList[childConstraint.Column + k].IsFixedWidth) {
                                            totalColumnMinWidth += columnMinWidth[childConstraint.Column + k];
                                            sumOfExpansionFactor += ColumnList[childConstraint.Column + k].ExpansionFactor;
                                        }
                                    }
                                    // totalColumnMinWidth must be above 0, so a span over star
                                    // columns that hold no single-lane content leaves widthScore
                                    // unchanged.
                                    if (sumOfExpansionFactor > 0 && totalColumnMinWidth > 0 && totalColumnMinWidth < desiredSize.Width)
                                    {
                                        widthScore = Math.Max(widthScore, desiredSize.Width / sumOfExpansionFactor);
                                    }
                                }
                            }
                            if (childConstraint.Row >= 0 && childConstraint.Row < RowList.Count)
                            {
                                // Rows spanning several lanes use the same rules, with heightScore
                                // and the row minimums.
                                if (childConstraint.RowSpan > 1 && childConstraint.Row + childConstraint.RowSpan <= RowList.Count)
                                {
                                    double totalRowsMinHeight = 0.0;
                                    double sumOfExpansionFactor = 0.0;
                                    for (int k = 0; k < childConstraint.RowSpan; k++)
                                    {
                                        if (!RowList[childConstraint.Row + k].IsFixedHeight)
                                        {
                                            totalRowsMinHeight += rowMinHeight[childConstraint.Row + k];
                                            sumOfExpansionFactor += RowList[childConstraint.Row + k].ExpansionFactor;
                                        }
                                    }
                                    if (sumOfExpansionFactor > 0  && totalRowsMinHeight > 0 && totalRowsMinHeight < desiredSize.Height)
                                    {
                                        heightScore = Math.Max(heightScore, desiredSize.Height / sumOfExpansionFactor);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #region Expansion to Grid size
            // Each non-fixed lane becomes its factor times the score, so star lanes keep their
            // ratios: a widthScore of 30 gives a 1* column 30 and a 2* column 60, and a 0* column
            // ends at 0.
            for (int i = 0; i < ColumnList.Count; i++)
            {
                if (!ColumnList[i].IsFixedWidth)
                {
                    columnMinWidth[i] = ColumnList[i].ExpansionFactor * widthScore;
                }
            }
            for (int i = 0; i < RowList.Count; i++)
            {
                if (!RowList[i].IsFixedHeight)
                {
                    rowMinHeight[i] = RowList[i].ExpansionFactor * heightScore;
                }
            }
            #endregion

            #region Shared
            // One dictionary serves both columns and rows, so a column and a row with the same
            // group name share one size. Each group keeps the largest minimum among its members,
            // then every member takes that value; a group with one member keeps its own size.
            System.Collections.Generic.SortedDictionary<string, double> sharedSizeGroupDimensionList = new System.Collections.Generic.SortedDictionary<string, double>();
            // Collecting...
            for (int i = 0; i < ColumnList.Count; i++)
            {
                ColumnDefinition column = ColumnList[i];
                if (!string.IsNullOrEmpty(column.SharedSizeGroup))
                {
                    if (column.IsFixedWidth)
                    {
                        X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::MeasureOverride () A grid column can't be fixed size and belong to a SharedSizeGroup simultaneously! Ignore fixed size.");
                    }
                    // The first member of a group seeds its entry; later members can only raise
                    // it.
                    if (!sharedSizeGroupDimensionList.ContainsKey(column.SharedSizeGroup))
                    {
                        sharedSizeGroupDimensionList[column.SharedSizeGroup] = columnMinWidth[i];
                    }
                    else
                    {
                        sharedSizeGroupDimensionList[column.SharedSizeGroup] = Math.Max(sharedSizeGroupDimensionList[column.SharedSizeGroup], columnMinWidth[i]);
                    }
                }
            }
            for (int i = 0; i < RowList.Count; i++)
            {
                RowDefinition row = RowList[i];
                if (!string.IsNullOrEmpty(row.SharedSizeGroup))
                {
                    if (row.IsFixedHeight)
                    {
                        X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::MeasureOverride () A grid row can't be fixed size and belong to a SharedSizeGroup simultaneously! Ignore fixed size.");
                    }
                    if (!sharedSizeGroupDimensionList.ContainsKey(row.SharedSizeGroup))
                    {
                        sharedSizeGroupDimensionList[row.SharedSizeGroup] = rowMinHeight[i];
                    }
                    else
                    {
                        sharedSizeGroupDimensionList[row.SharedSizeGroup] = Math.Max(sharedSizeGroupDimensionList[row.SharedSizeGroup], rowMinHeight[i]);
                    }
                }
            }
            // Expanding...
            for (int i = 0; i < ColumnList.Count; i++)
            {
                ColumnDefinition column = ColumnList[i];
                if (!string.IsNullOrEmpty(column.SharedSizeGroup))
                {
                    columnMinWidth[i] = sharedSizeGroupDimensionList[column.SharedSizeGroup];
                }
            }
            for (int i = 0; i < RowList.Count; i++)
            {
                RowDefinition row = RowList[i];
                if (!string.IsNullOrEmpty(row.SharedSizeGroup))
                {
                    rowMinHeight[i] = sharedSizeGroupDimensionList[row.SharedSizeGroup];
                }
            }
            #endregion

            #region Setting Column and Row sizes
            double columnWidthTotal = 0.0;
            double sumColumnExpandableSize = 0.0;
            for (int i = 0; i < ColumnList.Count; i++)
            {
                ColumnList[i].DesiredPosition = columnWidthTotal;
                // Lanes are laid end to end: widths of 30, 60 and a fixed 50 give positions 0, 30
                // and 90 and a total of 140.
                ColumnList[i].DesiredDimension = (ColumnList[i].IsFixedWidth) ? ColumnList[i].MinWidth : columnMinWidth[i];
                columnWidthTotal += ColumnList[i].DesiredDimension;
                // Only non-fixed lanes count as expandable, because only they are scaled below.
                sumColumnExpandableSize += (ColumnList[i].IsFixedWidth) ? 0 : columnMinWidth[i];
            }
            double rowsHeightTotal = 0.0;
            double sumRowsExpandableSize = 0.0;
            for (int i = 0; i < RowList.Count; i++)
            {
                RowList[i].DesiredPosition = rowsHeightTotal;
                RowList[i].DesiredDimension = (RowList[i].IsFixedHeight) ? RowList[i].MinHeight : rowMinHeight[i];
                rowsHeightTotal += RowList[i].DesiredDimension;
                sumRowsExpandableSize += (RowList[i].IsFixedHeight) ? 0 : rowMinHeight[i];
            }
            #endregion

            #region Growing/shrinking based on min/max sizes
            // The target width is the content total clamped into the grid's own MinWidth..MaxWidth
            // range; a total of 120 with MinWidth 0 and MaxWidth 100 gives 100.
            double usedMaxWidth = Math.Min(this.MaxWidth, Math.Max(this.MinWidth, columnWidthTotal));
            double usedMaxHeight = Math.Min(this.MaxHeight, Math.Max(this.MinHeight, rowsHeightTotal));
            double factorWidth = 1;
            // When the content is wider than the target, the expandable width shrinks by the
            // overflow. For example, an overflow of 20 over 80 expandable gives a factor of 0.75.
            if (usedMaxWidth < columnWidthTotal)
            {
                // Shrinking needs more expandable width than the overflow so that the factor stays
                // above 0. Otherwise the error is logged and the factor stays 1, leaving the lanes
                // wider than MaxWidth.
                if (sumColumnExpandableSize != 0 && sumColumnExpandableSize > columnWidthTotal - usedMaxWidth)
                {
                    factorWidth = 1 - (columnWidthTotal - usedMaxWidth) / sumColumnExpandableSize;
                }
                else
                {
                    X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::MeasureOverride () Unable to stretch the grid layout to fit the max width constraints.");
                }
            }

            // When MinWidth is larger than the content, the expandable width grows by the gap. For
            // example, a total of 100, a target of 150 and 100 expandable gives 1.5.
            if (usedMaxWidth > columnWidthTotal)
            {
                // With no star width to grow, the error is logged and the factor stays 1, leaving
                // the lanes narrower than MinWidth.
                if (sumColumnExpandableSize != 0)
                {
                    factorWidth = 1 - (columnWidthTotal - usedMaxWidth) / sumColumnExpandableSize;
                }
                else
                {
                    X11.Diagnostics.ConsoleMessageSink.WriteError(null, GetType().Name + "::MeasureOverride () Unable to stretch the grid layout to fit the min width constraints.");
                }
            }

            double factorHeight = 1;
            // Heights use the same min/max rules and the same factor formulas as widths.
            if (usedMaxHeight < rowsHeightTotal)
            {
                if (sumRowsExpandableSize != 0 && sumRowsExpandableSize > rowsHeightTotal - usedMaxHeight)
                {
                    factorHeight = 1 - (rowsHeightTotal - usedMaxHeight) / sumRowsExpandableSize;
                }
                else
                {
                    X11.Diagnostics.ConsoleMessageSink.WriteError(null, "Unable to stretch the grid layout to fit the max height constraints.");
                }
            }
            if (usedMaxHeight > rowsHeightTotal)
            {
                if (sumRowsExpandableSize != 0)
                {
                    factorHeight = 1 - (rowsHeightTotal - usedMaxHeight) / sumRowsExpandableSize;
                }
                else
                {
                    X11.Diagnostics.ConsoleMessageSink.WriteError(null, "Unable to stretch the grid layout to fit the min height constraints.");
                }
            }
            // Lanes are laid out again only when a factor changed: star lanes are scaled and
            // positions rebuilt, while fixed lanes keep MinWidth. For example, a factor of 0.75
            // turns star minimums of 40 and 40 beside a fixed 40 into 30, 30 and 40, for a total
            // of 100.
            if (factorWidth != 1)
            {
                columnWidthTotal = 0;
                sumColumnExpandableSize = 0;
                for (int i = 0; i < ColumnList.Count; i++)
                {
                    ColumnList[i].DesiredPosition = columnWidthTotal;
                    ColumnList[i].DesiredDimension = (ColumnList[i].IsFixedWidth) ? ColumnList[i].MinWidth : columnMinWidth[i] * factorWidth;
                    columnWidthTotal += ColumnList[i].DesiredDimension;
                    sumColumnExpandableSize += (ColumnList[i].IsFixedWidth) ? 0 : columnMinWidth[i] * factorWidth;
                }
            }
            if (factorHeight != 1)
            {
                rowsHeightTotal = 0;
                sumRowsExpandableSize = 0;
                for (int i = 0; i < RowList.Count; i++)
                {
                    RowList[i].DesiredPosition = rowsHeightTotal;
                    RowList[i].DesiredDimension = (RowList[i].IsFixedHeight) ? RowList[i].MinHeight : rowMinHeight[i] * factorHeight;
                    rowsHeightTotal += RowList[i].DesiredDimension;
                    sumRowsExpandableSize += (RowList[i].IsFixedHeight) ? 0 : rowMinHeight[i] * factorHeight;
                }
            }
            #endregion
            // The desired size is the total of the laid-out lanes after any scaling.
            Size resultSize = new Size(columnWidthTotal, rowsHeightTotal);
            return resultSize;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Parses width with the LaneData string rules ("Auto", "2*", "120") and appends a column.
        /// The new LaneData is created here, so only that column holds it.
        /// </summary>
        public void AddColumn(string width)
        {
            _columnCollection.Add(new ColumnDefinition(new LaneDefinition.LaneData(width)));
        }
        public void AddRow(string height)
        {
            // Same as AddColumn, but for a row, using the height string.
            _rowCollection.Add(new RowDefinition(new LaneDefinition.LaneData(height)));
        }
        #endregion
    }
    #endregion
}
