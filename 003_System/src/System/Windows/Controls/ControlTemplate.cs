/*
 * Stores the type a control template targets and its triggers, on top of the FrameworkTemplate
 * base's sealing. The target type can change only while the template is unsealed. The trigger
 * collection is built on first read and sealed at once if the template already is.
 */
using System;
namespace System.Windows.Controls
{
    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.windows.controls.controltemplate.aspx
    /// </summary>
    public class ControlTemplate : FrameworkTemplate
    {
        private TriggerCollection _triggers;
        private Type _targetType = null;

        public ControlTemplate()
        {

        }

        public ControlTemplate(Type targetType)
        {
            // Rejects null and any type that is neither a Control nor an ItemsPresenter subtype
            // before storing it. The parameterless constructor and the TargetType setter skip this
            // check.
            this.ValidateTargetType(targetType, "targetType");
            this._targetType = targetType;
        }

        public Type TargetType
        {
            get { return this._targetType; }
            set
            {
                this.CheckSealed();
                this._targetType = value;
            }
        }

        public TriggerCollection Triggers
        {
            get
            {
                if (this._triggers == null)
                {
                    this._triggers = new TriggerCollection();
                    if (base.IsSealed)
                    {
                        this._triggers.Seal();
                    }

                }
                return this._triggers;
            }
        }


        private void ValidateTargetType(Type targetType, string argName)
        {
            if (targetType == null)
            {
                throw new ArgumentNullException(argName);
            }

            if (!typeof(Control).IsAssignableFrom(targetType) && !typeof(ItemsPresenter).IsAssignableFrom(targetType))
            {
                throw new ArgumentException("Invalid control template target type '" + targetType.Name + "'. The target type must provide a static sttribute 'TemplateProperty'.");
            }
        }
    }
}
