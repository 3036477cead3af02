using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdColor4b : GlCommand
    {
        private byte _r;
        private byte _g;
        private byte _b;
        private byte _a;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdColor4b()
            { }

        public GlCmdColor4b(byte r, byte g, byte b, byte a)
        {
            _r = r;
            _g = g;
            _b = b;
            _a = a;
        }

        /// <summary>
        /// Sets the current colour from 0..255 components.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.Color4(_r, _g, _b, _a);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdColor4b).Name, "Play", "GL.Color4");
        }
    }
}
