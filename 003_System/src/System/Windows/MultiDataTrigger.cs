/*
 * Groups a ConditionCollection and a SetterBaseCollection under one trigger object and adds its
 * own sealed check. Conditions is created with the object, while Setters is built on first read;
 * both getters call VerifyAccess before returning the live collection, so callers change the
 * collections in place.
 */
using System.ComponentModel;

namespace System.Windows
{
    public class MultiDataTrigger : TriggerBase
    {
        //Fields ---------------------------------------------------------------
        private ConditionCollection _conditions = new ConditionCollection();
        private SetterBaseCollection _setters = null;

        //Constructors ---------------------------------------------------------
        public MultiDataTrigger(): base()
        {
        }

        //Properties -----------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ConditionCollection Conditions
        {
            get
            {
                this.VerifyAccess();
                return _conditions;
            }
        }

        /// <summary>
        /// Die Eigenschaftwerte, die gesetzt werden wenn der Trigger angesprochen wird.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SetterBaseCollection Setters
        {
            get
            {
                this.VerifyAccess();
                // Created on first read, so a trigger whose Setters is never read keeps _setters
                // at null; go through this property rather than the field.
                if (_setters == null)
                {
                    _setters = new SetterBaseCollection();
                }

                return _setters;
            }
        }

        //Methods --------------------------------------------------------------
        protected void CheckSealed()
        {
            if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                + GetType().Name + "' has been sealed.");
        }

        /// <summary>
        /// Sets the flag that CheckSealed tests; once it is set, CheckSealed throws with this
        /// object's runtime type name in the message.
        /// </summary>
        public override void Seal()
        {
            _sealed = true;
        }
    }
}
