namespace System.Windows
{
    /// <summary>
    /// Key of a CLR event whose handlers an element keeps in its EventHandlersStore; compared by
    /// reference.
    /// </summary>
    public class EventPrivateKey
    {
    }
}
