/*
 * Drives a running instance of the app through AppProcess, moving and clicking the pointer at
 * fixed window coordinates and then checking screenshot pixels and the process's text output. Each
 * test owns its own AppProcess in a using block and waits for the main window before acting. The
 * Display collection keeps these tests from running in parallel with other tests in that
 * collection. The private helpers sample one pixel, crop a region, compare two bitmaps pixel by
 * pixel and count how often a line appears in the output.
 */
using System.Drawing;
using System.Threading;
using Xunit;

namespace OglAppealingApp.Tests
{
    /// <summary>
    /// The demo's mouse jobs with real pointer events: hover styles, CLOSE, Button 3's toggle and
    /// Button 1's modal MessageBox.
    /// </summary>
    [Collection("Display")]
    public class MouseTests
    {
        /// <summary>
        /// Each call takes a fresh screenshot, so every sample shows the window at that moment; the
        /// bitmap is disposed once the Color value has been copied out.
        /// </summary>
        private static Color At(AppProcess app, string window, int x, int y)
        {
            using (Bitmap shot = app.Screenshot(window))
            {
                return shot.GetPixel(x, y);
            }
        }

        /// <summary>
        /// 240,240,240 is the baseline colour these tests expect for a button that is not hovered.
        /// </summary>
        private static bool IsFace(Color c) { return AppProcess.IsColor(c, 240, 240, 240); }

        [Fact]
        public void Hovering_a_button_applies_its_mouse_over_style_and_leaving_restores_it()
        {
            using (AppProcess app = new AppProcess())
            {
                string window = app.WaitForWindow(AppProcess.MainTitle);
                // Both sample points must show the face colour before the pointer moves, so any
                // later change can be put down to hovering.
                Assert.True(IsFace(At(app, window, 70, 4)));
                Assert.True(IsFace(At(app, window, 55, 75)));

                // CLOSE: Styles.MenuBarButtonMouseOverStyle.
                app.MoveTo(window, 40, 12);
                // Passing the sampled colour as the message puts the actual value into the failure
                // report; that sample comes from a second screenshot.
                Assert.True(AppProcess.IsColor(At(app, window, 70, 4), 0xCC, 0xE8, 0xFF), At(app, window, 70, 4).ToString());
                // Button 1: Styles.CommandButtonMouseOverStyle, which ButtonBase gives every button.
                app.MoveTo(window, 100, 95);
                // Moving onto Button 1 must light Button 1 and also drop CLOSE's hover look, so
                // only one button is styled at a time.
                Assert.True(IsFace(At(app, window, 70, 4)));
                Assert.True(AppProcess.IsColor(At(app, window, 55, 75), 255, 255, 255));
                // Off every button: both looks are restored.
                app.MoveTo(window, 300, 440);
                // The point chosen here lies on no button, so both samples must be back to the
                // face colour.
                Assert.True(IsFace(At(app, window, 70, 4)));
                Assert.True(IsFace(At(app, window, 55, 75)));
            }
        }

        [Fact]
        public void Clicking_CLOSE_closes_the_window_and_ends_Main()
        {
            using (AppProcess app = new AppProcess())
            {
                string window = app.WaitForWindow(AppProcess.MainTitle);
                // A click on the grid, where no button is, raises nothing.
                app.Click(window, 300, 95);
                // After the earlier grid click, the output must name CLOSE but not Button 1, which
                // shows that the grid click raised no button event.
                app.Click(window, 40, 12);
                // The captured output is the failure message, so the log is shown if the process
                // does not end.
                Assert.True(app.WaitForExit(), app.Output);
                Assert.Equal(0, app.ExitCode);
                Assert.Contains("Button 'CLOSE' clicked.", app.Output);
                Assert.DoesNotContain("Button 1 clicked.", app.Output);
                // The finish line shows that closing the window hands control back to Main rather
                // than killing the process.
                Assert.Contains("MyApplication::Main() Finish.", app.Output);
            }
        }

        [Fact]
        public void Each_click_on_Button_3_toggles_its_label()
        {
            using (AppProcess app = new AppProcess())
            {
                string window = app.WaitForWindow(AppProcess.MainTitle);
                // This region below the click point holds the label's second line, and it is the
                // only part that gets compared.
                Rectangle secondLine = new Rectangle(52, 288, 96, 20);
                // The pointer is moved onto the button first so that the hover style is already
                // present in the start crop; otherwise start and toggled could differ by the hover
                // look alone.
                app.MoveTo(window, 100, 270);
                Bitmap start = Crop(app, window, secondLine);
                app.Click(window, 100, 270);
                Bitmap toggled = Crop(app, window, secondLine);
                app.Click(window, 100, 270);
                Bitmap back = Crop(app, window, secondLine);

                // Two clicks must log exactly two lines, one for each toggle.
                Assert.Equal(2, Occurrences(app.Output, "Button 3 clicked."));
                // One click must change the label, and a second click must restore it pixel for
                // pixel.
                Assert.False(SamePixels(start, toggled));
                Assert.True(SamePixels(start, back));
            }
        }

        [Fact]
        public void Button_1_opens_a_modal_MessageBox_that_OK_closes_and_the_main_window_draws_again()
        {
            using (AppProcess app = new AppProcess())
            {
                string window = app.WaitForWindow(AppProcess.MainTitle);
                app.Click(window, 100, 95);
                Assert.True(app.WaitForLine("Button 1 clicked."), app.Output);
                string box = app.WaitForWindow("OpenTK Message Box");
                // The message box's size is read from xdotool's geometry report.
                Assert.Contains("Geometry: 800x150", AppProcess.Xdotool("getwindowgeometry " + box));
                using (Bitmap shot = app.Screenshot(box))
                {
                    // The two-line message and the OK button's caption.
                    Assert.True(AppProcess.Count(shot, new Rectangle(60, 20, 300, 18), c => c.R < 80) > 20);
                    // More than 20 dark pixels (red below 80) in each band show that some text is
                    // drawn on each line of the message.
                    Assert.True(AppProcess.Count(shot, new Rectangle(60, 40, 300, 18), c => c.R < 80) > 20);
                    // This band is where the OK button's caption is expected.
                    Assert.True(AppProcess.Count(shot, new Rectangle(670, 105, 125, 40), c => c.R < 80) > 10);
                }

                // While the box is open the main window takes no clicks, but keeps drawing.
                app.Click(window, 100, 305);
                // The click at Button 3 just before this must not reach the main window while the
                // box is open.
                Assert.DoesNotContain("Button 3 clicked.", app.Output);
                // A point that the box does not cover must still show the main window's expected
                // colour, which proves the main window keeps drawing.
                Assert.True(AppProcess.IsColor(At(app, window, 590, 440), 255, 160, 122));

                // The box hides part of the main window, which draws it again once the box has
                // closed, though the pointer never comes back over it.
                Assert.False(AppProcess.IsColor(At(app, window, 590, 200), 255, 160, 122));
                // Clicks OK at the box's own coordinates.
                app.Click(box, 730, 125);
                Assert.True(app.WaitForWindowGone("OpenTK Message Box"));
                // Gives the main window time to redraw the uncovered area before it is sampled.
                Thread.Sleep(500);
                Assert.True(AppProcess.IsColor(At(app, window, 590, 200), 255, 160, 122));
                // A click on Button 3 that is now logged shows the main window takes input again.
                app.Click(window, 100, 290);
                Assert.True(app.WaitForLine("Button 3 clicked."), app.Output);
            }
        }

        /// <summary>
        /// Clone copies the region into a new bitmap that outlives the disposed screenshot; the
        /// caller owns the result.
        /// </summary>
        private static Bitmap Crop(AppProcess app, string window, Rectangle area)
        {
            using (Bitmap shot = app.Screenshot(window))
            {
                return shot.Clone(area, shot.PixelFormat);
            }
        }

        /// <summary>
        /// Expects b to be at least as large as a; both come from the same rectangle. Returns at
        /// the first differing pixel.
        /// </summary>
        private static bool SamePixels(Bitmap a, Bitmap b)
        {
            for (int y = 0; y < a.Height; y++)
                for (int x = 0; x < a.Width; x++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        /// <summary>
        /// Removing every match shortens the text by count × part length; for example, two "Button
        /// 3 clicked." lines (17 characters each) remove 34 characters, and 34 / 17 = 2. Matches do
        /// not overlap, and part must not be empty.
        /// </summary>
        private static int Occurrences(string text, string part)
        {
            return (text.Length - text.Replace(part, "").Length) / part.Length;
        }
    }
}
