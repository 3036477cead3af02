namespace System.Windows
{
    /// <summary>
    /// Font weight as a number (400 normal, 700 bold), handed to the FreeType layer.
    /// </summary>
    public struct FontWeight
    {
        private int _weight;

        public FontWeight(int weight)
        {
            _weight = weight;
        }

        public int InternalWeight
        {
            get { return _weight; }
        }
    }
}
