using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdColor4f : GlCommand
    {
        private float _r;
        private float _g;
        private float _b;
        private float _a;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdColor4f()
            { }

        public GlCmdColor4f(float r, float g, float b, float a)
        {
            _r = r;
            _g = g;
            _b = b;
            _a = a;
        }

        /// <summary>
        /// Sets the current colour from 0..1 components.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.Color4(_r, _g, _b, _a);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdColor4f).Name, "Play", "GL.Color4");
        }
    }
}
