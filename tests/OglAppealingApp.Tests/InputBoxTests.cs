using System.Diagnostics;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using Xunit;

namespace OglAppealingApp.Tests
{
    /// <summary>
    /// Button 2's InputBox driven with real key events. Keys reach the window under the pointer (no
    /// window manager gives focus), so the pointer rests on the text box. Shift and Ctrl are held
    /// with keydown/keyup: the editor reads their live state when it handles the next key.
    /// </summary>
    [Collection("Display")]
    public class InputBoxTests
    {
        private const string BoxTitle = "OpenTK Input Box";

        [Fact]
        public void Typing_and_editing_in_the_InputBox_TextBox_then_OK_closes_it()
        {
            using (AppProcess app = new AppProcess())
            {
                string main, box = OpenInputBox(app, out main);
                AppProcess.Xdotool("type --delay 50 \"hello world\"");
                Assert.Equal("hello world", CopyAll());
                // End drops the copy's selection. Backspace and Delete remove before and after the
                // caret; Home, End, Left and Right move it; Shift+Left selects; typing replaces it.
                Keys("End BackSpace Home Delete Right Right Right Right");
                AppProcess.Xdotool("type ,");
                Keys("End Left");
                AppProcess.Xdotool("type X");
                Held("shift", "Left Left Left");
                AppProcess.Xdotool("type a");
                Assert.Equal("ello, wal", CopyAll());

                app.Click(box, 597, 125);
                Assert.True(app.WaitForWindowGone(BoxTitle), app.Output);
                app.Click(main, 100, 287);
                Assert.True(app.WaitForLine("Button 3 clicked."), app.Output);
            }
        }

        [Fact]
        public void Paste_from_another_X_client_cut_to_it_and_Cancel_closes_the_box()
        {
            using (AppProcess app = new AppProcess())
            {
                string main, box = OpenInputBox(app, out main);
                AppProcess.Xdotool("type --delay 50 \"x=\"");
                XclipIn("from xclip");
                Held("ctrl", "v");
                Thread.Sleep(1000);
                Assert.Equal("x=from xclip", CopyAll());

                // Ctrl+X puts the selected text on the clipboard and empties the box.
                Held("ctrl", "x");
                Assert.Equal("x=from xclip", XclipOut());
                AppProcess.Xdotool("type y");
                Assert.Equal("y", CopyAll());
                // Text beyond ASCII is served whole as STRING too: "ü", pasted over the selected
                // "y", is one character but two bytes.
                AppProcess.Run("sh", "-c \"printf '\\303\\274' | xclip -i -selection clipboard >/dev/null 2>&1\"");
                Held("ctrl", "v");
                Thread.Sleep(1000);
                Keys("Home");
                Held("shift", "End");
                Held("ctrl", "x");
                Assert.Equal("2", AppProcess.Run("sh", "-c \"timeout 5 xclip -o -selection clipboard -t STRING | wc -c\"").Trim());

                app.Click(box, 732, 125);
                Assert.True(app.WaitForWindowGone(BoxTitle), app.Output);
                app.Click(main, 100, 287);
                Assert.True(app.WaitForLine("Button 3 clicked."), app.Output);
            }
        }

        private static string OpenInputBox(AppProcess app, out string main)
        {
            main = app.WaitForWindow(AppProcess.MainTitle);
            app.Click(main, 100, 191);
            Assert.True(app.WaitForLine("Button 2 clicked."), app.Output);
            string box = app.WaitForWindow(BoxTitle);
            app.MoveTo(box, 290, 125);
            return box;
        }

        private static void Keys(string keys)
        {
            AppProcess.Xdotool("key --delay 100 " + keys);
        }

        private static void Held(string modifier, string keys)
        {
            AppProcess.Xdotool("keydown " + modifier);
            Keys(keys);
            AppProcess.Xdotool("keyup " + modifier);
            Thread.Sleep(300);
        }

        /// <summary>Selects all with Home and Shift+End, copies it with Ctrl+C and reads it back.</summary>
        private static string CopyAll()
        {
            Keys("Home");
            Held("shift", "End");
            Held("ctrl", "c");
            return XclipOut();
        }

        private static string XclipOut()
        {
            return AppProcess.Run("timeout", "5 xclip -o -selection clipboard");
        }

        /// <summary>xclip forks a child that serves the selection until another client takes it.</summary>
        private static void XclipIn(string text)
        {
            ProcessStartInfo info = new ProcessStartInfo("xclip", "-i -selection clipboard") { UseShellExecute = false, RedirectStandardInput = true };
            using (Process process = Process.Start(info))
            {
                process.StandardInput.Write(text);
                process.StandardInput.Close();
                process.WaitForExit();
            }
        }
    }

    /// <summary>
    /// The editing rules under those keys, on a TextBox of its own (no window): the key handlers
    /// hand on to the editor, whose undo units insert and delete at the caret when Do runs. Without
    /// a keyboard device no modifier counts as held, so Ctrl+ keys do nothing and the arrows keep
    /// the anchor, i.e. select as with Shift.
    /// </summary>
    public class TextBoxEditingRuleTests
    {
        [Theory]
        [InlineData("abc", "XY", "", "", "XYabc")]                   // caret at 0 in a fresh box; each char goes after the last
        [InlineData("", "abc", "BackSpace", "d", "abd")]             // Backspace removes before the caret
        [InlineData("abc", "", "BackSpace", "d", "dabc")]            // ... and nothing at the start
        [InlineData("abc", "", "Delete", "d", "dbc")]                // Delete removes after the caret
        [InlineData("", "ab", "Delete", "c", "abc")]                 // ... and nothing at the end
        [InlineData("", "abcd", "Left Left", "XY", "abXY")]          // a selection made leftwards is replaced
        [InlineData("abcd", "", "Right Right", "XY", "XYcd")]        // ... and one made rightwards
        [InlineData("", "abcd", "Home BackSpace", "X", "X")]         // Backspace removes a selection
        [InlineData("", "ab", "Left X", "", "ab")]                   // Ctrl+X cuts nothing without Ctrl
        public void Keys_edit_the_text_at_the_caret(string text, string typed, string keys, string typedAfter, string expected)
        {
            GuiThread.Run(() =>
            {
                TextBox box = new TextBox();
                box.Text = text;
                Type(box, typed);
                foreach (string key in keys.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
                    box.OnKeyDown(new KeyEventArgs(null, null, 0, (uint)(OpenTK.Input.Key)System.Enum.Parse(typeof(OpenTK.Input.Key), key), new OpenTK.Input.KeyboardState()));
                Type(box, typedAfter);
                Assert.Equal(expected, box.Text);
            });
        }

        private static void Type(TextBox box, string text)
        {
            foreach (char c in text)
                box.OnKeyPress(new KeyPressEventArgs(null, null, 0, c));
        }
    }
}
