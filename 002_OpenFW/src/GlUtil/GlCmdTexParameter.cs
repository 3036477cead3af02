using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdTexParameter : GlCommand
    {
        private TextureTarget _target;
        private TextureParameterName _pname;
        private int _param;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdTexParameter()
            { }

        public GlCmdTexParameter(TextureTarget target, TextureParameterName pname, int param)
        {
            _target = target;
            _pname = pname;
            _param = param;
        }

        /// <summary>
        /// Sets a parameter of the bound texture.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.TexParameter(_target, _pname, _param);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdTexParameter).Name, "Play", "GL.TexParameter");
        }
    }
}
