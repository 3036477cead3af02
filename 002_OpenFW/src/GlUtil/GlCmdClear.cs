using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdClear : GlCommand
    {
        private ClearBufferMask _mask;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdClear()
            { }

        public GlCmdClear(ClearBufferMask mask)
        {
            _mask = mask;
        }

        /// <summary>
        /// Clears the given buffers.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.Clear(_mask);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdClear).Name, "Play", "GL.Clear");
        }
    }
}
