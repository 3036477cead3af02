/*
 * Extends the base property metadata with a set of framework option flags and a default update
 * trigger for bindings. The constructors pass what they receive (default value, change and coerce
 * callbacks, animation switch) to UIPropertyMetadata, then store the flags; each constructor that
 * takes a default value rejects DependencyProperty.UnsetValue. Each flag is exposed as a bool
 * property that reads one option from _flags and sets or clears only that option, leaving the
 * others intact. The setters throw once the internal _sealed field is true, so all changes must
 * happen before it is set.
 */
using System.Windows.Data;

namespace System.Windows
{
    //Class ------------------------------------------------------------------
    public class FrameworkPropertyMetadata : UIPropertyMetadata
    {
        //private Data -----------------------------------------------------
        protected FrameworkPropertyMetadataOptions _flags;
        /// <summary>
        /// Starts at UpdateSourceTrigger.Default and changes only through the six-argument
        /// constructor or the DefaultUpdateSourceTrigger setter.
        /// </summary>
        protected UpdateSourceTrigger _defaultUpdateSourceTrigger = UpdateSourceTrigger.Default;
        /// <summary>
        /// Internal, so only this assembly can change it; once it is true, every property setter in
        /// this class throws InvalidOperationException.
        /// </summary>
        internal bool _sealed = false;

        //constructors -----------------------------------------------------
        public FrameworkPropertyMetadata()
        {
        }

        /// <summary>
        /// A null default is allowed; only a value equal to DependencyProperty.UnsetValue is
        /// refused, and the base constructor has already run by then. _flags stays zero, so every
        /// flag property reads false and IsDataBindingAllowed reads true.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue): base(defaultValue)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");
        }

        /// <summary>
        /// Passes no default value to the base class and leaves _flags at zero; nothing is checked.
        /// </summary>
        public FrameworkPropertyMetadata(PropertyChangedCallback propertyChangedCallback): base(propertyChangedCallback)
        {
        }

        /// <summary>
        /// Same UnsetValue check as the single-argument form; the flags are then stored as given,
        /// with no check on which options are combined.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions flags): base(defaultValue)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");

            _flags = flags;
        }

        /// <summary>
        /// Passes null as the coerce callback and false as the animation argument to the
        /// four-argument base constructor; _flags stays zero.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback):
                    base(defaultValue, propertyChangedCallback, null, false)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");
        }

        /// <summary>
        /// The base constructor gets only the change callback; the coerce callback is written
        /// straight into the inherited field afterwards, and no default value is passed at all.
        /// </summary>
        public FrameworkPropertyMetadata(PropertyChangedCallback propertyChangedCallback,
                                CoerceValueCallback coerceValueCallback): base(propertyChangedCallback)
        {
            _coerceValueCallback = coerceValueCallback;
        }

        /// <summary>
        /// Flags plus a change callback; the base call receives null for coerce and false for the
        /// animation argument.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions flags,
                                            PropertyChangedCallback propertyChangedCallback):
                    base(defaultValue, propertyChangedCallback, null, false)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");

            _flags = flags;
        }

        /// <summary>
        /// Full callback set without flags, so _flags stays zero.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback,
                                            CoerceValueCallback coerceValueCallback):
                    base(defaultValue, propertyChangedCallback, coerceValueCallback, false)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");
        }

        /// <summary>
        /// Value, flags and both callbacks, with false passed as isAnimationProhibited.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions flags,
                                            PropertyChangedCallback propertyChangedCallback,
                                            CoerceValueCallback coerceValueCallback):
                    base(defaultValue, propertyChangedCallback, coerceValueCallback, false)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");
            _flags = flags;
        }

        /// <summary>
        /// Like the previous form, but hands isAnimationProhibited on to the base class unchanged.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions flags,
                                            PropertyChangedCallback propertyChangedCallback,
                                            CoerceValueCallback coerceValueCallback, bool isAnimationProhibited):
                    base(defaultValue, propertyChangedCallback, coerceValueCallback, isAnimationProhibited)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");
            _flags = flags;
        }

        /// <summary>
        /// The only constructor that sets _defaultUpdateSourceTrigger; unlike the property setter,
        /// it accepts UpdateSourceTrigger.Default.
        /// </summary>
        public FrameworkPropertyMetadata(object defaultValue, FrameworkPropertyMetadataOptions flags,
                                            PropertyChangedCallback propertyChangedCallback,
                                            CoerceValueCallback coerceValueCallback, bool isAnimationProhibited,
                                            UpdateSourceTrigger defaultUpdateSourceTrigger):
                    base(defaultValue, propertyChangedCallback, coerceValueCallback, isAnimationProhibited)
        {
            if (defaultValue != null && defaultValue.Equals(DependencyProperty.UnsetValue))
                throw new System.ArgumentException("The 'defaultValue' must not be DependencyProperty.UnsetValue.");
            _flags = flags;
            _defaultUpdateSourceTrigger = defaultUpdateSourceTrigger;
        }

        //properties -------------------------------------------------------
        public bool AffectsArrange
        {
            get
            {
                // Masks _flags with the option and requires all of its bits, so other options that
                // are set do not matter. Example: with AffectsArrange | AffectsRender stored, the
                // mask keeps AffectsArrange and the getter returns true.
                return ((_flags & FrameworkPropertyMetadataOptions.AffectsArrange) == FrameworkPropertyMetadataOptions.AffectsArrange) ? true : false;
            }
            set
            {
                // The sealed check comes first, so a sealed instance throws even when the
                // assignment would not change anything.
                if(_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                // false clears only this option with & ~option, and true adds it with |. Example:
                // AffectsArrange | AffectsRender assigned false becomes AffectsRender.
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.AffectsArrange;
                else
                    _flags |= FrameworkPropertyMetadataOptions.AffectsArrange;
            }
        }

        public bool AffectsMeasure
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.AffectsMeasure) == FrameworkPropertyMetadataOptions.AffectsMeasure) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                // Setting an option that is already set, or clearing one that is already clear,
                // leaves _flags unchanged; no change notification of any kind is raised.
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.AffectsMeasure;
                else
                    _flags |= FrameworkPropertyMetadataOptions.AffectsMeasure;
            }
        }

        public bool AffectsParentArrange
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.AffectsParentArrange) == FrameworkPropertyMetadataOptions.AffectsParentArrange) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                // Each flag setter touches only its own option, so the flag properties may be set
                // in any order before sealing.
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.AffectsParentArrange;
                else
                    _flags |= FrameworkPropertyMetadataOptions.AffectsParentArrange;
            }
        }
        
        public bool AffectsParentMeasure
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.AffectsParentMeasure) == FrameworkPropertyMetadataOptions.AffectsParentMeasure) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.AffectsParentMeasure;
                else
                    _flags |= FrameworkPropertyMetadataOptions.AffectsParentMeasure;
            }
        }

        public bool AffectsRender
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.AffectsRender) == FrameworkPropertyMetadataOptions.AffectsRender) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.AffectsRender;
                else
                    _flags |= FrameworkPropertyMetadataOptions.AffectsRender;
            }
        }

        /// <summary>
        /// Stored like the other options; this class only records the bit and reads it back.
        /// </summary>
        public bool BindsTwoWayByDefault
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.BindsTwoWayByDefault) == FrameworkPropertyMetadataOptions.BindsTwoWayByDefault) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.BindsTwoWayByDefault;
                else
                    _flags |= FrameworkPropertyMetadataOptions.BindsTwoWayByDefault;
            }
        }

        public UpdateSourceTrigger DefaultUpdateSourceTrigger
        {
            get
            {
                return _defaultUpdateSourceTrigger;
            }
            set
            {
                // The argument check comes before the sealed check, so Default is refused with
                // ArgumentException even on sealed metadata; any other value on sealed metadata
                // gets InvalidOperationException.
                if (value == UpdateSourceTrigger.Default)
                    throw new System.ArgumentException("The UpdateSourceTrigger can't be set to value 'Default'.");
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                _defaultUpdateSourceTrigger = value;
            }
        }

        public bool Inherits
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.Inherits) == FrameworkPropertyMetadataOptions.Inherits) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.Inherits;
                else
                    _flags |= FrameworkPropertyMetadataOptions.Inherits;
            }
        }

        /// <summary>
        /// Read-only, inverted view of NotDataBindable: true when that option is clear. Change it
        /// through IsNotDataBindable.
        /// </summary>
        public bool IsDataBindingAllowed
        {
            get
            {
                // Example: when _flags is zero, this returns true and IsNotDataBindable returns
                // false.
                return ((_flags & FrameworkPropertyMetadataOptions.NotDataBindable) == FrameworkPropertyMetadataOptions.NotDataBindable) ? false : true;
            }
        }

        public bool IsNotDataBindable
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.NotDataBindable) == FrameworkPropertyMetadataOptions.NotDataBindable) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.NotDataBindable;
                else
                    _flags |= FrameworkPropertyMetadataOptions.NotDataBindable;
            }
        }

        /// <summary>
        /// Kept independent of Inherits; setting one of the two does not change the other.
        /// </summary>
        public bool OverridesInheritanceBehavior
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.OverridesInheritanceBehavior) == FrameworkPropertyMetadataOptions.OverridesInheritanceBehavior) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.OverridesInheritanceBehavior;
                else
                    _flags |= FrameworkPropertyMetadataOptions.OverridesInheritanceBehavior;
            }
        }

        /// <summary>
        /// Last of the flag properties; like the others, its getter requires every bit of the
        /// option to be present in _flags.
        /// </summary>
        public bool SubPropertiesDoNotAffectRender
        {
            get
            {
                return ((_flags & FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender) == FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender) ? true : false;
            }
            set
            {
                if (_sealed) throw new System.InvalidOperationException("The metadata are sealed.");
                if (!value)
                    _flags &= ~FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender;
                else
                    _flags |= FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender;
            }
        }
    } //Class ---------------------------------------------------------------
}
