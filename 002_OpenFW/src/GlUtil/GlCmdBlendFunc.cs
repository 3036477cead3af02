/*
 * Records a GL.BlendFunc call as a GlCommand and keeps both factors for replay.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdBlendFunc : GlCommand
    {
        private BlendingFactorSrc _sfactor;
        private BlendingFactorDest _dfactor;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdBlendFunc()
            { }

        public GlCmdBlendFunc(BlendingFactorSrc sfactor, BlendingFactorDest dfactor)
        {
            _sfactor = sfactor;
            _dfactor = dfactor;
        }

        /// <summary>
        /// Sets the blending factors.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            // The factors only take effect while EnableCap.Blend is enabled, for example by a
            // played GlCmdEnable. SrcAlpha with OneMinusSrcAlpha gives ordinary alpha blending.
            GL.BlendFunc(_sfactor, _dfactor);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdBlendFunc).Name, "Play", "GL.BlendFunc");
        }
    }
}
