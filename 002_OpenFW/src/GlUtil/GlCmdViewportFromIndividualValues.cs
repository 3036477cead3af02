/*
 * Records a GL.Viewport call from four separate integers that are replayed unchanged each time the
 * command plays.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdViewportFromIndividualValues : GlCommand
    {
        private int _x;
        private int _y;
        private int _width;
        private int _height;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdViewportFromIndividualValues()
            { }

        public GlCmdViewportFromIndividualValues(int x, int y, int width, int height)
        {
            _x = x;
            _y = y;
            _width = width;
            _height = height;
        }

        /// <summary>
        /// Sets the viewport.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            // x and y are the lower-left corner. For example, 0, 0, 800, 600 maps normalized -1..1
            // onto a whole 800x600 window. A negative width or height is an OpenGL error.
            GL.Viewport(_x, _y, _width, _height);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdViewportFromIndividualValues).Name, "Play", "GL.Viewport");
        }
    }
}
