using System.Drawing;
using Xunit;

namespace OglAppealingApp.Tests
{
    /// <summary>
    /// The demo started as a user starts it: Main opens MyWindow, which is looked at on screen.
    /// Default size 600 x 450: the top bar is 24 px high, the grid below it splits 1* : 100 : 9*
    /// (50, 100, 450) and its rows put the buttons at 70, 166 and 262 (50 px high each).
    /// </summary>
    [Collection("Display")]
    public class DemoWindowTests
    {
        private static bool IsSalmon(Color c) { return AppProcess.IsColor(c, 255, 160, 122); }
        private static bool IsRed(Color c) { return c.R > 150 && c.G < 90 && c.B < 90; }
        private static bool IsGreen(Color c) { return c.G > 90 && c.R < 60 && c.B < 60; }
        private static bool IsBlue(Color c) { return c.B > 150 && c.R < 90 && c.G < 90; }

        [Fact]
        public void Main_opens_the_window_draws_it_and_ends_when_the_window_manager_closes_it()
        {
            using (AppProcess app = new AppProcess())
            {
                Assert.True(app.WaitForLine("MyApplication::Main() Start."), app.Output);
                string window = app.WaitForWindow(AppProcess.MainTitle);
                using (Bitmap shot = app.Screenshot(window))
                {
                    Assert.Equal(600, shot.Width);
                    // Background outside the triangle, and the triangle pushed by MyWindow.OnRender.
                    Assert.True(IsSalmon(shot.GetPixel(590, 440)));
                    Assert.True(IsSalmon(shot.GetPixel(250, 60)));
                    Color inTriangle = shot.GetPixel(300, 300);
                    Assert.True(inTriangle.R < 128 && inTriangle.G < 128 && inTriangle.B < 128, inTriangle.ToString());
                    Assert.True(IsSalmon(shot.GetPixel(20, 420)));
                    // The top bar in the menu bar colour, with the CLOSE label.
                    Assert.True(AppProcess.IsColor(shot.GetPixel(300, 10), 240, 240, 240));
                    Assert.True(AppProcess.Count(shot, new Rectangle(1, 1, 80, 22), c => c.R < 80 && c.G < 80 && c.B < 80) > 20);
                    // The three buttons in the 100 px middle column with their coloured labels.
                    Assert.True(AppProcess.IsColor(shot.GetPixel(55, 75), 240, 240, 240));
                    Assert.True(IsSalmon(shot.GetPixel(45, 95)));
                    Assert.True(IsSalmon(shot.GetPixel(155, 95)));
                    Assert.True(AppProcess.Count(shot, new Rectangle(50, 70, 100, 50), IsRed) > 20);
                    Assert.True(AppProcess.Count(shot, new Rectangle(50, 166, 100, 50), IsGreen) > 20);
                    // Button 3's label has two lines.
                    Assert.True(AppProcess.Count(shot, new Rectangle(50, 262, 100, 25), IsBlue) > 20);
                    Assert.True(AppProcess.Count(shot, new Rectangle(50, 287, 100, 25), IsBlue) > 20);
                }

                AppProcess.SendDeleteWindow(window);
                Assert.True(app.WaitForExit(), app.Output);
                Assert.Equal(0, app.ExitCode);
                Assert.Contains("MyApplication::Main() Finish.", app.Output);
            }
        }

        [Fact]
        public void A_resized_window_is_laid_out_and_drawn_again()
        {
            using (AppProcess app = new AppProcess())
            {
                string window = app.WaitForWindow(AppProcess.MainTitle);
                AppProcess.Xdotool("windowsize " + window + " 800 600");
                System.Threading.Thread.Sleep(1500);
                using (Bitmap shot = app.Screenshot(window))
                {
                    Assert.Equal(800, shot.Width);
                    // 800 px split 1:100:9 gives 70, 100, 630; the triangle follows the new size.
                    Assert.True(AppProcess.Count(shot, new Rectangle(70, 24, 100, 200), IsRed) > 20);
                    Assert.True(AppProcess.Count(shot, new Rectangle(0, 24, 70, 200), IsRed) == 0);
                    Color corner = shot.GetPixel(740, 560);
                    Assert.True(corner.R < 128 && corner.G < 200 && corner.B < 128, corner.ToString());
                    Assert.True(IsSalmon(shot.GetPixel(790, 590)));
                }
            }
        }
    }

    [CollectionDefinition("Display", DisableParallelization = true)]
    public class DisplayCollection
    {
    }
}
