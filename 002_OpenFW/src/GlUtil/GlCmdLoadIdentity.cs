/*
 * Records a GL.LoadIdentity call, which takes no arguments, as a GlCommand for later replay.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdLoadIdentity : GlCommand
    {
        public GlCmdLoadIdentity()
        {
        }

        /// <summary>
        /// Resets the current matrix.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            // Acts on the matrix stack last selected by GL.MatrixMode, so the order of commands
            // matters.
            GL.LoadIdentity();
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdLoadIdentity).Name, "Play", "GL.LoadIdentity");
        }
    }
}
