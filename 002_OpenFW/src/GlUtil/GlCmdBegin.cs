using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdBegin : GlCommand
    {
        private PrimitiveType _mode;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdBegin()
            { }

        public GlCmdBegin(PrimitiveType mode)
        {
            _mode = mode;
        }

        /// <summary>
        /// Starts a primitive; the sequence plays it with the error check suppressed.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.Begin(_mode);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdBegin).Name, "Play", "GL.Begin");
        }
    }
}
