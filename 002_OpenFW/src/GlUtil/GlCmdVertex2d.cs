/*
 * Stores a 2D vertex position as a command and sends it to OpenGL through GL.Vertex2 when played.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdVertex2d : GlCommand
    {
        private double _x;
        private double _y;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdVertex2d()
            { }

        public GlCmdVertex2d(double x, double y)
        {
            _x = x;
            _y = y;
        }

        /// <summary>
        /// The error check is skipped by default, because vertices go between GL.Begin and GL.End,
        /// where asking OpenGL for its error state is itself an error.
        /// </summary>
        public void Play(bool suppressErrorCheck = true)
        {
            GL.Vertex2(_x, _y);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdVertex2d).Name, "Play", "GL.Vertex2");
        }
    }
}
