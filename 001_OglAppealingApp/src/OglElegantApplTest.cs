/*
 * Builds a single demo window and runs it from Main, logging start and finish and reporting any
 * exception to the console. Main creates the window, shows it and disposes it in a finally block,
 * so disposal happens on both the normal and the failing path. The window constructor lays out a
 * docked top bar with a close button and a grid holding three sample buttons. OnRender pushes
 * OpenGL commands that draw a shaded triangle sized from the render bounds.
 */
using System;
using System.Diagnostics;
using OpenFW.GlUtil;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Drawing;
using XrwOtk;


namespace OglAppealingApp
{
class MyApplication : Application
{
   public static string CLASS_NAME = "MyApplication";

   /// <summary>
   /// Held on the instance so the finally block in Main can dispose it even when Show throws after
   /// construction.
   /// </summary>
   MyWindow _window = null;

   public MyApplication() { }

   [STAThread]
   public static void Main()
   {
      MyApplication app = new MyApplication();

      X11.Diagnostics.ConsoleMessageSink.WriteInfo(null, CLASS_NAME + "::Main() Start.");
      try
      {
         app._window = new MyWindow();
         app._window.Show();
      }
      catch (Exception ex)
      {
         X11.Diagnostics.ConsoleMessageSink.WriteError(null, CLASS_NAME + "::Main() {0}\n{1}.", ex.Message, ex.StackTrace);
      }
      finally
      {
         // The null check covers a constructor that threw before the field was assigned.
         if (app._window != null)
            app._window.Dispose();
         app._window = null;
      }
      X11.Diagnostics.ConsoleMessageSink.WriteInfo(null, CLASS_NAME + "::Main() Finish.");
   }
}

public class MyWindow : System.Windows.Controls.Window
{
    /// <summary>
    /// The two labels that button 3 swaps between; its click handler compares against element 0 by
    /// value.
    /// </summary>
    private string[] toggleText = new string[] { "Button, that\ncan toggle", "Button, that\nhas toggled" };
    
    public MyWindow()
    {
        Background = new System.Windows.Media.SolidColorBrush(new System.Windows.Media.Color(System.Drawing.Color.LightSalmon));

        var dock = new System.Windows.Controls.DockPanel();
        this.Content = dock;
        
        // The top panel is added before the fill grid, so it takes its strip first and the grid
        // gets the remaining space.
        var topAreaPanel = new System.Windows.Controls.StackPanel();
        dock.AddChild(topAreaPanel);
        System.Windows.Controls.DockPanel.SetDock(topAreaPanel, System.Windows.DockStyle.Top);
        SetupTopAreaPanel(topAreaPanel);
        
        var centerAreaGrid = new System.Windows.Controls.Grid();
        dock.AddChild(centerAreaGrid);
        System.Windows.Controls.DockPanel.SetDock(centerAreaGrid, System.Windows.DockStyle.Fill);
        SetupCenterAreaGrid(centerAreaGrid);
    }

    void SetupTopAreaPanel(System.Windows.Controls.StackPanel topAreaPanel)
    {
        topAreaPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
        topAreaPanel.Background = System.Windows.SystemColors.MenuBarBrush;

        var button = new System.Windows.Controls.Button();
        button.Width = 80.0;
        button.Height = 24.0; 
        button.Margin = new System.Windows.Thickness(1.0, 1.0, 3.0, 1.0);
        button.BorderThickness = new System.Windows.Thickness(0.0); 
        button.BorderBrush = null;
        topAreaPanel.AddChild(button);
        button.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
        // Closing the window ends the shown session, after which Main's finally block disposes it.
        button.Click += (sender, e) =>
        {
            X11.Diagnostics.ConsoleMessageSink.WriteInfo(null, "Button 'CLOSE' clicked.");
            Close();
        };
        button.Background = System.Windows.SystemColors.MenuBarBrush;
        button.BorderBrush = null;
        button.BorderThickness = new System.Windows.Thickness(1.0);
        button.Style = Styles.MenuBarButtonMouseOverStyle;

        var textblock = new System.Windows.Controls.TextBlock();
        textblock.Text = XrwOtk.Properties.Resources.CLOSE();
        // Hit testing is off on the label so clicks reach the button underneath rather than
        // stopping at the text.
        textblock.IsHitTestVisible = false;
        textblock.Background = null;
        button.Content = textblock;
    }

    void SetupCenterAreaGrid(System.Windows.Controls.Grid centerAreaGrid)
    {
        // Column indexes come from the order of these calls, so the buttons' column 1 is the
        // 100-wide middle column. The star columns split what is left 1:9, e.g. a width of 600
        // leaves 500, giving 50 and 450.
        centerAreaGrid.AddColumn("1*");
        centerAreaGrid.AddColumn(   "100");
        centerAreaGrid.AddColumn("9*");

        // The buttons sit in rows 1, 3 and 5, the 50-high rows. The star rows share the rest
        // 1:1:1:3, e.g. a height of 450 leaves 300, giving 50, 50, 50 and 150.
        centerAreaGrid.AddRow("1*");
        centerAreaGrid.AddRow(  "50");
        centerAreaGrid.AddRow("1*");
        centerAreaGrid.AddRow(  "50");
        centerAreaGrid.AddRow("1*");
        centerAreaGrid.AddRow(  "50");
        centerAreaGrid.AddRow("3*");

        var button1 = new System.Windows.Controls.Button();
        System.Windows.Controls.Grid.SetColumn(button1, 1);
        System.Windows.Controls.Grid.SetRow(button1, 1);
        centerAreaGrid.AddChild(button1);
        button1.Click += (sender, e) =>
        {
            X11.Diagnostics.ConsoleMessageSink.WriteInfo(null, "Button 1 clicked.");
            System.Windows.MessageBoxResult result = System.Windows.Controls.MessageBox.Show(this,
                "Hello!\nThis is a message box sample.",
                "OpenTK Message Box",
                MessageBoxButton.OK,
                MessageBoxImage.Information);
        };

        var textblock1 = new System.Windows.Controls.TextBlock();
        textblock1.Text = "Button 1";
        textblock1.Foreground = new SolidColorBrush(new System.Windows.Media.Color(System.Drawing.Color.Red));
        textblock1.IsHitTestVisible = false;
        textblock1.Background = null;
        button1.Content = textblock1;

        var button2 = new System.Windows.Controls.Button();
        System.Windows.Controls.Grid.SetColumn(button2, 1);
        System.Windows.Controls.Grid.SetRow(button2, 3);
        centerAreaGrid.AddChild(button2);
        button2.Click += (sender, e) =>
        {
            X11.Diagnostics.ConsoleMessageSink.WriteInfo(null, "Button 2 clicked.");
            System.Windows.MessageBoxResult result = InputBox.Show(this,
                "Hello!\nThis is an input box sample.\n\nDo you like to type in some test input?",
                "OpenTK Input Box",
                MessageBoxImage.Question);
        };

        var textblock2 = new System.Windows.Controls.TextBlock();
        textblock2.Text = "Button 2";
        textblock2.Foreground = new SolidColorBrush(new System.Windows.Media.Color(System.Drawing.Color.Green));
        textblock2.IsHitTestVisible = false;
        textblock2.Background = null;
        button2.Content = textblock2;

        var button3 = new System.Windows.Controls.Button();
        System.Windows.Controls.Grid.SetColumn(button3, 1);
        System.Windows.Controls.Grid.SetRow(button3, 5);
        centerAreaGrid.AddChild(button3);
        button3.Click += (sender, e) =>
        {
            X11.Diagnostics.ConsoleMessageSink.WriteInfo(null, "Button 3 clicked.");
            // The cast relies on the content being the TextBlock assigned below, which happens
            // before any click can fire. Any text other than toggleText[0] switches back to
            // toggleText[0].
            var text=(button3.Content as System.Windows.Controls.TextBlock).Text;
            if(text == toggleText[ 0 ])
                (button3.Content as System.Windows.Controls.TextBlock).Text = toggleText[ 1 ];
            else
                (button3.Content as System.Windows.Controls.TextBlock).Text = toggleText[ 0 ];
        };

        var textblock3 = new System.Windows.Controls.TextBlock();
        textblock3.Text = toggleText[0];
        textblock3.Foreground = new SolidColorBrush(new System.Windows.Media.Color(System.Drawing.Color.Blue));
        textblock3.IsHitTestVisible = false;
        textblock3.Background = null;
        button3.Content = textblock3;
    }

    /// <summary>
    /// The base render runs first, and the triangle commands are pushed after it.
    /// </summary>
    protected override void OnRender(System.Windows.RenderContext rc)
    {
        base.OnRender(rc);

        // Each color is pushed before its vertex, so the three corners get half-intensity red,
        // green and blue respectively.
        _drawingContent.Push(new GlCmdBegin(OpenTK.Graphics.OpenGL.PrimitiveType.Polygon));
        _drawingContent.Push(new GlCmdColor4f(0.5f, 0.0f, 0.0f, 1.0f));
        // Adding 0.49 and then casting truncates, so only fractions above .51 round up: 200.5
        // becomes 200, while 200.6 becomes 201. With bounds of 400 by 300, the vertices are
        // (200,30), (370,270) and (30,270).
        _drawingContent.Push(new GlCmdVertex3i((int)((rc.Bounds.Width) / 2.0 + 0.49), 30, 0));
        _drawingContent.Push(new GlCmdColor4f(0.0f, 0.5f, 0.0f, 1.0f));
        // The bottom-right corner is inset 30 from both the width and the height, matching the 30
        // used for the other two corners.
        _drawingContent.Push(new GlCmdVertex3i((int)((rc.Bounds.Width) + 0.49) - 30, (int)((rc.Bounds.Height) + 0.49) - 30, 0));
        _drawingContent.Push(new GlCmdColor4f(0.0f, 0.0f, 0.5f, 1.0f));
        _drawingContent.Push(new GlCmdVertex3i(30, (int)((rc.Bounds.Height) + 0.49) - 30, 0));
        _drawingContent.Push(new GlCmdEnd());
    }
}

}
