using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdDisable : GlCommand
    {
        private EnableCap _cap;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdDisable()
            { }

        public GlCmdDisable(EnableCap cap)
        {
            _cap = cap;
        }

        /// <summary>
        /// Disables the capability.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            GL.Disable(_cap);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdDisable).Name, "Play", "GL.Disable");
        }
    }
}
