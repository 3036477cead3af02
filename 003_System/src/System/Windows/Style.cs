/*
 * Collects a target type, an optional base style, setters and triggers, and can be sealed as one
 * unit. Mutating members call VerifyAccess from DispatcherObject and then refuse changes once
 * _sealed is true. Seal first seals every setter and trigger, then the style itself. Setters and
 * Triggers return the live collections directly, and two static instances provide ready-made
 * border styles for FrameworkElement.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace System.Windows
{
    public class Style : DispatcherObject, ISealable
    {
        //Fields ---------------------------------------------------------------
        private Type _targetType;
        private Style _basedOn;
        /// <summary>
        /// Created with the style, so Setters and AddSetter never see null.
        /// </summary>
        private SetterBaseCollection _setters = new SetterBaseCollection();
        private TriggerCollection _triggers = new TriggerCollection();
        /// <summary>
        /// Protected, so derived styles can read it; in this class only Seal sets it.
        /// </summary>
        protected bool _sealed = false;

        //Constructors ---------------------------------------------------------
        public Style()
        {
            _basedOn = null;
        }

        public Style(Type targetType)
        {
            _targetType = targetType;
            _basedOn = null;
        }

        /// <summary>
        /// basedOn is stored as given, without comparing its target type to targetType.
        /// </summary>
        public Style(Type targetType, Style basedOn)
        {
            _targetType = targetType;
            _basedOn = basedOn;
        }

        public Style(Type targetType, Style basedOn, IEnumerable<Setter> setter)
        {
            _targetType = targetType;
            _basedOn = basedOn;

            // A null sequence is skipped, leaving the collection empty.
            if (setter != null)
                _setters.AddRange(setter);

        }

        public Style(Type targetType, Style basedOn,
                     IEnumerable<Setter> setter, IEnumerable<TriggerBase> trigger)
        {
            _targetType = targetType;
            _basedOn = basedOn;

            if (setter != null)
                _setters.AddRange(setter);

            if (trigger != null)
                _triggers.AddRange(trigger);
        }

        //Properties -----------------------------------------------------------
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

        public Style BasedOn
        {
            get
            {
                return _basedOn;
            }
            set
            {
                // VerifyAccess runs before the sealed check, so a call from the wrong thread fails
                // on that check even for a sealed style.
                VerifyAccess();
                if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                    + GetType().Name + "' has been sealed.");
                _basedOn = value;
            }
        }

        public Type TargetType
        {
            get
            {
                return _targetType;
            }
            set
            {
                VerifyAccess();
                if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                    + GetType().Name + "' has been sealed.");
                _targetType = value;
            }
        }
        
        /// <summary>
        /// Returns the collection itself; unlike AddSetter, this getter runs neither VerifyAccess
        /// nor the sealed check.
        /// </summary>
        public SetterBaseCollection Setters
        {
            get
            {
                return _setters;
            }
        }
        
        public TriggerCollection Triggers
        {
            get
            {
                return _triggers;
            }
        }

        //Methods --------------------------------------------------------------
        protected void CheckSealed()
        {
            if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                + GetType().Name + "' has been sealed.");
        }

        public virtual void Seal()
        {
            // Setters are sealed before triggers, and both before the flag, so if any Seal call
            // throws, _sealed stays false.
            foreach (Setter prop in _setters)
                prop.Seal();

            foreach (Trigger trig in _triggers)
                trig.Seal();

            _sealed = true;
        }

        public void AddSetter(Setter setter)
        {
            VerifyAccess();
            if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                + GetType().Name + "' has been sealed.");
            // A null setter is ignored silently, while a call on a sealed style or from the wrong
            // thread throws.
            if (setter != null)
                _setters.Add(setter);
        }
        
        public void AddTrigger(TriggerBase trigger)
        {
            VerifyAccess();
            if (_sealed) throw new InvalidOperationException("Cannot change instance values after instance '"
                                                                + GetType().Name + "' has been sealed.");
            // Same null rule as AddSetter.
            if (trigger != null)
                _triggers.Add(trigger);
        }

        //Static Fields --------------------------------------------------------
        public static Style ErrorBorderStyle = new Style(typeof(FrameworkElement), null,
                                                new Setter[]{ new Setter(Control.BorderThicknessProperty, new Thickness(1.0)),
                                                              new Setter(Control.BorderBrushProperty, new SolidColorBrush(Color.FromScUInt32(0xffff8888)))});

        /// <summary>
        /// Static and shared by every user of the field; it is not sealed when created, so
        /// AddSetter or AddTrigger on it affects all users. Same shape as ErrorBorderStyle: a
        /// border thickness of 1.0 and a solid brush, differing only in the colour constant.
        /// </summary>
        public static Style DefaultBorderStyle = new Style(typeof(FrameworkElement), null,
                                                new Setter[]{ new Setter(Control.BorderThicknessProperty, new Thickness(1.0)),
                                                              new Setter(Control.BorderBrushProperty, new SolidColorBrush(Color.FromScUInt32(0xffcccccc)))});
    }
}
