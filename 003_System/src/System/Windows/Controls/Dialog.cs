/*
 * Base for modal child windows. The constructor requires a parent Window and registers the dialog
 * as its child. ShowModal lays out at the dialog's own size, shows the GL window and pumps both
 * the dialog's and the parent's messages until the GL window no longer exists, then runs the
 * dispatcher once. Closing detaches the dialog from the parent and asks the parent to repaint.
 */
using System;
using System.Windows.Media;    // Common

// OpenTK
using OpenTK;
using OpenTK.Helper;
using OpenTK.Input;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;

// X11
using X11.Diagnostics;

namespace System.Windows.Controls
{
    public abstract class Dialog : WindowBase
    {
        static Dialog()
        {
        }
        Window _parentWindow = null;
        public Dialog(
            Window parentWindow,
            int width = 600, int height = 450,
            string title = "OpenTK Native Dialog")
            : base(width, height, title)
        {
            ////////////////////////////////
            // Start dialog and set parent!
            if (parentWindow == null)
            {
                throw new NotSupportedException(
                    typeof(Dialog).Name + "::ctr() Can not create instance for undefined parent window.");
            }
            _parentWindow = parentWindow;
            _parentWindow.AddChild(this);
        }

        #region Properties
        public Window ParentWindow
        {
            get
            {
                return _parentWindow;
            }
        }
        #endregion

        #region Method Overrides
        public virtual void ShowModal()
        {
            _isModal = true;
            Arrange(new Rect(0,0, Width, Height));
            _glWindow.Visible = true;
            // Both message queues are pumped on each pass, and the loop sleeps only when neither
            // dispatched anything.
            while (_glWindow.Exists)
            {
                bool bDispatched = ProcessMessage();
                if (_parentWindow != null)
                {
                    bDispatched |= _parentWindow.ProcessMessage();
                }
                if (!bDispatched)
                {
                    System.Threading.Thread.Sleep(SLEEP_ON_NO_DISPLAY_VALIDATION);
                }
            }
            // Process open message
            GuiThreadDispatcher disp = GuiThreadDispatcher.CurrentDispatcher;
            disp.Dispatch();
        }

        // Dialog-Closing
        public override void HandleClosed(object sender, EventArgs e)
        {
            // Remove from parent
            _parentWindow.RemoveChild(this);
            // The parent draws again, so the part the dialog covered does not stay blank.
            _parentWindow.Invalidatate();
            // ShowModal's loop checks this field, so once the dialog is closed it stops pumping
            // the parent.
            _parentWindow = null;

            // logging....
            ConsoleMessageSink.WriteInfo(null, typeof(Dialog).Name +
                "::HandleClosed() Handle closing finished ({0}) ...", this._context.GetHashCode());
        }
        #endregion
    }
}
