using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdMatrixMode : GlCommand
    {
        private MatrixMode _mode;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdMatrixMode()
            { }

        public GlCmdMatrixMode(MatrixMode mode)
        {
            _mode = mode;
        }

        /// <summary>
        /// Selects the matrix stack the following matrix calls work on.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.MatrixMode(_mode);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdMatrixMode).Name, "Play", "GL.MatrixMode");
        }
    }
}
