/*
 * Trigger tied to one dependency property and a compare value, with a setter collection built on
 * first read. The Property and Value setters assign directly, while Setters calls VerifyAccess
 * before handing out the collection; CheckSealed tests the inherited _sealed field.
 */
using System;

namespace System.Windows
{
    public class Trigger : TriggerBase
    {
        //Fields ---------------------------------------------------------------
        private object                  _compareValue;
        private DependencyProperty      _triggeredProperty = null;
        private SetterBaseCollection    _setters = null;

        //Constructors ---------------------------------------------------------
        public Trigger(): base()
        {
        }

        /// <summary>
        /// Internal shortcut that sets the property and the compare value in one step; the base
        /// constructor still runs implicitly.
        /// </summary>
        internal Trigger(DependencyProperty property, object compareValue)
        {
            _triggeredProperty = property;
            _compareValue = compareValue;
        }

        //Properties -----------------------------------------------------------
        public bool CanSeal
        {
            // Always true, so callers that test CanSeal before Seal never skip a Trigger.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Die Eigenschaft auf die sich der Trigger bezieht.
        /// </summary>
        public DependencyProperty Property
        {
            get
            {
                return _triggeredProperty;
            }
            set
            {
                _triggeredProperty = value;
            }
        }

        /// <summary>
        /// Die Eigenschaftwerte, die gesetzt werden wenn der Trigger angesprochen wird.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SetterBaseCollection Setters
        {
            get
            {
                VerifyAccess();
                // Created on first read; a trigger whose Setters is never read keeps _setters at
                // null.
                if (_setters == null)
                    _setters = new SetterBaseCollection();

                return _setters;
            }
        }

        /// <summary>
        /// Der Vergleichswert, auf den für den Ausdruck verwendet wird.
        /// </summary>
        public object Value
        {
            get
            {
                return _compareValue;
            }
            // Any value, including null, is stored without a type check against Property.
            set
            {
                _compareValue = value;
            }
        }

        //Methods --------------------------------------------------------------
        protected void CheckSealed()
        {
            if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                + GetType().Name + "' has been sealed.");
        }
    }
}
