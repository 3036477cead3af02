namespace System.Windows
{
    /// <summary>
    /// One condition of a conditional PropertyValue; nothing creates one yet.
    /// </summary>
    internal struct TriggerCondition
    {
    }
}
