namespace System.Windows
{
    /// <summary>
    /// How a routed event travels: Bubble goes from the source element up to the root.
    /// </summary>
    public enum RoutingStrategy
    {
        Bubble
    }
}
