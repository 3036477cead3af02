/*
 * Base for setter types that can be made read-only once: Seal sets a private flag, and derived
 * classes call CheckSealed before changing state, which throws InvalidOperationException naming
 * their runtime type.
 */
using System;

namespace System.Windows
{
    public abstract class SetterBase : ISealable
    {
        private bool _sealed = false;

        /// <summary>
        /// Initialisiert eine neue Instanz der SetterBase-Klasse.
        /// </summary>
        protected SetterBase()
        {
        }

        /// <summary>
        /// Gibt true, wenn die Instanz versiegelt werden kann.
        /// </summary>
        public bool CanSeal
        {
            get
            {
                return true;
            }
        }
        
        public bool IsSealed
        {
            get
            {
                return _sealed;
            }
        }

        protected void CheckSealed()
        {
            if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                + GetType().Name + "' has been sealed.");
        }

        /// <summary>
        /// Virtual, so derived types may extend it; nothing here resets _sealed.
        /// </summary>
        public virtual void Seal()
        {
            _sealed = true;
        }
    } //Class -----------------------------------------------------------------
}
