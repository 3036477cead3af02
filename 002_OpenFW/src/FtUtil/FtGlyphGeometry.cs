/*
 * Pairs a glyph's pixel rectangle within a texture with its metrics, which the name marks as 26.6
 * fixed point (1/64 units). The default constructor zeroes both, so neither property starts null.
 */
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenFW.GlUtil;
using OpenFW.BaseUtil;

namespace OpenFW.FtUtil
{
  public class FtGlyphGeometry
  {
    public FtGlyphGeometry()
    {
      TextureExcerpt = new Rectangle(0, 0, 0, 0);
      Metrics26Dot6 = new FtGlyphMetrics(0, 0, 0, 0, 0, 0, 0, 0);
    }

    public FtGlyphGeometry(Rectangle textureExcerpt, FtGlyphMetrics metrics26Dot6)
    {
      TextureExcerpt = textureExcerpt;
      Metrics26Dot6 = metrics26Dot6;
    }

    /// <summary>
    /// Builds both parts from raw integers. boundsWidth26Dot6 and boundsHeight26Dot6 become the
    /// metrics' Width and Height.
    /// </summary>
    public FtGlyphGeometry(int textureX, int textureY, int textureWidth, int textureHeight, int horzAdvance26Dot6, int horzBearingX26Dot6, int horzBearingY26Dot6, int vertAdvance26Dot6, int vertBearingX26Dot6, int vertBearingY26Dot6, int boundsWidth26Dot6, int boundsHeight26Dot6)
    {
      TextureExcerpt = new Rectangle(textureX, textureY, textureWidth, textureHeight);
      Metrics26Dot6 = new FtGlyphMetrics(horzAdvance26Dot6, horzBearingX26Dot6, horzBearingY26Dot6, vertAdvance26Dot6, vertBearingX26Dot6, vertBearingY26Dot6, boundsWidth26Dot6, boundsHeight26Dot6);
    }

    public FtGlyphMetrics Metrics26Dot6 { get; set; }

    public Rectangle TextureExcerpt { get; set; }

  }
}
