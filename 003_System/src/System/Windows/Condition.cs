/*
 * Holds one test for a trigger: a source, given either as a dependency property or as a binding
 * but never both, plus the value to compare it with. Each setter first refuses changes once
 * _sealed is true and only then checks its own rule, so on a sealed Condition the sealed error
 * comes before any other.
 */
using System;

namespace System.Windows
{
    public sealed class Condition
    {
        //private Fields -------------------------------------------------------
        private DependencyProperty _property;
        private Data.BindingBase _binding;
        private bool _sealed = false;
        /// <summary>
        /// Starts as UnsetValue, so a Condition whose Value was never set can be told apart from
        /// one whose compare value is null.
        /// </summary>
        private object _value = DependencyProperty.UnsetValue;

        //Constructors - default -----------------------------------------------
        public Condition()
        {
            _property = null;
            _binding = null;
        }

        //Properties -----------------------------------------------------------
        /// <summary>
        /// Gibt die als Trigger verwendete Eigenschaft des Vergleichsobjekts
        /// (beim MultiDataTrigger vom Steuerelement) oder null.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public DependencyProperty Property
        {
            get
            {
                return _property;
            }
            set
            {
                if (_sealed)
                    throw new InvalidOperationException(String.Format("Can not change {0} after sealed.", "Condition"));

                // Property and Binding exclude each other: while a binding is stored, any
                // assignment here throws, even an assignment of null.
                if (_binding != null)
                    throw new InvalidOperationException("Condition can not use both - property and binding.");

                _property = value;
            }
        }

        /// <summary>
        /// Gibt die als Trigger verwendete Bindung vom Vergleichsobjekt (beim MultiDataTrigger
        /// oder null).
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Data.BindingBase Binding
        {
            get
            {
                return _binding;
            }
            set
            {
                if (_sealed)
                    throw new InvalidOperationException(String.Format("Can not change {0} after sealed.", "Condition"));

                // To switch from a property to a binding, first set Property back to null; Binding
                // can then be assigned.
                if (_property != null)
                    throw new InvalidOperationException("Condition can not use both - property and binding.");

                _binding = value;
            }
        }

        /// <summary>
        /// Gibt den Vergleichswert, der verwendet wird, wenn die Bedingung erfüllt ist.
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_sealed)
                    throw new InvalidOperationException(String.Format("Can not change {0} after sealed.", "Condition"));

                // Markup extensions are refused as compare values; any other object, or null, is
                // stored as given.
                if (value is System.Windows.Markup.MarkupExtension)
                    throw new ArgumentException(String.Format("Condition value of markup extension '{0}' not supported.",
                                                                            value.GetType().Name));

                _value = value;
            }
        }
    } //Class ---------------------------------------------------------------
}
