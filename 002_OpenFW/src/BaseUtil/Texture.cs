using System;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;
using OpenFW.GlUtil;

namespace OpenFW.BaseUtil
{
    /// <summary>
    /// An OpenGL 2D texture of exactly the size asked for (no power-of-two rounding). The GL
    /// texture exists from CreateAndBindPhysicalTexture until DeletePhysicalTexture; pixels are
    /// 32 bit BGRA (Format32bppArgb in memory) unless SetPixelFormat says otherwise.
    /// </summary>
    public class Texture
    {
        private PixelInternalFormat _internalFormat = PixelInternalFormat.Rgba;
        private PixelFormat _format = PixelFormat.Bgra;
        private PixelType _type = PixelType.UnsignedByte;

        public Texture(int width, int height)
        {
            PhysicalWidth = width;
            PhysicalHeight = height;
        }

        /// <summary>
        /// GL texture name; 0 while no GL texture exists.
        /// </summary>
        public int Id { get; private set; }

        public int PhysicalWidth { get; private set; }

        public int PhysicalHeight { get; private set; }

        public void SetPixelFormat(PixelInternalFormat internalFormat, PixelFormat format, PixelType type)
        {
            _internalFormat = internalFormat;
            _format = format;
            _type = type;
        }

        /// <summary>
        /// Creates the GL texture (once), binds it and uploads PhysicalWidth x PhysicalHeight
        /// pixels from the given memory, e.g. a locked bitmap's Scan0.
        /// </summary>
        public void CreateAndBindPhysicalTexture(IntPtr pixels)
        {
            if (Id == 0)
            {
                Id = GL.GenTexture();
                Globals.CheckError(typeof(Texture).Name, "CreateAndBindPhysicalTexture", "GL.GenTexture");
            }
            GL.BindTexture(TextureTarget.Texture2D, Id);
            Globals.CheckError(typeof(Texture).Name, "CreateAndBindPhysicalTexture", "GL.BindTexture");
            // Without mipmaps the default minifying filter would leave the texture incomplete.
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
            // Clamped, so a coordinate at an edge samples that edge only (text decorations use
            // the white texel at 0,0) and tiles at an edge don't blend with the opposite edge.
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)TextureWrapMode.ClampToEdge);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)TextureWrapMode.ClampToEdge);
            GL.TexImage2D(TextureTarget.Texture2D, 0, _internalFormat, PhysicalWidth, PhysicalHeight, 0, _format, _type, pixels);
            Globals.CheckError(typeof(Texture).Name, "CreateAndBindPhysicalTexture", "GL.TexImage2D");
        }

        /// <summary>
        /// Replaces the width x height block at (x, y) with the given pixels.
        /// </summary>
        public void UpdateRegion(IntPtr pixels, int width, int height, int x, int y)
        {
            GL.BindTexture(TextureTarget.Texture2D, Id);
            Globals.CheckError(typeof(Texture).Name, "UpdateRegion", "GL.BindTexture");
            GL.TexSubImage2D(TextureTarget.Texture2D, 0, x, y, width, height, _format, _type, pixels);
            Globals.CheckError(typeof(Texture).Name, "UpdateRegion", "GL.TexSubImage2D");
        }

        /// <summary>
        /// Returns a new texture of the given size holding this texture's pixels at (x, y), the
        /// rest cleared; this texture's GL texture is deleted, as the caller replaces it.
        /// </summary>
        public Texture Copy(int width, int height, int x, int y)
        {
            byte[] source = new byte[PhysicalWidth * PhysicalHeight * 4];
            GL.BindTexture(TextureTarget.Texture2D, Id);
            GL.GetTexImage(TextureTarget.Texture2D, 0, _format, _type, source);
            Globals.CheckError(typeof(Texture).Name, "Copy", "GL.GetTexImage");

            byte[] target = new byte[width * height * 4];
            for (int row = 0; row < PhysicalHeight && row + y < height; row++)
            {
                int count = Math.Min(PhysicalWidth, width - x) * 4;
                if (count > 0)
                    Buffer.BlockCopy(source, row * PhysicalWidth * 4, target, ((row + y) * width + x) * 4, count);
            }

            Texture copy = new Texture(width, height);
            copy.SetPixelFormat(_internalFormat, _format, _type);
            GCHandle handle = GCHandle.Alloc(target, GCHandleType.Pinned);
            try
            {
                copy.CreateAndBindPhysicalTexture(handle.AddrOfPinnedObject());
            }
            finally
            {
                handle.Free();
            }
            DeletePhysicalTexture();
            return copy;
        }

        public void DeletePhysicalTexture()
        {
            if (Id == 0)
                return;
            GL.DeleteTexture(Id);
            Globals.CheckError(typeof(Texture).Name, "DeletePhysicalTexture", "GL.DeleteTexture");
            Id = 0;
        }

        /// <summary>
        /// GL_MAX_TEXTURE_SIZE of the current context.
        /// </summary>
        public static int GetMaximumSize()
        {
            return GL.GetInteger(GetPName.MaxTextureSize);
        }
    }
}
