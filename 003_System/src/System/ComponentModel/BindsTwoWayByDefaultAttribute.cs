namespace System.ComponentModel
{
    /// <summary>
    /// Marks a property wrapper whose dependency property binds two-way by default.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class BindsTwoWayByDefaultAttribute : Attribute
    {
        public BindsTwoWayByDefaultAttribute(bool value)
        {
        }
    }
}
