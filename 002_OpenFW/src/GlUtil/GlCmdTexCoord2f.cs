using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdTexCoord2f : GlCommand
    {
        private float _s;
        private float _t;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdTexCoord2f()
            { }

        public GlCmdTexCoord2f(float s, float t)
        {
            _s = s;
            _t = t;
        }

        /// <summary>
        /// Sets the texture coordinate of the following vertex.
        /// </summary>
        public void Play(bool suppressErrorCheck = true)
        {
            GL.TexCoord2(_s, _t);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdTexCoord2f).Name, "Play", "GL.TexCoord2");
        }
    }
}
