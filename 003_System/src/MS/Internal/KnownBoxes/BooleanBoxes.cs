namespace MS.Internal.KnownBoxes
{
    /// <summary>
    /// One boxed true and one boxed false, shared so that boolean property values are not boxed
    /// again on every set.
    /// </summary>
    internal static class BooleanBoxes
    {
        internal static readonly object TrueBox = true;
        internal static readonly object FalseBox = false;

        internal static object Box(bool value)
        {
            return value ? TrueBox : FalseBox;
        }
    }
}
