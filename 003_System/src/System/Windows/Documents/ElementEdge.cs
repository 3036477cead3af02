namespace System.Windows.Documents
{
    /// <summary>
    /// Edge of a text tree node a position lies at. The values are single bits below 0x10, so
    /// each fits the four-bit edge mask of TextPointer.
    /// </summary>
    internal enum ElementEdge
    {
        BeforeStart = 1,
        AfterStart = 2,
        BeforeEnd = 4,
        AfterEnd = 8
    }
}
