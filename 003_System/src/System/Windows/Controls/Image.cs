/*
 * Displays a TextureRange, held in the Picture dependency property, as a textured quad drawn with
 * OpenGL commands. ToTextureRange turns a System.Drawing bitmap into a TextureRange that covers a
 * whole new texture. MeasureOverride sizes the element from the range's pixel extent, any explicit
 * Width and Height, and the available space. OnRender pushes blend, texture and quad commands into
 * the element's drawing content, and the AffectsRender option makes a new Picture trigger
 * rendering.
 */
using System;
using System.Linq;
using OpenFW.CoreDrawing;
using OpenFW.GlUtil;
using OpenFW.BaseUtil;
using OpenTK.Graphics.OpenGL;
using OpenTK;

namespace System.Windows.Controls
{
    public class Image : FrameworkElement
    {
        public Image()
        {
        }
        static Image()
        {
            FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault);
            // A null default means no picture: MeasureOverride then falls back to the base measure
            // and OnRender draws nothing.
            PictureProperty = DependencyProperty.Register("Picture", typeof(OpenFW.BaseUtil.TextureRange), typeof(Image), metadata);
        }

        public static readonly DependencyProperty PictureProperty;
        /// <summary>
        /// Gets or sets the Image value.
        /// </summary>
        public OpenFW.BaseUtil.TextureRange Picture
        {
            get { return (OpenFW.BaseUtil.TextureRange)GetValue(PictureProperty); }
            set { SetValue(PictureProperty, value); }
        }

        /// <summary>
        /// Returns null for a null bitmap or one with zero or negative size. The texture is created
        /// at the bitmap's size. The pixels are locked as 32bpp ARGB with read-write access and
        /// passed with the color 255,255,255 to MakeColorTransparent32bppArgb. They are uploaded
        /// from Scan0 before UnlockBits, because Scan0 is valid only while the bits are locked. The
        /// range spans texture coordinates 0,0 to 1,1, which is the whole texture.
        /// </summary>
        public static OpenFW.BaseUtil.TextureRange ToTextureRange(System.Drawing.Bitmap picture)
        {
            if (picture == null || picture.Width <= 0 || picture.Height <= 0)
            {
                return null;
            }

            // Creates texture.
            var texture = new OpenFW.BaseUtil.Texture(picture.Width, picture.Height);
            var data = picture.LockBits(
                    new System.Drawing.Rectangle(0, 0, picture.Width, picture.Height),
                    System.Drawing.Imaging.ImageLockMode.ReadWrite,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            OpenFW.BaseUtil.BitmapEx.MakeColorTransparent32bppArgb(data, 255, 255, 255);
            texture.CreateAndBindPhysicalTexture(data.Scan0);

            picture.UnlockBits(data);

            return new OpenFW.BaseUtil.TextureRange(texture, new Vector2(0f, 0f), new Vector2(1f, 1f));
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            var picture = Picture;
            if (picture == null)
            {
                return base.MeasureOverride(availableSize);
            }
            // The pixel extent is the physical texture size times the range's coordinate span, and
            // adding 0.49 before truncation rounds it. A 64-pixel texture with X from 0 to 0.5
            // gives 32.49, so 32.
            double textureWidth = (int)(picture.Tex.PhysicalWidth * (picture.BottomRight.X - picture.TopLeft.X) + 0.49);
            double textureHeight = (int)(picture.Tex.PhysicalHeight * (picture.BottomRight.Y - picture.TopLeft.Y) + 0.49);
            // For each axis, an explicit Width or Height wins over the texture size, and the
            // texture size is raised to at least 3. The result is capped by the available size
            // unless that is negative infinity, which counts as unbounded. A 48-pixel icon with
            // Width unset and 30 available measures 30.
            var newSize = new Size(
                double.IsNegativeInfinity(availableSize.Width) ? (double.IsNaN(Width) ? Math.Max(textureWidth, 3) : Width) : Math.Min(availableSize.Width, double.IsNaN(Width) ? Math.Max(textureWidth, 3) : Width),
                double.IsNegativeInfinity(availableSize.Height) ? (double.IsNaN(Height) ? Math.Max(textureHeight, 3) : Height) : Math.Min(availableSize.Height, double.IsNaN(Height) ? Math.Max(textureHeight, 3) : Height));
            return newSize;
        }

        #region Overloads
        protected override void OnRender(RenderContext rc)
        {
            base.OnRender(rc);

            // The bounds grow by both corners of rc.Bounds before any early return, so the drawing
            // content covers the element's area even when nothing is drawn.
            _drawingContent.ExpandContextBounds(rc.Bounds.TopLeft);
            _drawingContent.ExpandContextBounds(rc.Bounds.BottomRight);

            if (rc.Bounds.Width == 0 || rc.Bounds.Height == 0)
            {
                return; // Nothing to do.
            }

            var picture = Picture;
            if (picture == null)
            {
                return;
            }

            // A Picture whose texture has id 0 throws NotSupportedException instead of drawing.
            if (picture.Tex.Id == 0)
            {
                throw new NotSupportedException("Texture is not set.");
            }

            // Makes the bitmap transparent, when any other pixel is behind its alpha channel.
            _drawingContent.Push(new GlCmdEnable(EnableCap.Blend));
            _drawingContent.Push(new GlCmdBlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha));

            _drawingContent.Push(new GlCmdEnable(EnableCap.Texture2D));
            _drawingContent.Push(new GlCmdBindTexture(TextureTarget.Texture2D, picture.Tex.Id));
            _drawingContent.Push(new GlCmdTexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear));
            _drawingContent.Push(new GlCmdTexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear));

            _drawingContent.Push(new GlCmdColor4f(1f, 1f, 1f, 0.8f));
            // Texture and blend state are set before Begin, since OpenGL accepts only vertex-level
            // calls such as color, texture coordinate and vertex between Begin and End.
            _drawingContent.Push(new GlCmdBegin(PrimitiveType.Quads));
            // The corners go top-right, top-left, bottom-left, bottom-right. TopLeft.Y maps to the
            // top edge and BottomRight.Y to the bottom, so only the selected part of the texture
            // fills the bounds.
            _drawingContent.Push(new GlCmdTexCoord2f(picture.BottomRight.X, picture.TopLeft.Y));
            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Top));
            _drawingContent.Push(new GlCmdTexCoord2f(picture.TopLeft.X, picture.TopLeft.Y));
            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Top));
            _drawingContent.Push(new GlCmdTexCoord2f(picture.TopLeft.X, picture.BottomRight.Y));
            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left, rc.Bounds.Bottom));
            _drawingContent.Push(new GlCmdTexCoord2f(picture.BottomRight.X, picture.BottomRight.Y));
            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right, rc.Bounds.Bottom));
            _drawingContent.Push(new GlCmdEnd());

            // Unbinding and disabling afterwards leaves texture and blend off for commands pushed
            // later into the same drawing content.
            _drawingContent.Push(new GlCmdBindTexture(TextureTarget.Texture2D, 0));
            _drawingContent.Push(new GlCmdDisable(EnableCap.Texture2D));
            _drawingContent.Push(new GlCmdDisable(EnableCap.Blend));

            RenderingDirty = false;
        }
        #endregion

    }
}
