/*
 * Holds data for building templates: a cache pairing a binding value type with a converted value,
 * the PropertyValue record for a property setting, and FrameworkElementFactory. A factory is a
 * node in a tree linked by parent, first child and next sibling. Its Name and Type setters
 * validate their input and refuse changes once the private Seal has run. The public constructor
 * assigns through those setters, so its arguments are validated the same way.
 */
using System;
using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>
    /// Both fields are readonly and are set once by the constructor.
    /// </summary>
    internal class BindingValueCache
    {
        // per-binding-value type cache
        internal readonly Type BindingValueType;
        internal readonly Object ValueAsBindingValueType;

        internal BindingValueCache(Type bindingValueType, Object valueAsBindingValueType)
        {
            BindingValueType = bindingValueType;
            ValueAsBindingValueType = valueAsBindingValueType;
        }
    }

    internal struct PropertyValue
    {
        /// <summary>
        /// For IsValueDefined, only Set, Resource and TemplateBinding entries count as defined
        /// values.
        /// </summary>
        internal PropertyValueType ValueType;

        internal TriggerCondition[] Conditions;      // if ValueType==Conditional, this is the set of conditions controlling this value
        internal string ChildName;                 // Name of the relevant child, or null if self
        internal DependencyProperty Property;
        internal object ValueInternal;

        /// <summary>
        /// Returns the stored value unchanged.
        /// </summary>
        internal object Value
        {
            get
            {
                return ValueInternal;
            }
        }
    }

    public class FrameworkElementFactory
    {
        // Structure ---------------------------------------

        internal List<PropertyValue> PropertyValues = new List<PropertyValue>();

        /// <summary>
        /// Set once by Seal and not cleared by any member of this class; while it is true, the Name
        /// and Type setters throw.
        /// </summary>
        private bool _sealed;
        private Type _targetType;   
        private string _targetName;
        private FrameworkElementFactory _parent;
        /// <summary>
        /// Together with _sibling, this forms a first-child/next-sibling list. A node's children
        /// are FirstChild, then each NextSibling in turn until null.
        /// </summary>
        private FrameworkElementFactory _child = null;      // first child
        private FrameworkElementFactory _sibling = null;    // next child of the current token parent
        
        private object _synchronized = new object();

        private FrameworkElementFactory()
        {
            // Private constructor.
        }

        public FrameworkElementFactory(Type type, string name)
        {
            Type = type;
            Name = name;
        }
        
        public FrameworkElementFactory FirstChild
        {
            get
            {
                return _child;
            }
        }

        public bool IsSealed
        {
            get
            {
                return _sealed;
            }
        }

        /// <summary>
        /// Scans PropertyValues linearly and returns at the first match. An entry for dp with
        /// another ValueType does not count. Example: a list holding only a Conditional entry for
        /// dp returns false.
        /// </summary>
        private bool IsValueDefined(DependencyProperty dp)
        {
            for (int i = 0; i < PropertyValues.Count; i++)
            {
                if (PropertyValues[i].Property == dp &&
                    (PropertyValues[i].ValueType == PropertyValueType.Set ||
                     PropertyValues[i].ValueType == PropertyValueType.Resource ||
                     PropertyValues[i].ValueType == PropertyValueType.TemplateBinding))
                {
                    return true;
                }
            }
            return false;
        }

        public string Name
        {
            get
            {
                return _targetName;
            }
            set
            {
                if (_sealed)
                {
                    throw new InvalidOperationException("FrameworkElementFactory: Cannot change after sealed.");
                }

                // Null is accepted and leaves the factory unnamed; only the empty string is
                // rejected.
                if (value == string.Empty)
                {
                    throw new ArgumentException("FrameworkElementFactory: Name must not be an empty string.");
                }

                _targetName = value;
            }
        }

        public FrameworkElementFactory Parent
        {
            get
            {
                return _parent;
            }
        }

        public FrameworkElementFactory NextSibling
        {
            get
            {
                return _sibling;
            }
        }

        public Type Type
        {
            get
            {
                return _targetType;
            }
            set
            {
                if (_sealed)
                {
                    throw new InvalidOperationException("FrameworkElementFactory: Cannot change after sealed.");
                }

                // Null passes the check; any other type must be FrameworkElement or derive from
                // it, otherwise ArgumentException is thrown.
                if (value != null && !typeof(FrameworkElement).IsAssignableFrom(value))
                {
                    throw new ArgumentException("FrameworkElementFactory: Type must be a framework element or derived, but is '" + value.Name + "'.");
                }

                _targetType = value;
            }
        }
        
        /// <summary>
        /// Calling it again has no further effect. After the first call, the Name and Type setters
        /// throw InvalidOperationException.
        /// </summary>
        private void Seal()
        {
            if (_sealed)
                return;

            _sealed = true;
        }
    }
}
