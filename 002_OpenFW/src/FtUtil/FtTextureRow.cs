namespace OpenFW.FtUtil
{
    /// <summary>
    /// One horizontal packing row of glyph tiles on a page texture.
    /// </summary>
    public class FtTextureRow
    {
        public FtTextureRow(int top, int height)
        {
            Top = top;
            Height = height;
            ConsumedWidth = 0;
        }

        public int Top { get; private set; }
        public int Height { get; private set; }
        public int ConsumedWidth { get; set; }
    }
}
