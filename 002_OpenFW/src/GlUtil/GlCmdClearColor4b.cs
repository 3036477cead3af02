using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdClearColor4b : GlCommand
    {
        private byte _r;
        private byte _g;
        private byte _b;
        private byte _a;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdClearColor4b()
            { }

        public GlCmdClearColor4b(byte r, byte g, byte b, byte a)
        {
            _r = r;
            _g = g;
            _b = b;
            _a = a;
        }

        /// <summary>
        /// Sets the clear colour from 0..255 components.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.ClearColor(_r / 255f, _g / 255f, _b / 255f, _a / 255f);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdClearColor4b).Name, "Play", "GL.ClearColor");
        }
    }
}
