/*
 * Keeps each instance's dependency property values in a dictionary keyed by property name, and
 * works out what GetValue returns through GetBaseValue. GetBaseValue tries a read-only value
 * callback from the metadata first, then a stored local value, then the default from the
 * property's metadata. SetValue and ClearValue both read the old value through GetBaseValue and
 * change the dictionary. Each then builds one DependencyPropertyChangedEventArgs that goes to a
 * metadata PropertyChangedCallback, then to per-instance listeners, and, for framework metadata,
 * to layout and render invalidation on UIElements. Once Seal sets _sealed, both set and clear
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Threading;

using X11;
using X11.Diagnostics;

namespace System.Windows
{
    public abstract class DependencyObject : DispatcherObject
    {
        public static object UndefinedPropertyValue = "UndefinedPropertyValue";

        /// <summary>
        /// Set by Seal. While it is true, SetValueChecked and ClearValueCommon throw
        /// InvalidOperationException. Derived classes can read and write it directly.
        /// </summary>
        protected bool _sealed;

        private class InstanceDepPropDictionary : Dictionary<string, object> { }

        /// <summary>
        /// Local values are keyed by DependencyProperty.Name rather than by the property object, so
        /// two properties with the same name share one slot on an instance. A stored
        /// DependencyProperty.UnsetValue counts as no local value for GetBaseValue.
        /// </summary>
        private InstanceDepPropDictionary _instanceProperties = new InstanceDepPropDictionary();

        private struct PropertyValueChangedListenerData
        {
            public DependencyProperty Property;
            public NotifyDependencyPropertyValueChanged Listener;

            public PropertyValueChangedListenerData(DependencyProperty property, NotifyDependencyPropertyValueChanged listener)
            {
                Property = property;
                Listener = listener;
            }        
        }

        /// <summary>
        /// Pairs consulted by NotifyPropertyValueChanged. A listener is called only for change args
        /// whose Property is the same instance as its own.
        /// </summary>
        List<PropertyValueChangedListenerData> _instanceValueChangedListener = new List<PropertyValueChangedListenerData>();
        
        public DependencyObject()
        {
        }

        public virtual bool HasMultipleInheritanceContexts {
            get
            {
                return false;
            }
        }

        public virtual DependencyObject InheritanceContext {
            get
            {
                return null;
            }
        }
        public bool IsSealed {
            get {
                return _sealed;
            }
        }

        public void ClearValue(DependencyProperty dp)
        {
            // Runs the DispatcherObject access check before the clear. In this class only the
            // ClearValue overloads make this check; the SetValue overloads do not.
            VerifyAccess();
            ClearValueCommon(dp);
        }

        /// <summary>
        /// Clears through the key, so a property registered with RegisterReadOnly can be reset. The
        /// plain overload does not check ReadOnly either.
        /// </summary>
        public void ClearValue(DependencyPropertyKey dpk)
        {
            VerifyAccess();
            ClearValueCommon(dpk.DependencyProperty);
        }

        /// <summary>
        /// Removes the local value and reports the change. Example: with a local 5 and a metadata
        /// default of 0, oldValue is 5, the entry is removed, and the args carry 5 then 0. When
        /// there was no local value, the callbacks still run, with equal old and new values.
        /// </summary>
        private void ClearValueCommon(DependencyProperty dp)
        {
            if (IsSealed) {
                throw new InvalidOperationException("A clear operation on a read-only dependency object is not allowed.");
            }

            // Metadata is looked up for the runtime type, so an override registered for this class
            // or any base class applies.
            PropertyMetadata metadata = dp.GetMetadata(this.GetType());
            if(metadata != null)
            {
                BaseValueSourceInternal source = BaseValueSourceInternal.Unknown;
                bool hasModifiers = false;
                // Read before the removal so that OldValue is the local value about to disappear.
                object oldValue = GetBaseValue(dp, out source, out hasModifiers);

                if (_instanceProperties.ContainsKey(dp.Name))
                {
                    _instanceProperties.Remove(dp.Name);
                }

                // NewValue is reported as the effective value that GetValue now returns.
                DependencyPropertyChangedEventArgs args = new DependencyPropertyChangedEventArgs(dp, oldValue, GetBaseValue(dp, out source, out hasModifiers));

                // The type-specific override's callback takes precedence; otherwise the callback
                // of GetMetadata's result runs. Either way, at most one callback fires.
                PropertyMetadata metadataOverride = dp.OverriddenMetadata(this.GetType());
                if(metadataOverride != null && metadataOverride.PropertyChangedCallback != null)
                {
                    metadataOverride.PropertyChangedCallback(this, args);
                }
                else if(metadata.PropertyChangedCallback != null)
                {
                    metadata.PropertyChangedCallback(this, args);
                }

                NotifyPropertyValueChanged(args);

                // Invalidation flags come from GetMetadata's result, which may be an override
                // rather than the default metadata.
                FrameworkPropertyMetadata frameworkMetadata = metadata as FrameworkPropertyMetadata;
                if (frameworkMetadata != null)
                {
                    TestSetValueAffects(frameworkMetadata);
                }
            }
            else
            {
                // Without metadata nothing is removed and no callbacks or listeners run; only this
                // warning is written.
                ConsoleMessageSink.WriteWarning(null, GetType().Name + ".ClearValue (): Not implemented for DependencyProperty '" + dp.Name + "' without metadata.");
            }
        }

        public object GetValue(DependencyProperty dp)
        {
            return GetValue(dp, true);
        }

        /// <summary>
        /// Returns GetBaseValue's result as is and discards the value source and the modifier flag.
        /// </summary>
        protected object GetValue(DependencyProperty dp, bool applyAnimation)
        {
            BaseValueSourceInternal source;
            bool hasModifiers = false;

            object baseValue = GetBaseValue(dp, out source, out hasModifiers);

            return baseValue;
        }

        /// <summary>
        /// Resolves in a fixed order: read-only callback, then local value, then metadata default.
        /// Example: a property with default 10 and no local entry returns 10 with source Default;
        /// after SetValue(dp, 3) it returns 3 with source Local. hasModifiers stays false on every
        /// path.
        /// </summary>
        internal object GetBaseValue(DependencyProperty dp, out BaseValueSourceInternal valueSource, out bool hasModifiers)
        {
            valueSource = BaseValueSourceInternal.Unknown;
            hasModifiers = false;

            if (dp.ReadOnly)
            {
                ReadOnlyFrameworkPropertyMetadata readOnlyMetadata = dp.GetMetadata(GetType()) as ReadOnlyFrameworkPropertyMetadata;
                if (readOnlyMetadata != null)
                {
                    GetReadOnlyValueCallback callback = readOnlyMetadata.GetReadOnlyValueCallback;
                    if (callback != null)
                    {
                        // The callback's out argument replaces this source before the method
                        // returns.
                        valueSource = BaseValueSourceInternal.Local;
                        return callback(this, out valueSource);
                    }
                }
            }

            if (_instanceProperties.ContainsKey(dp.Name))
            {
                object value = _instanceProperties[dp.Name];
                // A stored UnsetValue falls through to the metadata default, so an entry can exist
                // without hiding the default.
                if (value != DependencyProperty.UnsetValue)
                {
                    valueSource = BaseValueSourceInternal.Local;
                    return value;
                }
            }

            PropertyMetadata metadata = dp.GetMetadata(GetType());
            if(metadata != null)
            {
                valueSource = BaseValueSourceInternal.Default;
                return metadata.DefaultValue;
            }

            ConsoleMessageSink.WriteWarning(null, typeof(DependencyObject).Name + ".GetBaseValue (): Not implemented for DependencyProperty '" + dp.Name + "' without metadata.");

            // Reached only when GetMetadata returns null; callers receive UnsetValue as the
            // result.
            return DependencyProperty.UnsetValue;
        }

        /// <summary>
        /// Returns the raw dictionary entry, including a stored UnsetValue. It skips the read-only
        /// callback and the default lookup that GetBaseValue applies.
        /// </summary>
        protected object ReadLocalValueWithoutGetValueCallback(DependencyProperty dp)
        {
            if (_instanceProperties.ContainsKey(dp.Name))
            {
                return _instanceProperties[dp.Name];
            }

            return DependencyProperty.UnsetValue;
        }

        public void SetValue(DependencyPropertyKey dpk, bool value)
        {
            // Writing through the key bypasses the ReadOnly check that the DependencyProperty
            // overloads make.
            SetValueChecked(dpk.DependencyProperty, MS.Internal.KnownBoxes.BooleanBoxes.Box(value));
        }

        public void SetValue(DependencyPropertyKey dpk, object value)
        {
            SetValueChecked(dpk.DependencyProperty, value);
        }

        public void SetValue(DependencyProperty dp, bool value)
        {
            // A read-only property can only be written through its DependencyPropertyKey
            // overloads.
            if (dp.ReadOnly)
            {
                throw new InvalidOperationException("Changes on read-obly dependency properties are prohibited.");
            }
            SetValueChecked(dp, MS.Internal.KnownBoxes.BooleanBoxes.Box(value));
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            if (dp.ReadOnly)
            {
                throw new InvalidOperationException("Changes on read-obly dependency properties are prohibited.");
            }

            SetValueChecked(dp, value);
        }

        /// <summary>
        /// Picks a branch by the type of the property's default metadata, not by the per-type
        /// override: framework metadata first, then UI metadata, then plain metadata. Each branch
        /// compares the new value with GetBaseValue's result and stops if they match. Otherwise it
        /// stores a local value, runs a callback and then notifies listeners.
        /// </summary>
        private void SetValueChecked(DependencyProperty dp, object value)
        {
            if (IsSealed) {
                throw new InvalidOperationException("A set operation on a read-only dependency object is not allowed.");
            }

            FrameworkPropertyMetadata metadata = dp.DefaultMetadata as FrameworkPropertyMetadata;
            if (metadata != null)
            {
                BaseValueSourceInternal source;
                bool hasModifiers = false;
                object oldValue = GetBaseValue(dp, out source, out hasModifiers);

                // Set the value or return if unchanged. 
                if (value == null && oldValue == null)
                {
                    return;
                }
                // The comparison is against the effective value, so setting a value equal to the
                // default stores nothing. Example: with default false and no local entry,
                // SetValue(dp, false) returns here without any callback.
                if (value != null && value.Equals(oldValue))
                {
                    return;
                }

                if(_instanceProperties.ContainsKey(dp.Name))
                {
                    _instanceProperties[dp.Name] = value;
                }
                else
                {
                    _instanceProperties.Add(dp.Name, value);
                }

                DependencyPropertyChangedEventArgs args = new DependencyPropertyChangedEventArgs(dp, oldValue, value);

                // Unlike the branch choice, the callback and the invalidation flags come from the
                // metadata for the runtime type, which may be an override. If that metadata is not
                // FrameworkPropertyMetadata, no callback runs and nothing is invalidated.
                FrameworkPropertyMetadata metadataOverride = dp.GetMetadata(GetType()) as FrameworkPropertyMetadata;
                if (metadataOverride != null && metadataOverride.PropertyChangedCallback != null)
                {
                    metadataOverride.PropertyChangedCallback(this, args);
                }

                NotifyPropertyValueChanged(args);

                if(metadataOverride != null)
                {
                    TestSetValueAffects(metadataOverride);
                }
            }
            else
            {
                // UI metadata branch: it runs only the default metadata's callback, with no
                // per-type override lookup and no layout invalidation.
                UIPropertyMetadata uiMetadata = dp.DefaultMetadata as UIPropertyMetadata;
                if (uiMetadata != null)
                {
                    BaseValueSourceInternal source;
                    bool hasModifiers = false;
                    object oldValue = GetBaseValue(dp, out source, out hasModifiers);

                    // Set the value or return if unchanged. 
                    if (value == null && oldValue == null)
                    {
                        return;
                    }
                    if (value != null && value.Equals(oldValue))
                    {
                        return;
                    }

                    if (_instanceProperties.ContainsKey(dp.Name))
                    {
                        _instanceProperties[dp.Name] = value;
                    }
                    else
                    {
                        _instanceProperties.Add(dp.Name, value);
                    }

                    DependencyPropertyChangedEventArgs args = new DependencyPropertyChangedEventArgs(dp, oldValue, value);

                    if (uiMetadata.PropertyChangedCallback != null)
                    {
                        uiMetadata.PropertyChangedCallback(this, args);
                    }

                    NotifyPropertyValueChanged(args);
                }
                else
                {
                    // Plain metadata branch: the same flow as the UI branch, using the base
                    // PropertyMetadata callback.
                    PropertyMetadata defMetadata = dp.DefaultMetadata;

                    if (defMetadata != null)
                    {
                        BaseValueSourceInternal source;
                        bool hasModifiers = false;
                        object oldValue = GetBaseValue(dp, out source, out hasModifiers);

                        // Set the value or return if unchanged. 
                        if (value == null && oldValue == null)
                        {
                            return;
                        }
                        if (value != null && value.Equals(oldValue))
                        {
                            return;
                        }

                        if (_instanceProperties.ContainsKey(dp.Name))
                        {
                            _instanceProperties[dp.Name] = value;
                        }
                        else
                        {
                            _instanceProperties.Add(dp.Name, value);
                        }

                        DependencyPropertyChangedEventArgs args = new DependencyPropertyChangedEventArgs(dp, oldValue, value);

                        if (defMetadata.PropertyChangedCallback != null)
                        {
                            defMetadata.PropertyChangedCallback(this, args);
                        }

                        NotifyPropertyValueChanged(args);
                    }
                    else
                    {
                        ConsoleMessageSink.WriteWarning(null, typeof(DependencyObject).Name + ".SetValue (): Not implemented for DependencyProperty '" + dp.Name + "' without metadata.");
                    }
                }
            }
        }

        /// <summary>
        /// Listeners are matched by DependencyProperty identity, and args for other properties are
        /// ignored. Both the set and the clear paths call this after the metadata callback.
        /// </summary>
        public void NotifyPropertyValueChanged(DependencyPropertyChangedEventArgs arg)
        {
            foreach(PropertyValueChangedListenerData data in _instanceValueChangedListener)
            {
                if(data.Property == arg.Property)
                {
                    data.Listener(this, arg);
                }
            }
        }

        /// <summary>
        /// Each flag is tested on its own, so metadata with all three set invalidates measure, then
        /// arrange, then render. Objects that are not a UIElement are left alone.
        /// </summary>
        private void TestSetValueAffects(FrameworkPropertyMetadata metadata)
        {
            if (metadata.AffectsMeasure)
            {
                UIElement uiel = this as UIElement;
                if (uiel != null)
                {
                    uiel.InvalidateMeasure();
                }
            }
            if (metadata.AffectsArrange)
            {
                UIElement uiel = this as UIElement;
                if (uiel != null)
                {
                    uiel.InvalidateArrange();
                }
            }
            if (metadata.AffectsRender)
            {
                UIElement uiel = this as UIElement;
                if (uiel != null)
                {
                    uiel.InvalidateRender();
                }
            }
        }

        /// <summary>
        /// Sealing blocks both ClearValue and SetValue.
        /// </summary>
        public virtual void Seal()
        {
            // In debug builds, reaching this base implementation from a Freezable fails the
            // assertion.
            Debug.Assert(!(this is Freezable), "A Freezable should not call DO's implementation of Seal()");

            _sealed = true;
        }
    }

    
}
