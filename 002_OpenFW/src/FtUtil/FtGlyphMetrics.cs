/*
 * Holds eight integer glyph metrics: horizontal and vertical advance and bearings, plus bounding
 * width and height. All are public fields, filled by one constructor in that order with no checks.
 */
using System;

namespace OpenFW.FtUtil
{
  public class FtGlyphMetrics
  {
    public Int32 HorzAdvance;
    public Int32 HorzBearingX;
    public Int32 HorzBearingY;
    public Int32 VertAdvance;
    public Int32 VertBearingX;
    public Int32 VertBearingY;
    public Int32 Width;
    public Int32 Height;

    public FtGlyphMetrics(Int32 horzAdvance, Int32 horzBearingX, Int32 horzBearingY, Int32 vertAdvance, Int32 vertBearingX, Int32 vertBearingY, Int32 width, Int32 height)
    {
      HorzAdvance = horzAdvance;
      HorzBearingX = horzBearingX;
      HorzBearingY = horzBearingY;
      VertAdvance = vertAdvance;
      VertBearingX = vertBearingX;
      VertBearingY = vertBearingY;
      Width = width;
      Height = height;
    }
  }
}
