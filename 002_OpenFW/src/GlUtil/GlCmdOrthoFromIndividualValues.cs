/*
 * Records a GL.Ortho call from six separate doubles that are stored at construction and passed
 * unchanged on each Play.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdOrthoFromIndividualValues : GlCommand
    {
        private double _left;
        private double _right;
        private double _bottom;
        private double _top;
        private double _zNear;
        private double _zFar;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdOrthoFromIndividualValues()
            { }

        public GlCmdOrthoFromIndividualValues(double left, double right, double bottom, double top, double zNear, double zFar)
        {
            _left = left;
            _right = right;
            _bottom = bottom;
            _top = top;
            _zNear = zNear;
            _zFar = zFar;
        }

        /// <summary>
        /// Multiplies the current matrix by an orthographic projection.
        /// </summary>
        public void Play(bool suppressErrorCheck = false)
        {
            // GL.Ortho multiplies the current matrix, so it adds to earlier transforms unless a
            // GlCmdLoadIdentity comes before it. For example, left 0, right 640, bottom 480, top 0
            // maps x 0..640 to -1..1 and maps y 0 to +1, the top edge.
            GL.Ortho(_left, _right, _bottom, _top, _zNear, _zFar);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdOrthoFromIndividualValues).Name, "Play", "GL.Ortho");
        }
    }
}
