using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdBindTexture : GlCommand
    {
        private TextureTarget _target;
        private int _texture;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdBindTexture()
            { }

        public GlCmdBindTexture(TextureTarget target, int texture)
        {
            _target = target;
            _texture = texture;
        }

        /// <summary>
        /// Binds the texture to the target.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.BindTexture(_target, _texture);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdBindTexture).Name, "Play", "GL.BindTexture");
        }
    }
}
