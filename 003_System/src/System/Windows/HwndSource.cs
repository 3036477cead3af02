using System;
using System.Collections.Generic;
using OpenTK;
using System.Windows.Controls;

namespace System.Windows
{
    /// <summary>
    /// Presents a WindowBase in its OpenTK native window.
    /// </summary>
    public class HwndSource : PresentationSource, IDisposable
    {
        private NativeWindow _window;
        private WindowBase _rootVisual;
        private List<NativeWindowWrapperHook> _hooks;

        public HwndSource(NativeWindow window, WindowBase rootVisual, List<NativeWindowWrapperHook> hooks)
        {
            this._window = window;
            this._rootVisual = rootVisual;
            this._hooks = hooks;
        }

        /// <summary>
        /// Lets go of the window, the root visual and the hooks; the window itself belongs to the
        /// WindowBase.
        /// </summary>
        public void Dispose()
        {
            this._window = null;
            this._rootVisual = null;
            this._hooks = null;
        }
    }
}
