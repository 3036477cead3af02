/*
 * Carries one property change as a value: the property plus its old and new values, fixed by the
 * constructor that DependencyObject's set and clear paths call. Equality and hashing combine all
 * three fields.
 */
using System;

namespace System.Windows
{
    public struct DependencyPropertyChangedEventArgs : IEquatable<DependencyPropertyChangedEventArgs>
    {
        private DependencyProperty _property;
        private object _oldValue; // old value of the DependencyProperty
        private object _newValue; // new value of the DependencyProperty

        public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            _property = property;
            _oldValue = oldValue;
            _newValue = newValue;
        }

        public DependencyProperty Property
        {
            get
            {
                return _property;
            }
        }

        public object NewValue
        {
            get
            {
                return _newValue;
            }
        }

        public object OldValue
        {
            get
            {
                return _oldValue;
            }
        }

        /// <summary>
        /// Values are compared with object ==, which is reference equality. Two args holding
        /// separately boxed 5s are not equal, while args sharing one boxed instance, or both
        /// holding null, are equal.
        /// </summary>
        public static bool operator ==(DependencyPropertyChangedEventArgs left, DependencyPropertyChangedEventArgs right)
        {
            if (left.Property == right.Property && left.NewValue == right.NewValue && left.OldValue == right.OldValue)
            {
                return true;
            }

            return false;
        }

        public static bool operator !=(DependencyPropertyChangedEventArgs left, DependencyPropertyChangedEventArgs right)
        {
            return !(left == right);
        }

        public bool Equals(DependencyPropertyChangedEventArgs args)
        {
            return (this == args);
        }

        public override bool Equals(object obj)
        {
            if (obj is DependencyPropertyChangedEventArgs)
            {
                return Equals((DependencyPropertyChangedEventArgs)obj);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // A null field contributes 0. Args that are equal under == share references, so their
            // hashes match.
            return (_property == null ? 0 : _property.GetHashCode()) + (_oldValue == null ? 0 : _oldValue.GetHashCode()) + (_newValue == null ? 0 : _newValue.GetHashCode());
        }
    }
}
