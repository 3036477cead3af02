namespace OpenFW.FtUtil
{
    /// <summary>
    /// Font weight as the FreeType layer understands it: a weight of 100..900 (400 normal, 700
    /// bold); from 600 on glyphs are emboldened.
    /// </summary>
    public struct FtFontWeight
    {
        private int _weight;

        public static FtFontWeight FromInt(int weight)
        {
            return new FtFontWeight { _weight = weight };
        }

        public int Weight { get { return _weight; } }

        public bool Bold { get { return _weight >= 600; } }
    }
}
