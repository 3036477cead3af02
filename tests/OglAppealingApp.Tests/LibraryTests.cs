/*
 * Exercises a WPF-style UI library in-process, with no window: dependency properties, routed
 * events, focus, mouse capture, visibility, StackPanel, DockPanel and Grid layout, and the
 * TemplateContent XML reader. Gauge and BigGauge supply user-defined properties and an event.
 * Gauge logs each value change and counts its arrange passes, so tests can see when callbacks run
 * and when layout is redone. Every test except the two TemplateContent ones runs its body through
 * GuiThread.Run. Layout tests build a panel, call Arrange with a fixed rectangle, then check each
 * child's offset and size with AssertPlaced.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Xml;
using Xunit;
using Node = System.Windows.TemplateContent.Node;

namespace OglAppealingApp.Tests
{
    /// <summary>
    /// An element of a library user: its own dependency properties (one that affects arrange, an
    /// attached one, one borrowed with AddOwner) and its own routed event.
    /// </summary>
    public class Gauge : FrameworkElement
    {
        /// <summary>
        /// Defaults to 0.0. AffectsArrange makes a change mark the element for a new arrange pass,
        /// and OnValueChanged records the change in Log.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(Gauge),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsArrange, OnValueChanged));
        /// <summary>
        /// The attached form can be read and written on any UIElement, not only a Gauge; a plain
        /// FrameworkElement starts at the default of 1.
        /// </summary>
        public static readonly DependencyProperty WeightProperty = DependencyProperty.RegisterAttached("Weight", typeof(int), typeof(Gauge),
            new FrameworkPropertyMetadata(1));
        /// <summary>
        /// AddOwner hands back the very DockPanel.DockProperty object, so a value set through
        /// Gauge.DockProperty is the one DockPanel.GetDock reads.
        /// </summary>
        public static readonly DependencyProperty DockProperty = DockPanel.DockProperty.AddOwner(typeof(Gauge));
        /// <summary>
        /// Handlers must be RoutedEventHandler delegates; the tests expect AddHandler with any
        /// other delegate type to throw ArgumentException.
        /// </summary>
        public static readonly RoutedEvent FullEvent = EventManager.RegisterRoutedEvent("Full", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Gauge));

        /// <summary>
        /// One entry per value change, written as old value, '&gt;', new value, in the order the
        /// changes happen.
        /// </summary>
        public readonly List<string> Log = new List<string>();
        /// <summary>
        /// Counts ArrangeOverride calls, so a test can tell whether an Arrange call actually redid
        /// this element's layout.
        /// </summary>
        public int Arranged;

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public static int GetWeight(UIElement element) { return (int)element.GetValue(WeightProperty); }
        public static void SetWeight(UIElement element, int value) { element.SetValue(WeightProperty, value); }

        /// <summary>
        /// The doubles format without a decimal part when whole, so a change from 10.0 to 3.0 logs
        /// "10&gt;3".
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Gauge)d).Log.Add(e.OldValue + ">" + e.NewValue);
        }

        /// <summary>
        /// Takes the whole slot it is given, so after arrange its RenderSize equals the size the
        /// parent gave it.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            Arranged++;
            return finalSize;
        }
    }

    public class BigGauge : Gauge
    {
        /// <summary>
        /// OverrideMetadata changes only the default for BigGauge, to 10.0. Gauge keeps 0.0, and
        /// the change callback from the registration still runs for BigGauge.
        /// </summary>
        static BigGauge()
        {
            ValueProperty.OverrideMetadata(typeof(BigGauge), new FrameworkPropertyMetadata(10.0));
        }
    }

    /// <summary>
    /// The library's own jobs that the demo does not reach, in-process and without a window, on the
    /// tests' GUI thread.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// NaN leaves a dimension unset, so the panel decides that size. The same element is
        /// returned, so the call can sit inside an array initializer.
        /// </summary>
        private static T Element<T>(T element, double width = double.NaN, double height = double.NaN) where T : FrameworkElement
        {
            element.Width = width;
            element.Height = height;
            return element;
        }

        /// <summary>
        /// All four numbers are compared as one array, so a failure shows the whole placement at
        /// once. The offset is relative to the parent after arrange.
        /// </summary>
        private static void AssertPlaced(UIElement element, double x, double y, double width, double height)
        {
            Assert.Equal(new[] { x, y, width, height },
                new[] { element.VisualOffset.X, element.VisualOffset.Y, element.RenderSize.Width, element.RenderSize.Height });
        }

        // ---- Own dependency properties ----

        [Fact]
        public void An_own_dependency_property_is_set_read_cleared_and_re_arranges_its_element()
        {
            GuiThread.Run(() =>
            {
                Grid grid = new Grid();
                grid.AddColumn("1*");
                grid.AddRow("1*");
                Gauge gauge = new Gauge();
                grid.AddChild(gauge);
                // The second Arrange with the same rectangle and no change in between does not
                // call ArrangeOverride again, so the count stays at 1.
                grid.Arrange(new Rect(0, 0, 100, 50));
                grid.Arrange(new Rect(0, 0, 100, 50));
                Assert.Equal(1, gauge.Arranged);

                // Setting the value invalidates arrange (AffectsArrange), so the next Arrange with
                // the same rectangle runs ArrangeOverride a second time.
                gauge.Value = 5;
                Assert.Equal(5.0, gauge.GetValue(Gauge.ValueProperty));
                grid.Arrange(new Rect(0, 0, 100, 50));
                Assert.Equal(2, gauge.Arranged);

                // Clearing back to the 0.0 default is a change too. It triggers a third arrange
                // and a second log entry, "5>0", after the first, "0>5".
                gauge.ClearValue(Gauge.ValueProperty);
                Assert.Equal(0.0, gauge.Value);
                grid.Arrange(new Rect(0, 0, 100, 50));
                Assert.Equal(3, gauge.Arranged);
                Assert.Equal(2, gauge.Log.Count);
                Assert.StartsWith("5>", gauge.Log[1]);
            });
        }

        [Fact]
        public void Attached_added_owner_and_overridden_properties_resolve_per_type()
        {
            GuiThread.Run(() =>
            {
                // A plain element with nothing set reads the attached property's default of 1.
                FrameworkElement other = new FrameworkElement();
                Assert.Equal(1, Gauge.GetWeight(other));
                Gauge.SetWeight(other, 4);
                Assert.Equal(4, Gauge.GetWeight(other));

                Gauge gauge = new Gauge();
                Assert.Same(DockPanel.DockProperty, Gauge.DockProperty);
                // Dock is set through Gauge's name for the shared property and read back through
                // DockPanel's accessor.
                gauge.SetValue(Gauge.DockProperty, DockStyle.Bottom);
                Assert.Equal(DockStyle.Bottom, DockPanel.GetDock(gauge));

                // The override gives BigGauge its own default and keeps the registered callback.
                BigGauge big = new BigGauge();
                Assert.Equal(0.0, gauge.Value);
                Assert.Equal(10.0, big.Value);
                big.Value = 3;
                Assert.Equal(new[] { "10>3" }, big.Log);
            });
        }

        [Fact]
        public void Dependency_properties_refuse_bad_registrations_and_writes_past_read_only_or_seal()
        {
            GuiThread.Run(() =>
            {
                // The tests expect a whitespace-only name, like null metadata below, to be refused
                // with ArgumentNullException.
                Assert.Throws<ArgumentNullException>(() => DependencyProperty.Register(" ", typeof(int), typeof(Gauge)));
                Assert.Throws<ArgumentNullException>(() => DependencyProperty.Register("Other", typeof(int), typeof(Gauge), (PropertyMetadata)null));
                // A name registered again for the same owner gives the first property.
                Assert.Same(Gauge.ValueProperty, DependencyProperty.Register("Value", typeof(int), typeof(Gauge)));

                Gauge gauge = new Gauge();
                // IsMouseCaptured cannot be written with SetValue; it changes only through
                // CaptureMouse and ReleaseMouseCapture.
                Assert.Throws<InvalidOperationException>(() => gauge.SetValue(UIElement.IsMouseCapturedProperty, true));
                gauge.Value = 1;
                // After Seal, ClearValue throws and the value set before sealing, 1.0, stays in
                // place.
                gauge.Seal();
                Assert.Throws<InvalidOperationException>(() => gauge.ClearValue(Gauge.ValueProperty));
                Assert.Equal(1.0, gauge.Value);
            });
        }

        // ---- Routed events and focus ----

        [Fact]
        public void RaiseEvent_reaches_the_handlers_added_to_the_element()
        {
            GuiThread.Run(() =>
            {
                Gauge gauge = new Gauge();
                List<object> senders = new List<object>();
                // The sender the handler receives is the element the handler was added to, here
                // the raising gauge itself.
                gauge.AddHandler(Gauge.FullEvent, new RoutedEventHandler((s, e) => senders.Add(s)));
                gauge.RaiseEvent(new RoutedEventArgs(Gauge.FullEvent, gauge));
                Assert.Equal(new object[] { gauge }, senders);
            });
        }

        [Fact]
        public void A_handled_event_reaches_only_handlers_added_with_handledEventsToo_and_removed_handlers_none()
        {
            GuiThread.Run(() =>
            {
                Gauge gauge = new Gauge();
                List<string> calls = new List<string>();
                // This handler marks the event handled, so a later handler added without
                // handledEventsToo is skipped on that raise.
                RoutedEventHandler first = (s, e) => { calls.Add("first"); e.Handled = true; };
                gauge.AddHandler(Gauge.FullEvent, first);
                gauge.AddHandler(Gauge.FullEvent, new RoutedEventHandler((s, e) => calls.Add("second")));
                gauge.AddHandler(Gauge.FullEvent, new RoutedEventHandler((s, e) => calls.Add("too")), true);
                // First raise: "first" runs and sets Handled, "second" is skipped, and "too" still
                // runs because it was added with handledEventsToo true.
                gauge.RaiseEvent(new RoutedEventArgs(Gauge.FullEvent, gauge));
                gauge.RemoveHandler(Gauge.FullEvent, first);
                // With "first" removed, nothing sets Handled, so "second" and "too" both run, in
                // the order they were added.
                gauge.RaiseEvent(new RoutedEventArgs(Gauge.FullEvent, gauge));
                Assert.Equal(new[] { "first", "too", "second", "too" }, calls);

                Assert.Throws<ArgumentException>(() => gauge.AddHandler(Gauge.FullEvent, new EventHandler((s, e) => { })));
                Assert.Throws<ArgumentNullException>(() => gauge.RaiseEvent(null));
            });
        }

        [Fact]
        public void ToggleButton_raises_Checked_Indeterminate_and_Unchecked_as_IsChecked_changes()
        {
            GuiThread.Run(() =>
            {
                ToggleButton toggle = new ToggleButton();
                List<string> calls = new List<string>();
                toggle.Checked += (s, e) => calls.Add("Checked");
                toggle.Unchecked += (s, e) => calls.Add("Unchecked");
                toggle.Indeterminate += (s, e) => calls.Add("Indeterminate");
                // true raises Checked, null raises Indeterminate, false raises Unchecked. Setting
                // false a second time is no change, so no fourth event is raised.
                toggle.IsChecked = true;
                toggle.IsChecked = null;
                toggle.IsChecked = false;
                toggle.IsChecked = false;
                Assert.Equal(new[] { "Checked", "Indeterminate", "Unchecked" }, calls);
            });
        }

        [Fact]
        public void Focus_raises_LostFocus_on_the_old_element_and_GotFocus_on_the_new_one()
        {
            GuiThread.Run(() =>
            {
                // Buttons take focus here with no window. Moving focus from a to b raises a's
                // LostFocus before b's GotFocus.
                Button a = new Button();
                Button b = new Button();
                List<string> calls = new List<string>();
                a.GotFocus += (s, e) => calls.Add("a got");
                a.LostFocus += (s, e) => calls.Add("a lost");
                // Added with AddHandler, so the args can be checked; e.Source is b, and the list
                // shows "True".
                b.AddHandler(UIElement.GotFocusEvent, new RoutedEventHandler((s, e) => calls.Add("b got " + (e.Source == b))));
                Assert.True(a.Focus());
                Assert.True(b.Focus());
                Assert.Equal(new[] { "a got", "a lost", "b got True" }, calls);
                Assert.False((bool)a.GetValue(UIElement.IsFocusedProperty));
                Assert.True((bool)b.GetValue(UIElement.IsFocusedProperty));
                // Clears the keyboard focus still held by b before the test ends.
                Keyboard.Focus(null);
            });
        }

        [Fact]
        public void An_element_that_is_not_focusable_or_not_enabled_does_not_take_the_focus()
        {
            GuiThread.Run(() =>
            {
                // A disabled Button and a plain FrameworkElement both refuse focus: Focus returns
                // false, no GotFocus is raised, and no element ends up focused.
                Button disabled = new Button();
                disabled.IsEnabled = false;
                int got = 0;
                RoutedEventHandler count = (s, e) => got++;
                disabled.GotFocus += count;
                FrameworkElement plain = new FrameworkElement();
                plain.GotFocus += count;
                Assert.False(disabled.Focus());
                Assert.False(plain.Focus());
                Assert.Equal(0, got);
                Assert.Null(Keyboard.FocusedElement);
            });
        }

        // ---- Mouse capture ----

        [Fact]
        public void CaptureMouse_and_ReleaseMouseCapture_set_IsMouseCaptured_and_raise_IsMouseCapturedChanged()
        {
            GuiThread.Run(() =>
            {
                Gauge a = new Gauge();
                Gauge b = new Gauge();
                List<string> calls = new List<string>();
                a.IsMouseCapturedChanged += (s, e) => calls.Add("a " + e.NewValue);
                b.IsMouseCapturedChanged += (s, e) => calls.Add("b " + e.NewValue);
                // Capture makes a the holder and raises its change with true.
                Assert.True(a.CaptureMouse());
                Assert.True(a.IsMouseCaptured);
                // A new capture takes it from the holder; only the holder can release it.
                b.CaptureMouse();
                // b's CaptureMouse has already taken capture from a ("a False", then "b True"). So
                // this release by a, which no longer holds it, changes nothing.
                a.ReleaseMouseCapture();
                Assert.True(b.IsMouseCaptured);
                // Release by the holder clears capture entirely, leaving Mouse.Captured null.
                b.ReleaseMouseCapture();
                Assert.False(b.IsMouseCaptured);
                Assert.Null(Mouse.Captured);
                Assert.Equal(new[] { "a True", "a False", "b True", "b False" }, calls);
            });
        }

        // ---- Visibility and IsEnabled ----

        [Fact]
        public void A_collapsed_element_leaves_the_layout_and_takes_its_place_again_when_visible()
        {
            GuiThread.Run(() =>
            {
                StackPanel panel = new StackPanel { Orientation = Orientation.Vertical };
                // Heights 20, 30 and 40; width is left unset, so each stretches to the panel's
                // 100.
                FrameworkElement[] items = { Element(new FrameworkElement(), height: 20), Element(new FrameworkElement(), height: 30), Element(new FrameworkElement(), height: 40) };
                foreach (FrameworkElement item in items)
                {
                    // Top alignment keeps each child at its own height; otherwise a vertical
                    // StackPanel shares spare height among stretching children, as a later test
                    // shows.
                    item.VerticalAlignment = VerticalAlignment.Top;
                    panel.AddChild(item);
                }
                // A collapsed child takes no space: the third child sits at y 20 (just below the
                // first), and the collapsed one has height 0.
                items[1].Visibility = Visibility.Collapsed;
                panel.Arrange(new Rect(0, 0, 100, 200));
                AssertPlaced(items[2], 0, 20, 100, 40);
                Assert.Equal(0, items[1].RenderSize.Height);

                // Once visible again, the middle child takes its place at y 20, and the third
                // moves down to 20 + 30 = 50.
                items[1].Visibility = Visibility.Visible;
                panel.Arrange(new Rect(0, 0, 100, 200));
                AssertPlaced(items[1], 0, 20, 100, 30);
                AssertPlaced(items[2], 0, 50, 100, 40);
            });
        }

        [Fact]
        public void IsEnabledChanged_is_raised_once_per_change()
        {
            GuiThread.Run(() =>
            {
                // Setting IsEnabled to false twice raises the event once; the second write is no
                // change.
                Gauge gauge = new Gauge();
                List<string> calls = new List<string>();
                gauge.IsEnabledChanged += (s, e) => calls.Add(e.OldValue + ">" + e.NewValue);
                gauge.IsEnabled = false;
                gauge.IsEnabled = false;
                gauge.IsEnabled = true;
                Assert.Equal(new[] { "True>False", "False>True" }, calls);
            });
        }

        // ---- Layout beyond the demo ----

        [Fact]
        public void A_vertical_StackPanel_stacks_its_children_top_down()
        {
            GuiThread.Run(() =>
            {
                StackPanel panel = new StackPanel { Orientation = Orientation.Vertical };
                // a has a fixed 40 x 20 size and stays 40 wide. b has only a height, so it
                // stretches to 100 wide at y 20, below a.
                FrameworkElement a = Element(new FrameworkElement(), 40, 20);
                FrameworkElement b = Element(new FrameworkElement(), height: 30);
                a.VerticalAlignment = b.VerticalAlignment = VerticalAlignment.Top;
                panel.AddChild(a);
                panel.AddChild(b);
                panel.Arrange(new Rect(0, 0, 100, 200));
                AssertPlaced(a, 0, 0, 40, 20);
                AssertPlaced(b, 0, 20, 100, 30);
                // The panel asks for the sum of the heights, not twice the tallest.
                panel.Measure(new Size(100, 200));
                // 20 + 30 = 50.
                Assert.Equal(50, panel.DesiredSize.Height);
            });
        }

        [Fact]
        public void A_vertical_StackPanel_shares_the_height_left_among_stretching_children_by_their_size()
        {
            GuiThread.Run(() =>
            {
                StackPanel panel = new StackPanel { Orientation = Orientation.Vertical };
                // Neither child has a fixed height or Top alignment, so both stretch and share the
                // spare height.
                FrameworkElement a = new FrameworkElement { MinHeight = 20 };
                FrameworkElement b = new FrameworkElement { MinHeight = 60 };
                panel.AddChild(a);
                panel.AddChild(b);
                // The minimums add up to 80 of the 160, leaving 80 spare, which is split 20:60 by
                // their sizes. a gets 20 + 20 = 40; b gets 60 + 60 = 120 and starts at y 40.
                panel.Arrange(new Rect(0, 0, 100, 160));
                AssertPlaced(a, 0, 0, 100, 40);
                AssertPlaced(b, 0, 40, 100, 120);
            });
        }

        [Fact]
        public void A_DockPanel_docks_children_left_right_and_bottom_and_fills_the_rest()
        {
            GuiThread.Run(() =>
            {
                DockPanel dock = new DockPanel();
                FrameworkElement left = Element(new FrameworkElement(), width: 30);
                FrameworkElement right = Element(new FrameworkElement(), width: 20);
                FrameworkElement bottom = Element(new FrameworkElement(), height: 10);
                FrameworkElement fill = new FrameworkElement();
                DockPanel.SetDock(left, DockStyle.Left);
                DockPanel.SetDock(right, DockStyle.Right);
                DockPanel.SetDock(bottom, DockStyle.Bottom);
                foreach (FrameworkElement child in new[] { left, right, bottom, fill })
                    dock.AddChild(child);
                // The children dock in order into 200 x 100. left takes x 0–30 at full height;
                // right takes x 180–200. bottom takes the remaining width, 150 from x 30, at y 90.
                // The last child, fill, gets what is left: 150 x 90 at (30, 0).
                dock.Arrange(new Rect(0, 0, 200, 100));
                AssertPlaced(left, 0, 0, 30, 100);
                AssertPlaced(right, 180, 0, 20, 100);
                AssertPlaced(bottom, 30, 90, 150, 10);
                AssertPlaced(fill, 30, 0, 150, 90);
            });
        }

        [Fact]
        public void Grid_lane_objects_and_a_column_span_size_and_place_the_cells()
        {
            GuiThread.Run(() =>
            {
                Grid grid = new Grid();
                grid.ColumnDefinitions.Add(new ColumnDefinition("2*"));
                grid.ColumnDefinitions.Add(new ColumnDefinition("100"));
                // Built with no argument; the 200/100 split below shows it takes one share against
                // the first column's two.
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.RowDefinitions.Add(new RowDefinition());
                grid.RowDefinitions.Add(new RowDefinition());
                FrameworkElement cell = new FrameworkElement();
                FrameworkElement wide = new FrameworkElement();
                Grid.SetColumn(cell, 2);
                Grid.SetRow(wide, 1);
                Grid.SetColumnSpan(wide, 2);
                grid.AddChild(cell);
                grid.AddChild(wide);
                // 400 less the fixed 100 leaves 300, split 2:1 into 200 and 100, so column 2
                // starts at 300. The two rows split 100 evenly, so row 1 starts at 50.
                grid.Arrange(new Rect(0, 0, 400, 100));
                Assert.Equal(new[] { 200.0, 100, 100 }, new[] { grid.ColumnDefinitions[0].ActualWidth, grid.ColumnDefinitions[1].ActualWidth, grid.ColumnDefinitions[2].ActualWidth });
                Assert.Equal(300, grid.ColumnDefinitions[2].Offset);
                Assert.Equal(50, grid.RowDefinitions[1].Offset);
                AssertPlaced(cell, 300, 0, 100, 50);
                // The span covers columns 0 and 1: 200 + 100 = 300 wide.
                AssertPlaced(wide, 0, 50, 300, 50);
            });
        }

        [Fact]
        public void Grid_leaves_out_a_child_outside_its_lanes_and_cuts_a_span_at_the_last_lane()
        {
            GuiThread.Run(() =>
            {
                Grid grid = new Grid();
                grid.AddColumn("1*");
                grid.AddColumn("1*");
                grid.AddRow("1*");
                FrameworkElement outside = new FrameworkElement();
                FrameworkElement wide = new FrameworkElement();
                Grid.SetColumn(outside, 5);
                Grid.SetColumn(wide, 1);
                Grid.SetColumnSpan(wide, 3);
                grid.AddChild(outside);
                grid.AddChild(wide);
                // The two 1* columns are 50 each. Column 5 does not exist, so that child is left
                // with offset and size of zero. The span of 3 from column 1 is cut to the one
                // column that exists: x 50, width 50.
                grid.Arrange(new Rect(0, 0, 100, 40));
                AssertPlaced(outside, 0, 0, 0, 0);
                AssertPlaced(wide, 50, 0, 50, 40);
            });
        }

        [Fact]
        public void Grid_scales_star_lanes_to_MaxWidth_and_MinHeight_and_gives_0_star_lanes_no_size()
        {
            GuiThread.Run(() =>
            {
                // Two columns and two rows, the first of each "star": a sized child in the first
                // cell and a plain one, which is given back, in the last.
                Func<Grid, string, FrameworkElement, FrameworkElement> fill = (grid, star, first) =>
                {
                    // The star string is used for the first column and first row; the second lane
                    // of each direction is always 1*.
                    grid.AddColumn(star);
                    grid.AddColumn("1*");
                    grid.AddRow(star);
                    grid.AddRow("1*");
                    FrameworkElement corner = new FrameworkElement();
                    Grid.SetColumn(corner, 1);
                    Grid.SetRow(corner, 1);
                    grid.AddChild(first);
                    grid.AddChild(corner);
                    return corner;
                };
                // The 400 x 400 slot is cut to 100 wide by MaxWidth. The grid is raised to 150
                // tall by MinHeight, and Left/Top alignment stops it stretching to fill the slot.
                Grid limited = new Grid { MaxWidth = 100, MinHeight = 150, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
                FrameworkElement scaled = fill(limited, "1*", Element(new FrameworkElement(), 60, 30));
                limited.Arrange(new Rect(0, 0, 400, 400));
                // The equal star lanes are scaled to the limited size: 100 / 2 = 50 wide and 150 /
                // 2 = 75 tall. The corner starts at (50, 75), even though the first child is 60 x
                // 30.
                AssertPlaced(scaled, 50, 75, 50, 75);

                Grid zeroStar = new Grid();
                // The 0* lanes get no size, although their child asks for 10 x 10, so the corner
                // cell gets the whole 100 x 40.
                FrameworkElement rest = fill(zeroStar, "0*", Element(new FrameworkElement(), 10, 10));
                zeroStar.Arrange(new Rect(0, 0, 100, 40));
                AssertPlaced(rest, 0, 0, 100, 40);
            });
        }

        // ---- The layout rules the start rests on ----

        [Fact]
        public void The_demo_grid_splits_600_px_into_1_star_100_px_and_9_star_columns()
        {
            GuiThread.Run(() =>
            {
                Grid grid = new Grid();
                grid.AddColumn("1*");
                grid.AddColumn("100");
                grid.AddColumn("9*");
                grid.AddRow("1*");
                grid.AddRow("50");
                grid.AddRow("1*");
                FrameworkElement button = new FrameworkElement();
                Grid.SetColumn(button, 1);
                Grid.SetRow(button, 1);
                grid.AddChild(button);
                // Columns: 600 less the fixed 100 leaves 500, split 1:9 into 50 and 450. Rows: 150
                // less the fixed 50 leaves 100, split 1:1 into 50 each. So the cell at column 1,
                // row 1 sits at (50, 50) with size 100 x 50.
                grid.Arrange(new Rect(0, 0, 600, 150));
                Assert.Equal(new[] { 50.0, 100, 450 }, new[] { grid.ColumnDefinitions[0].ActualWidth, grid.ColumnDefinitions[1].ActualWidth, grid.ColumnDefinitions[2].ActualWidth });
                AssertPlaced(button, 50, 50, 100, 50);
            });
        }

        [Fact]
        public void A_DockPanel_gives_a_top_child_its_height_and_the_last_child_the_rest()
        {
            GuiThread.Run(() =>
            {
                DockPanel dock = new DockPanel();
                FrameworkElement top = Element(new FrameworkElement(), height: 24);
                FrameworkElement rest = new FrameworkElement();
                DockPanel.SetDock(top, DockStyle.Top);
                dock.AddChild(top);
                dock.AddChild(rest);
                // The top child keeps its 24 height across the full 600 width. The last child gets
                // the remaining 450 − 24 = 426, starting at y 24.
                dock.Arrange(new Rect(0, 0, 600, 450));
                AssertPlaced(top, 0, 0, 600, 24);
                AssertPlaced(rest, 0, 24, 600, 426);
            });
        }

        [Fact]
        public void Margins_keep_space_around_a_child_inside_its_slot()
        {
            GuiThread.Run(() =>
            {
                // The demo's CLOSE button: 80 x 24 with margin 1,1,3,1 at the left of a horizontal bar.
                StackPanel bar = new StackPanel { Orientation = Orientation.Horizontal };
                FrameworkElement close = Element(new FrameworkElement(), 80, 24);
                // The margin moves the fixed 80 x 24 child to (1, 1) inside its slot. Its slot in
                // the horizontal bar is 1 + 80 + 3 = 84 wide.
                close.Margin = new Thickness(1, 1, 3, 1);
                close.HorizontalAlignment = HorizontalAlignment.Left;
                bar.AddChild(close);
                bar.Arrange(new Rect(0, 0, 600, 26));
                AssertPlaced(close, 1, 1, 80, 24);

                // A right-docked child with margin 5 keeps it from the panel's right edge.
                DockPanel dock = new DockPanel();
                FrameworkElement right = Element(new FrameworkElement(), width: 20);
                right.Margin = new Thickness(5);
                DockPanel.SetDock(right, DockStyle.Right);
                dock.AddChild(right);
                dock.AddChild(new FrameworkElement());
                // The docked slot is 20 + 5 + 5 = 30 wide, at x 170–200. The child sits 5 inside
                // it at x 175 and y 5, and its height is 100 − 5 − 5 = 90.
                dock.Arrange(new Rect(0, 0, 200, 100));
                AssertPlaced(right, 175, 5, 20, 90);
            });
        }

        // ---- TemplateContent ----

        [Fact]
        public void TemplateContent_turns_xml_text_into_its_node_tree()
        {
            // The comment is dropped. The nested elements become Children in document order, and
            // attribute values stay strings.
            Node root = new TemplateContent("<Grid Width=\"80\"><!-- note --><Button Content=\"OK\"><TextBlock/></Button><Image/></Grid>").Root;
            Assert.Equal("Grid", root.TargetType);
            Assert.Equal("80", root.Attributes["Width"]);
            Assert.Equal(new[] { "Button", "Image" }, root.Children.ConvertAll(n => n.TargetType));
            Assert.Equal("OK", root.Children[0].Attributes["Content"]);
            Assert.Equal("TextBlock", root.Children[0].Children[0].TargetType);
        }

        [Fact]
        public void TemplateContent_reads_quote_entities_and_declarations_and_refuses_malformed_xml()
        {
            // The declaration is skipped, and an attribute value written as &quot;OK&quot; without
            // literal quotes is read as OK.
            Node root = new TemplateContent("<?xml version=\"1.0\"?><Button Content=&quot;OK&quot;/>").Root;
            Assert.Equal("Button", root.TargetType);
            Assert.Equal("OK", root.Attributes["Content"]);
            // Empty text gives a null Root instead of an exception. Mismatched tags are refused
            // with XmlException.
            Assert.Null(new TemplateContent("").Root);
            Assert.Throws<XmlException>(() => new TemplateContent("<Grid><Button></Grid>"));
        }
    }
}
