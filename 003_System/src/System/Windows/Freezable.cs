/*
 * Gives a DependencyObject subclass a one-way frozen state: Freeze checks CanFreeze, then sets
 * _isFrozen, and nothing shown here clears that flag. The static Freeze helper either only asks
 * whether an instance could be frozen or actually freezes it; it returns false for null instead of
 * throwing.
 */
using System;

namespace System.Windows
{
    public abstract class Freezable : DependencyObject
    {
        public event EventHandler Changed;

        //Private Data ---------------------------------------------------------
        private bool _canFreeze = true;
        private bool _isFrozen = false;

        //Constructors ---------------------------------------------------------
        protected Freezable()
        {
        }

        //Properties -----------------------------------------------------------
        public bool CanFreeze
        {
            get
            {
                return _canFreeze;
            }
        }

        public bool IsFrozen
        {
            get
            {
                return _isFrozen;
            }
        }

        //Methods --------------------------------------------------------------
        public void Freeze()
        {
            // The check runs before the flag is set, so a refused call leaves IsFrozen unchanged;
            // freezing twice simply sets true again.
            if (!CanFreeze) throw new InvalidOperationException("The System.Windows.Freezable instance cannot be made unmodifiable.");

            _isFrozen = true;
        }

        protected internal static bool Freeze(Freezable freezable, bool isChecking)
        {
            if (isChecking)
            {
                if (freezable != null)
                    return freezable.CanFreeze;
                else
                    return false;
            }

            // Checking CanFreeze first means the instance Freeze call below cannot hit its
            // InvalidOperationException.
            if (freezable != null && freezable.CanFreeze)
            {
                freezable.Freeze();
                return true;
            }

            return false;
        }
    } //Class ------------------------------------------------------------------
}
