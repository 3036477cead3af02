/*
 * Stores three integer coordinates and replays them as one GL.Vertex3 call, checking the GL error
 * state only when asked.
 */
using OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public class GlCmdVertex3i : GlCommand
    {
        private int _x;
        private int _y;
        private int _z;

        /// <summary>
        /// Private so every command carries its arguments.
        /// </summary>
        private GlCmdVertex3i()
            { }

        public GlCmdVertex3i(int x, int y, int z)
        {
            _x = x;
            _y = y;
            _z = z;
        }

        /// <summary>
        /// Calls made through GlCommand must pass the flag, since only this class gives it a
        /// default of true.
        /// </summary>
        public void Play(bool suppressErrorCheck = true)
        {
            GL.Vertex3(_x, _y, _z);
            if (!suppressErrorCheck) Globals.CheckError(typeof(GlCmdVertex3i).Name, "Play", "GL.Vertex3");
        }
    }
}
