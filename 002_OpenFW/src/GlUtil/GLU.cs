/*
 * Sets up fixed-function OpenGL state in which vertex coordinates are pixels, with the origin at
 * the upper left and y growing downward. It also provides an optional rectangular clip built from
 * user clip planes 0 to 3. SetUpGdiCS resets the projection and modelview matrices, or first
 * pushes them when preserveCurrentCS is set, and then applies an orthographic mapping and
 * viewport. RecallCS pops what the preserving variant pushed. SetClipRectangleGdiCS and
 * RemoveClipRectangle enable and disable the four planes, which SetUpGdiCS also switches off.
 * Unless suppressErrorCheck is set, every GL call is followed by Globals.CheckError with the class
 * name, a method label and a step label.
 */
using System;
using OTK = OpenTK.Graphics.OpenGL;

namespace OpenFW.GlUtil
{
    public static class GLU
    {
        /// <summary>
        /// width and height are the target size in pixels. Both branches leave the matrix mode set
        /// to modelview, and later calls in this class rely on that.
        /// </summary>
        public static void SetUpGdiCS(int width, int height, bool preserveCurrentCS = false, bool suppressErrorCheck = false) // corresponds to Gdi32:SetMapMode(,MapMode.MM_TEXT)
        {
            string actMethodName = "SetUpGdiCoordinateSystem";

            /* Disable plane-# clipping */
            bool clipPlaneEnabled = OTK.GL.IsEnabled(OTK.EnableCap.ClipPlane0);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.IsEnabled-1"); }
            // OpenGL stores a clip plane relative to the modelview matrix active when it was
            // defined, so planes left enabled from earlier would not line up with the new pixel
            // coordinates. Each of planes 0 to 3 is therefore checked and, if on, disabled with a
            // console notice.
            if (clipPlaneEnabled)
            {
                Console.WriteLine("The set-up of a new coordinate system needs 'ClipPlane0' to be disabled.");
                OTK.GL.Disable(OTK.EnableCap.ClipPlane0);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-1"); }
            }
            clipPlaneEnabled = OTK.GL.IsEnabled(OTK.EnableCap.ClipPlane1);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.IsEnabled-2"); }
            if (clipPlaneEnabled)
            {
                Console.WriteLine("The set-up of a new coordinate system needs 'ClipPlane1' to be disabled.");
                OTK.GL.Disable(OTK.EnableCap.ClipPlane1);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-2"); }
            }
            clipPlaneEnabled = OTK.GL.IsEnabled(OTK.EnableCap.ClipPlane2);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.IsEnabled-3"); }
            if (clipPlaneEnabled)
            {
                Console.WriteLine("The set-up of a new coordinate system needs 'ClipPlane2' to be disabled.");
                OTK.GL.Disable(OTK.EnableCap.ClipPlane2);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-3"); }
            }
            clipPlaneEnabled = OTK.GL.IsEnabled(OTK.EnableCap.ClipPlane3);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.IsEnabled-4"); }
            if (clipPlaneEnabled)
            {
                Console.WriteLine("The set-up of a new coordinate system needs 'ClipPlane3' to be disabled.");
                OTK.GL.Disable(OTK.EnableCap.ClipPlane3);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-4"); }
            }

            /* Preserve current CS if desired */
            if (preserveCurrentCS)
            {
                // Saving the transform attributes lets PopAttrib below restore the matrix mode
                // after the temporary switch to projection. The pushed projection matrix is the
                // entry that RecallCS later pops.
                OTK.GL.PushAttrib(OTK.AttribMask.TransformBit);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PushAttrib-preserve"); }

                /* Put projection matrix aside */
                OTK.GL.MatrixMode(OTK.MatrixMode.Projection);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.MatrixMode-1-preserve"); }
                OTK.GL.PushMatrix();
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PushMatrix-1-preserve"); }

                /* Reset projection matrix */
                OTK.GL.LoadIdentity();
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.LoadIdentity-1-preserve"); }

                OTK.GL.PopAttrib();
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PopAttrib-preserve"); }

                /* Put modelview matrix aside */
                OTK.GL.MatrixMode(OTK.MatrixMode.Modelview);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.MatrixMode-2-preserve"); }
                // This modelview entry is the first thing RecallCS pops, which is why RecallCS
                // expects modelview to be the current matrix mode.
                OTK.GL.PushMatrix();
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PushMatrix-2-preserve"); }

                /* Reset modelview matrix */
                OTK.GL.LoadIdentity();
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.LoadIdentity-2-preserve"); }
            }
            else // PreserveCurrentCoordinateSystem == false
            {
                /* Reset projection matrix */
                OTK.GL.MatrixMode(OTK.MatrixMode.Projection);
                // Nothing is pushed in this branch, so the previous matrices are lost and RecallCS
                // has nothing of this call's to pop.
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.MatrixMode-1-nopreserve"); }
                OTK.GL.LoadIdentity();
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.LoadIdentity-1-nopreserve"); }

                /* Reset modelview matrix */
                OTK.GL.MatrixMode(OTK.MatrixMode.Modelview);
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.MatrixMode-2-nopreserve"); }
                OTK.GL.LoadIdentity();
                if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.LoadIdentity-2-nopreserve"); }
            }

            /* Define projection matrix (also known as viewing volume, or clip volume) */
            // Set projections matrix to orthogonal one with zero focal length and with coordinates specified as pixels.
            OTK.GL.Ortho(0, width, height, 0, -1 /* near plane */, 1  /* far plane */);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Ortho"); }

            /* Define viewport */
            OTK.GL.Viewport(0, 0, width, height);
            // The Ortho call multiplies the current matrix, which is modelview here with
            // projection left at identity, so the combined transform maps pixels to clip space.
            // With width 800 and height 600, pixel (0,0) maps to (-1,1), the top-left corner, and
            // (400,300) maps to (0,0). Because the viewport covers the same 800 by 600 area, one
            // unit equals one window pixel.
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Viewport"); }
        }

        //---------------------------------------------------------------------

        public static void RecallCS(bool suppressErrorCheck = false)
        {
            string actMethodName = "RecallCS";
            OTK.GL.PopMatrix();
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PopMatrix-1"); }
            OTK.GL.PushAttrib(OTK.AttribMask.TransformBit);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PushAttrib"); }
            OTK.GL.MatrixMode(OTK.MatrixMode.Projection);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.MatrixMode"); }
            OTK.GL.PopMatrix();
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PopMatrix-2"); }
            OTK.GL.PopAttrib();
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.PopAttrib"); }
        }

        //---------------------------------------------------------------------

        public static void SetClipRectangleGdiCS(int left, int right, int top, int bottom, bool suppressErrorCheck = false)
        {
            string actMethodName = "SetClipRectangleGdiCS";

            // A plane (a,b,c,d) keeps points where a*x+b*y+c*z+d >= 0, so the four planes keep x
            // >= left, x <= right, y >= top and y <= bottom, all bounds inclusive. For example,
            // with left 10 a point at x=5 gives -5 and is clipped, while x=10 gives 0 and is kept.
            // If left > right or top > bottom, nothing is drawn. The planes are taken in the
            // coordinates of the modelview current at this call, so call this after SetUpGdiCS and
            // draw under that same modelview.
            double[] Left = { 1.0, 0.0, 0.0, -left };
            OTK.GL.ClipPlane(OTK.ClipPlaneName.ClipPlane0, Left);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.ClipPlane-1"); }
            OTK.GL.Enable(OTK.EnableCap.ClipPlane0);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Enable-1"); }

            double[] Right = { -1.0, 0.0, 0.0, right };
            OTK.GL.ClipPlane(OTK.ClipPlaneName.ClipPlane1, Right);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.ClipPlane-2"); }
            OTK.GL.Enable(OTK.EnableCap.ClipPlane1);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Enable-2"); }

            double[] Top = { 0.0, 1.0, 0.0, -top };
            OTK.GL.ClipPlane(OTK.ClipPlaneName.ClipPlane2, Top);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.ClipPlane-3"); }
            OTK.GL.Enable(OTK.EnableCap.ClipPlane2);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Enable-3"); }

            double[] Bottom = { 0.0, -1.0, 0.0, bottom };
            OTK.GL.ClipPlane(OTK.ClipPlaneName.ClipPlane3, Bottom);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.ClipPlane-4"); }
            OTK.GL.Enable(OTK.EnableCap.ClipPlane3);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Enable-4"); }
        }

        //---------------------------------------------------------------------

        public static void RemoveClipRectangle(bool suppressErrorCheck = false)
        {
            string actMethodName = "RemoveClipRectangle";
            // Only the enables are switched off; the stored plane equations stay as they were.
            // Disabling a plane that is already off has no effect, so this may run without a
            // preceding SetClipRectangleGdiCS.
            OTK.GL.Disable(OTK.EnableCap.ClipPlane3);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-1"); }
            OTK.GL.Disable(OTK.EnableCap.ClipPlane2);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-2"); }
            OTK.GL.Disable(OTK.EnableCap.ClipPlane1);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-3"); }
            OTK.GL.Disable(OTK.EnableCap.ClipPlane0);
            if (!suppressErrorCheck) { Globals.CheckError(typeof(GLU).Name, actMethodName, "GL.Disable-4"); }
        }
    }
}
