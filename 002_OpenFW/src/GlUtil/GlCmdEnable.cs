using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdEnable : GlCommand
    {
        private EnableCap _cap;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdEnable()
            { }

        public GlCmdEnable(EnableCap cap)
        {
            _cap = cap;
        }

        /// <summary>
        /// Enables the capability.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.Enable(_cap);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdEnable).Name, "Play", "GL.Enable");
        }
    }
}
