/*
 * Static helpers that edit locked 32bpp ARGB bitmap memory in place through unsafe pointers. Each
 * returns 0 on success or one of the numeric ERR_ codes below. One sets alpha to zero on every
 * pixel matching a colour key; the other copies a whole source image into a target at an offset.
 * Both treat rows as exactly Width*4 bytes apart when they compute addresses.
 */
using System;
using System.Drawing.Imaging;

namespace OpenFW.BaseUtil
{
  public static class BitmapEx
  {
    public static int ERR_ARGUMENT_NULL = 1;
    public static int ERR_UNKNOWN_BITMAP_FORMAT = 2;
    public static int ERR_WIDTH_OVERFLOW = 3;
    public static int ERR_HEIGHT_OVERFLOW = 4;
    /// <summary>
    /// Walks Height*Width*4 bytes in 4-byte steps, so a 3x2 image visits i = 0, 4, ..., 20. Only
    /// the alpha byte of a matching pixel is changed; its colour bytes are kept.
    /// </summary>
    public static Int32 MakeColorTransparent32bppArgb(BitmapData pictureData, Byte red, Byte green, Byte blue)
    {
      if (pictureData == null)
        return ERR_ARGUMENT_NULL;
      if (pictureData.PixelFormat == PixelFormat.Format32bppArgb)
      {
        unsafe
        {
          for (var i = 0; i < pictureData.Height * pictureData.Width * 4; i += 4)
          {
            Byte* pixel = (Byte*)pictureData.Scan0 + i;
            // Format32bppArgb stores bytes in memory as blue, green, red, alpha, so byte 0 is
            // compared with blue here.
            if (pixel[0] == blue && pixel[1] == green && pixel[2] == red)
              pixel[3] = 0;
          }
        }
        return 0;
      }
      return ERR_UNKNOWN_BITMAP_FORMAT;
    }

    public static Int32 UpdateRegion32bppArgb(BitmapData sourcePictureData, BitmapData targetPictureData, Int32 targetOffsetX, Int32 targetOffsetY)
    {
      if (sourcePictureData == null)
        return ERR_ARGUMENT_NULL;
      if (targetPictureData == null)
        return ERR_ARGUMENT_NULL;
      // Both images must be Format32bppArgb, or nothing is copied and ERR_UNKNOWN_BITMAP_FORMAT is
      // returned.
      if (sourcePictureData.PixelFormat == PixelFormat.Format32bppArgb && targetPictureData.PixelFormat == PixelFormat.Format32bppArgb)
      {
        // Checks the right and bottom edges before any write. For example, a target 100 wide,
        // offset 90 and source 20 wide gives 100 < 110, so ERR_WIDTH_OVERFLOW is returned.
        if (targetPictureData.Width < targetOffsetX + sourcePictureData.Width)
          return ERR_WIDTH_OVERFLOW;
        if (targetPictureData.Height < targetOffsetY + sourcePictureData.Height)
          return ERR_HEIGHT_OVERFLOW;
        unsafe
        {
          for (var i = 0; i < sourcePictureData.Height; i++)
          {
            for (var j = 0; j < sourcePictureData.Width; j++)
            {
              Byte* p0 = (Byte*)sourcePictureData.Scan0 + j * 4 + i * sourcePictureData.Width * 4;
              // Target byte for row i+offsetY, column j+offsetX. With offsets (2,3), target width
              // 10 and i=j=0 this is 2*4 + 3*40 = 128.
              Byte* p1 = (Byte*)targetPictureData.Scan0 + j * 4 + targetOffsetX * 4 + i * targetPictureData.Width * 4 + targetOffsetY * targetPictureData.Width * 4;
              // All four bytes are copied, alpha included, so target pixels are overwritten rather
              // than blended.
              p1[0] = p0[0];
              p1[1] = p0[1];
              p1[2] = p0[2];
              p1[3] = p0[3];
            }
          }
        }
        return 0;
      }
      return ERR_UNKNOWN_BITMAP_FORMAT;
    }
  }
}
