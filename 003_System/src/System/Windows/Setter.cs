/*
 * Pairs a dependency property with a value to assign and can name a target through TargetName. The
 * constructors store their arguments without checks. The property setters check the sealed state
 * inherited from SetterBase, and Property also validates its argument, so after Seal all three
 * setters throw.
 */
using System;

namespace System.Windows
{
    public class Setter : SetterBase
    {
        //Fields ---------------------------------------------------------------
        private DependencyProperty _property = null;
        private object _value = null;
        private string _targetName = null;

        //Constructors ---------------------------------------------------------
        public Setter(): base()
        {
        }

        public Setter(DependencyProperty property, object value): base()
        {
            _property = property;
            _value = value;
        }

        public Setter(DependencyProperty property, object value, string targetName): base()
        {
            _property = property;
            _value = value;
            _targetName = targetName;
        }

        //Properties -----------------------------------------------------------
        /// <summary>
        /// Die Eigenschaft auf die der Wert gesetzt wird.
        /// </summary>
        public DependencyProperty Property
        {
            get
            {
                return _property;
            }
            set
            {
                // Validation runs before the sealed check, so a bad argument reports
                // ArgumentException even on a sealed Setter.
                if (value == null) throw new ArgumentNullException();
                if (value.ReadOnly) throw new ArgumentException("The dependency property must not be read only.");
                // Only the value already stored is tested, by exact type assignability with no
                // numeric conversion. Example: with PropertyType Double and an Int32 value stored,
                // IsAssignableFrom returns false and this throws. A null value skips the test.
                if (_value != null && !value.PropertyType.IsAssignableFrom(_value.GetType())) 
                    throw new ArgumentException("The dependency property can not be assignet with a value of type '"
                                                + _value.GetType().Name + "'.");

                CheckSealed();
                _property = value;
            }
        }
 
        /// <summary>
        /// Der Name der Eigenschaftzuordnung.
        /// </summary>
        public string TargetName
        {
            get
            {
                return _targetName;
            }
            set
            {
                CheckSealed();
                _targetName = value;
            }
        }

        /// <summary>
        /// Der Eigenschaftwert, der der angegebenen Eigenschaft zugewiesen werden soll.
        /// Das Object kann Teil eines Styles sein und darf somit nicht verändert werden.
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Value is not checked against Property's type here; that check happens only when
                // Property is assigned after Value.
                CheckSealed();
                _value = value;
            }
        }
    }
}
