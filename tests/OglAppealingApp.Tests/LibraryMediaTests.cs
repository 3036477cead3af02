using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Threading;
using OpenTK.Helper;
using Xunit;
using Color = System.Windows.Media.Color;
using Image = System.Windows.Controls.Image;
using ColorConverter = System.Windows.Media.ColorConverter;
using SolidColorBrush = System.Windows.Media.SolidColorBrush;
using TkKey = OpenTK.Input.Key;
using WinKey = System.Windows.Input.Key;

namespace OglAppealingApp.Tests
{
    /// <summary>
    /// Library jobs the demo does not reach: colours by text, bindings, the GUI thread dispatcher,
    /// key conversion, and, on the display, Image, a Panel's Background, ToggleButton clicks and the
    /// MessageBox button sets.
    /// </summary>
    [Collection("Display")]
    public class LibraryMediaTests
    {
        private static uint Argb(Color c) { return ((uint)c.A << 24) | ((uint)c.R << 16) | ((uint)c.G << 8) | c.B; }

        [Theory]
        [InlineData("#80FF8000", 0x80FF8000u)]
        [InlineData("#FF8000", 0xFFFF8000u)]
        [InlineData("#F80", 0xFFFF8800u)]
        [InlineData("#8F80", 0x88FF8800u)]
        [InlineData("Orange", 0xFFFFA500u)]
        [InlineData("lightSALMON", 0xFFFFA07Au)]
        public void ColorConverter_reads_hex_forms_and_colour_names(string text, uint argb)
        {
            Assert.Equal(argb, Argb((Color)ColorConverter.ConvertFromString(text)));
        }

        [Fact]
        public void Color_and_brush_come_from_a_name()
        {
#pragma warning disable 618
            Assert.Equal(0xFF0000FFu, Argb(Color.FromName("Blue")));
#pragma warning restore 618
            SolidColorBrush brush = GuiThread.Run(() => System.Windows.Media.Brush.SolidBrushFromColorName("LimeGreen"));
            Assert.Equal(0xFF32CD32u, Argb(brush.Color));
        }

        [Theory]
        [InlineData("NoSuchColour", 0x00FFFFFFu)]   // unknown names and a wrong length fall back to Transparent
        [InlineData("#12345", 0x00FFFFFFu)]
        [InlineData("", 0x00FFFFFFu)]
        [InlineData("#GG8000", 0xFF008000u)]        // a bad digit gives 0 in its channel only
        public void ColorConverter_falls_back_on_unknown_text(string text, uint argb)
        {
            Assert.Equal(argb, Argb((Color)ColorConverter.ConvertFromString(text)));
        }

        [Fact]
        public void ColorConverter_round_trips_through_int_and_string_and_refuses_null()
        {
            ColorConverter converter = new ColorConverter();
            Color color = Color.FromArgb(0x80, 0x12, 0x34, 0x56);
            object asInt = converter.ConvertTo(null, CultureInfo.InvariantCulture, color, typeof(int));
            Assert.Equal(color, (Color)converter.ConvertFrom(null, CultureInfo.InvariantCulture, asInt));
            Assert.Equal("#80123456", converter.ConvertTo(null, CultureInfo.InvariantCulture, color, typeof(string)));
            Assert.Throws<NotSupportedException>(() => converter.ConvertFrom(null, CultureInfo.InvariantCulture, null));
        }

        public class Address { public string City { get; set; } }
        public class Person
        {
            public string Name { get; set; }
            public string Size { get; set; }
            public string Colour { get; set; }
            public Address Home { get; set; }
        }

        private class NotEmpty : ValidationRule
        {
            public override ValidationResult Validate(object value, CultureInfo cultureInfo)
            {
                return new ValidationResult(!string.IsNullOrEmpty(value as string), "empty");
            }
        }

        [Fact]
        public void BindingExpression_copies_a_source_property_to_a_dependency_property_and_back()
        {
            GuiThread.Run(() =>
            {
                Person person = new Person { Name = "Ann" };
                TextBlock text = new TextBlock();
                BindingExpression binding = new BindingExpression(text, TextBlock.TextProperty, person, new Binding("{Binding Path=Name, Mode=TwoWay}"));
                binding.UpdateTarget();
                Assert.Equal("Ann", text.Text);
                text.Text = "Bob";
                binding.UpdateSource();
                Assert.Equal("Bob", person.Name);
                Assert.False(binding.HasError);
            });
        }

        [Fact]
        public void Binding_reads_mode_trigger_and_a_two_level_path()
        {
            GuiThread.Run(() =>
            {
                Binding parsed = new Binding("{Binding Path=Home.City, Mode=OneWayToSource, UpdateSourceTrigger=Explicit}");
                Assert.Equal(BindingMode.OneWayToSource, parsed.Mode);
                Assert.Equal(UpdateSourceTrigger.Explicit, parsed.UpdateSourceTrigger);
                Person person = new Person { Home = new Address { City = "Oslo" } };
                TextBlock text = new TextBlock();
                BindingExpression binding = new BindingExpression(text, TextBlock.TextProperty, person, parsed);
                binding.UpdateTarget();
                Assert.Equal("Oslo", text.Text);
                text.Text = "Rome";
                binding.UpdateSource();
                Assert.Equal("Rome", person.Home.City);
            });
        }

        [Fact]
        public void BindingExpression_converts_text_to_double_and_brush_and_back()
        {
            GuiThread.Run(() =>
            {
                Person person = new Person { Size = "12.5", Colour = "Red" };
                Button button = new Button();
                new BindingExpression(button, Button.WidthProperty, person, new Binding("Size")).UpdateTarget();
                new BindingExpression(button, Control.BackgroundProperty, person, new Binding("Colour")).UpdateTarget();
                Assert.Equal(12.5, button.Width);
                Assert.Equal(0xFFFF0000u, Argb(((SolidColorBrush)button.Background).Color));
                button.Width = 7.25;
                new BindingExpression(button, Button.WidthProperty, person, new Binding("Size")).UpdateSource();
                Assert.Equal("7.25", person.Size);
            });
        }

        [Fact]
        public void A_failing_validation_rule_or_conversion_sets_the_error_state()
        {
            GuiThread.Run(() =>
            {
                Person person = new Person { Name = "" };
                TextBlock text = new TextBlock();
                Binding checkedBinding = new Binding("Name");
                NotEmpty rule = new NotEmpty();
                checkedBinding.ValidationRules.Add(rule);
                BindingExpression binding = new BindingExpression(text, TextBlock.TextProperty, person, checkedBinding);
                binding.UpdateTarget();
                Assert.True(binding.HasError);
                Assert.Same(rule, binding.ValidationError.RuleInError);
                Assert.Equal("empty", binding.ValidationErrors[0].ErrorContent);
                person.Name = "Ann";
                binding.UpdateTarget();
                Assert.False(binding.HasError);
                Assert.Null(binding.ValidationErrors);

                person.Size = "wide";
                BindingExpression failing = new BindingExpression(new Button(), Button.WidthProperty, person, new Binding("Size"));
                failing.UpdateTarget();
                Assert.True(failing.HasError);
            });
        }

        private static int _staticRuns;
        private static void StaticWork() { _staticRuns++; }

        [Fact]
        public void GuiThreadDispatcher_runs_queued_work_when_dispatched()
        {
            GuiThreadDispatcher dispatcher = GuiThreadDispatcher.CurrentDispatcher;
            string title = null;
            dispatcher.Invoke(DispatcherPriority.Normal, new Action<string>(s => title = s), "done");
            Assert.Null(title);
            dispatcher.Dispatch();
            Assert.Equal("done", title);
        }

        [Fact]
        public void GuiThreadDispatcher_runs_three_calls_a_pass_in_order_and_drops_static_ones()
        {
            GuiThreadDispatcher dispatcher = GuiThreadDispatcher.CurrentDispatcher;
            string order = "";
            _staticRuns = 0;
            dispatcher.Invoke(DispatcherPriority.Normal, new Action(StaticWork), null);
            for (int i = 0; i < 4; i++)
            {
                dispatcher.Invoke(i == 3 ? DispatcherPriority.Send : DispatcherPriority.Background, new Action<int>(n => order += n), i);
            }
            dispatcher.Dispatch();
            Assert.Equal("012", order);
            dispatcher.Dispatch();
            Assert.Equal("0123", order);
            Assert.Equal(0, _staticRuns);
            Assert.Throws<ArgumentNullException>(() => dispatcher.Invoke(DispatcherPriority.Normal, null, null));
        }

        [Theory]
        [InlineData(TkKey.ControlLeft, WinKey.LeftCtrl)]
        [InlineData(TkKey.A, WinKey.A)]
        [InlineData(TkKey.Number5, WinKey.D5)]
        [InlineData(TkKey.Keypad7, WinKey.NumPad7)]
        [InlineData(TkKey.F12, WinKey.F12)]
        [InlineData(TkKey.Left, WinKey.Left)]
        [InlineData(TkKey.Insert, WinKey.Insert)]
        public void ScanCodeConverter_maps_keys_both_ways(TkKey openTk, WinKey windows)
        {
            Assert.Equal(windows, ScanCodeConverter.ToWindowsKey(openTk));
            Assert.Equal(openTk, ScanCodeConverter.FromWindowsKey(windows));
        }

        [Fact]
        public void ScanCodeConverter_gives_None_or_throws_for_unmapped_keys()
        {
            Assert.Equal(WinKey.None, ScanCodeConverter.ToWindowsKey(TkKey.Pause));
            Assert.Throws<InvalidCastException>(() => ScanCodeConverter.FromWindowsKey(WinKey.None));
        }
        // Window allows one instance per process: the owner of every dialog here. Its context is
        // released at once, as after each modal loop, so the next test's thread can take it.
        // AppProcess's display interns WM_DELETE_WINDOW first, which OpenTK only looks up.
        private static readonly Lazy<Window> Owner = new Lazy<Window>(() =>
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AppProcess).TypeHandle);
            new XrwOtk.Application();
            Window owner = new Window();
            owner.GraphicsContext.MakeCurrent(null);
            return owner;
        });

        /// <summary>
        /// Runs a modal call here while another thread finds its window and drives it; a window
        /// still open after that is closed as a window manager does, so a miss fails, not hangs.
        /// </summary>
        private static T ShowModal<T>(string title, Func<Window, T> show, Action<string> drive)
        {
            Exception failure = null;
            Thread driver = new Thread(() =>
            {
                string search = "search --onlyvisible --name \"^" + title + "$\"";
                string id = AppProcess.Xdotool("search --sync" + search.Substring(6)).Trim();
                Thread.Sleep(1000);
                try { drive(id); }
                catch (Exception e) { failure = e; }
                for (int i = 0; i < 30 && AppProcess.Xdotool(search).Trim().Length > 0; i++)
                    Thread.Sleep(100);
                if (AppProcess.Xdotool(search).Trim().Length > 0)
                    AppProcess.SendDeleteWindow(id);
            });
            driver.IsBackground = true;
            driver.Start();
            T result = GuiThread.Run(() => show(Owner.Value));
            GuiThread.Run(() => Owner.Value.GraphicsContext.MakeCurrent(null));
            driver.Join();
            if (failure != null)
                throw new Exception("driving '" + title + "' failed", failure);
            return result;
        }

        /// <summary>A 200 x 100 dialog whose content is a grid of two 100 px cells.</summary>
        private class TwoCellDialog : Dialog
        {
            public readonly Grid Grid = new Grid();

            public TwoCellDialog(Window owner, string title) : base(owner, 200, 100, title)
            {
                Grid.AddColumn("100");
                Grid.AddColumn("100");
                Grid.AddRow("100");
                Content = Grid;
            }

            /// <summary>Called once the dialog, and so its GL context, exists: textures need it.</summary>
            public TwoCellDialog Place(UIElement left, UIElement right)
            {
                Grid.AddChild(left);
                Grid.AddChild(right);
                Grid.SetColumn(right, 1);
                return this;
            }
        }

        private static Bitmap Screenshot(string id)
        {
            string file = Path.Combine(Path.GetTempPath(), "lib-shot-" + Guid.NewGuid().ToString("N") + ".png");
            AppProcess.Run("import", "-window " + id + " png:" + file);
            using (Bitmap taken = new Bitmap(file))
            {
                File.Delete(file);
                return new Bitmap(taken);
            }
        }

        [Fact]
        public void Image_draws_a_stock_image_and_a_bitmap_with_white_keyed_out()
        {
            Assert.Null(Image.ToTextureRange(null));
            using (Bitmap bitmap = new Bitmap(40, 40))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(System.Drawing.Color.Blue);
                    g.FillRectangle(Brushes.White, 0, 0, 20, 20);
                }
                Bitmap shot = null;
                ShowModal("Lib Pictures", owner =>
                {
                    new TwoCellDialog(owner, "Lib Pictures").Place(
                        new Image { Picture = XrwOtk.Properties.Resources.TryGetStockImage("IMAGE_ERROR_48") },
                        new Image { Picture = Image.ToTextureRange(bitmap) }).ShowModal();
                    return 0;
                }, id =>
                {
                    shot = Screenshot(id);
                    AppProcess.SendDeleteWindow(id);
                });
                using (shot)
                {
                    // The orange-red stop sign in the left cell; blue, and no white, in the right one.
                    Assert.True(AppProcess.Count(shot, new Rectangle(0, 0, 100, 100), c => c.R > 180 && c.G > 60 && c.G < 140 && c.B < 90) > 300);
                    Assert.True(AppProcess.Count(shot, new Rectangle(100, 0, 100, 100), c => c.B > 200 && c.R < 100 && c.G < 100) > 300);
                    Assert.Equal(0, AppProcess.Count(shot, new Rectangle(100, 0, 100, 100), c => c.R > 250 && c.G > 250 && c.B > 250));
                }
                Assert.Equal(0, bitmap.GetPixel(5, 5).A);
            }
        }

        [Fact]
        public void A_Panel_Background_set_in_a_shown_window_is_drawn_at_once()
        {
            Bitmap shot = null;
            ManualResetEventSlim paint = new ManualResetEventSlim();
            ShowModal("Lib Background", owner =>
            {
                // Set on the GUI thread, from the window's own loop, with nothing else to redraw.
                TwoCellDialog dialog = new TwoCellDialog(owner, "Lib Background");
                dialog.Idle += (s, e) => { if (paint.IsSet) { paint.Reset(); dialog.Grid.Background = new SolidColorBrush(Colors.Red); } };
                dialog.ShowModal();
                return 0;
            }, id =>
            {
                paint.Set();
                Thread.Sleep(500);
                shot = Screenshot(id);
                AppProcess.SendDeleteWindow(id);
            });
            using (shot)
            {
                Assert.True(AppProcess.Count(shot, new Rectangle(0, 0, 200, 100), c => AppProcess.IsColor(c, 255, 0, 0)) > 19000);
            }
        }

        [Fact]
        public void A_right_aligned_TextBox_draws_its_text_at_the_right()
        {
            Bitmap shot = null;
            ShowModal("Lib Align", owner =>
            {
                TextBox box = new TextBox { Text = "MM", TextAlignment = TextAlignment.Right, Background = new SolidColorBrush(Colors.White), Foreground = new SolidColorBrush(Colors.Black) };
                new TwoCellDialog(owner, "Lib Align").Place(box, new TextBox()).ShowModal();
                return 0;
            }, id =>
            {
                shot = Screenshot(id);
                AppProcess.SendDeleteWindow(id);
            });
            using (shot)
            {
                Func<System.Drawing.Color, bool> dark = c => c.R < 100 && c.G < 100 && c.B < 100;
                Assert.Equal(0, AppProcess.Count(shot, new Rectangle(0, 0, 50, 100), dark));
                Assert.True(AppProcess.Count(shot, new Rectangle(50, 0, 50, 100), dark) > 20);
            }
        }

        [Fact]
        public void Clicks_toggle_IsChecked_and_pass_through_indeterminate_with_IsThreeState()
        {
            List<string> calls = new List<string>();
            ShowModal("Lib Toggles", owner =>
            {
                ToggleButton two = new ToggleButton();
                ToggleButton three = new ToggleButton();
                three.SetValue(ToggleButton.IsThreeStateProperty, true);
                foreach (ToggleButton toggle in new[] { two, three })
                {
                    string name = toggle == two ? "two " : "three ";
                    toggle.Checked += (s, e) => calls.Add(name + "Checked");
                    toggle.Unchecked += (s, e) => calls.Add(name + "Unchecked");
                    toggle.Indeterminate += (s, e) => calls.Add(name + "Indeterminate");
                }
                new TwoCellDialog(owner, "Lib Toggles").Place(two, three).ShowModal();
                return 0;
            }, id =>
            {
                AppProcess.Xdotool("mousemove --window " + id + " 50 50 click --repeat 2 --delay 300 1 mousemove --window " + id + " 150 50 click --repeat 3 --delay 300 1");
                Thread.Sleep(500);
                AppProcess.SendDeleteWindow(id);
            });
            Assert.Equal(new[] { "two Checked", "two Unchecked", "three Checked", "three Indeterminate", "three Unchecked" }, calls);
        }

        [Theory]
        [InlineData(MessageBoxButton.OKCancel, MessageBoxResult.Cancel)]
        [InlineData(MessageBoxButton.YesNo, MessageBoxResult.No)]
        [InlineData(MessageBoxButton.YesNoCancel, MessageBoxResult.Cancel)]
        [InlineData(MessageBoxButton.AbortRetryIgnore, MessageBoxResult.Ignore)]
        [InlineData(MessageBoxButton.RetryCancel, MessageBoxResult.Cancel)]
        [InlineData(MessageBoxButton.YesNo, MessageBoxResult.None)]    // closed by the window manager
        public void MessageBox_returns_the_result_of_the_last_button_of_each_set(MessageBoxButton buttons, MessageBoxResult expected)
        {
            string title = "Lib " + buttons + " " + expected;
            MessageBoxResult result = ShowModal(title, owner => MessageBox.Show(owner, "Go on?", title, buttons, MessageBoxImage.Question), id =>
            {
                if (expected == MessageBoxResult.None)
                    AppProcess.SendDeleteWindow(id);
                else
                    AppProcess.Xdotool("mousemove --window " + id + " 712 115 click 1");
            });
            Assert.Equal(expected, result);
        }
    }
}
