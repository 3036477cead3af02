/*
 * Stores one integer 2D vertex and, on each Play, sends it to OpenGL through GL.Vertex2.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdVertex2i : GlCommand
    {
        private int _x;
        private int _y;

        private GlCmdVertex2i()
            { }

        public GlCmdVertex2i(int x, int y)
        {
            _x = x;
            _y = y;
        }

        public void Play(bool suppressErrorCheck = true)
        {
            GL.Vertex2(_x, _y);
            // Error checking is opt-in, because the default true skips it.
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdVertex2i).Name, "Play", "GL.Vertex2");
        }
    }
}
