/*
 * Layout, rendering, inheritance and binding options, one bit each, so they combine with |; for
 * example AffectsMeasure | Inherits is 1 + 32 = 33.
 */
namespace System.Windows
{
    /// <summary>
    /// Flags of FrameworkPropertyMetadata; each option is one bit.
    /// </summary>
    [Flags]
    public enum FrameworkPropertyMetadataOptions
    {
        None = 0,
        AffectsMeasure = 1,
        AffectsArrange = 2,
        AffectsParentMeasure = 4,
        AffectsParentArrange = 8,
        AffectsRender = 16,
        Inherits = 32,
        OverridesInheritanceBehavior = 64,
        NotDataBindable = 128,
        BindsTwoWayByDefault = 256,
        /// <summary>
        /// Value 512 is unused, so Journal is 1024.
        /// </summary>
        Journal = 1024,
        SubPropertiesDoNotAffectRender = 2048
    }
}
