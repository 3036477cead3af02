/*
 * Records a GL.End call, which takes no arguments, as a GlCommand.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdEnd : GlCommand
    {
        public GlCmdEnd()
        {
        }

        /// <summary>
        /// Ends the primitive begun by GlCmdBegin.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.End();
            // After GL.End the Begin/End block is closed, so glGetError may be queried here.
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdEnd).Name, "Play", "GL.End");
        }
    }
}
