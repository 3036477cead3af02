/*
 * Pairs a texture with two corner coordinates, TopLeft and BottomRight, that mark a sub-area of
 * it; all three stay settable.
 */
using OpenTK;

namespace OpenFW.BaseUtil
{
  public class TextureRange
  {
    public TextureRange(Texture tex, Vector2 topLeft, Vector2 bottomRight)
    {
      Tex = tex;
      TopLeft = topLeft;
      BottomRight = bottomRight;
    }

    public Texture Tex { get; set; }
    public Vector2 TopLeft { get; set; }
    public Vector2 BottomRight { get; set; }
  }
}
