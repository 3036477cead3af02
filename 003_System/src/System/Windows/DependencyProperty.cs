using System;
using System.Collections.Generic;

using X11.Diagnostics;

namespace System.Windows
{
    public sealed class DependencyPropertyKey
    {
        /// <summary>
        /// Null until RegisterReadOnly attaches the property, which lets the key exist before the
        /// property it guards.
        /// </summary>
        private DependencyProperty _dp = null; // Placeholder for recursive use of this class

        internal DependencyPropertyKey(DependencyProperty dp)
        {
            _dp = dp;
        }

        public DependencyProperty DependencyProperty
        {
            get
            {
                return _dp;
            }
        }

        /// <summary>
        /// Overrides the metadata of a <see cref="T:System.Windows.DependencyProperty" /> for a specified type. 
        /// </summary>
        /// <param name="forType">The target type for which the metadata is overridden.</param>
        /// <param name="typeMetadata">The new metadata to overlay.</param>
        public void OverrideMetadata(Type forType, PropertyMetadata typeMetadata)
        {
            // Throws while the key is still unbound, before SetDependencyProperty has run.
            if (_dp == null)
            {
                throw new InvalidOperationException();
            }
            _dp.OverrideMetadata(forType, typeMetadata);
        }

        /// <summary>
        /// Intended for one-time binding only; the assert flags any attempt to rebind an
        /// already-bound key.
        /// </summary>
        internal void SetDependencyProperty(DependencyProperty dp)
        {
            System.Diagnostics.Debug.Assert(_dp == null, "This should only be used when we need a placeholder and have a temporary value of null. It should not be used to change this property.");
            _dp = dp;
        }
    }

    /// <summary>
    /// Identity is by reference. Registering the same name and owner again returns the first
    /// instance, so equal-looking properties stay one object.
    /// </summary>
    public sealed class DependencyProperty : IEquatable<DependencyProperty>
    {
        public const string CLASS_NAME = "DependencyProperty";

        /// <summary>
        /// Reference sentinel; compare with == against this exact object, never by string content.
        /// </summary>
        public static object UnsetValue = "@System.Windows.DependencyProperty.UnsetValue@";

        private class GlobalDepPropDictionary : Dictionary<Type, OwnertypeDepPropDictionary> { }
        private class OwnertypeDepPropDictionary : Dictionary<string, DependencyProperty> { }

        /// <summary>
        /// Global registry keyed by owner type, then by name. Every access takes the Synchronized
        /// lock.
        /// </summary>
        private static GlobalDepPropDictionary _typeProperties = new GlobalDepPropDictionary();

        private string _name;
        private Type _propertyType;
        private Type _ownerType;

        private PropertyMetadata _typeMetadata;

        private class OverriddenMetadataDictionary : Dictionary<Type, PropertyMetadata> { }
        private OverriddenMetadataDictionary _overriddenMetaData;

        private DependencyPropertyKey _readOnlyKey;

        protected ValidateValueCallback _validateValueCallback;

        internal static object Synchronized = new object();

        private DependencyProperty()
        {

        }
        public string Name {
            get {
                return _name;
            }
        }

        public Type OwnerType {
            get {
                return _ownerType;
            }
        }

        public Type PropertyType {
            get {
                return _propertyType;
            }
        }

        // Default metadata.
        public PropertyMetadata DefaultMetadata {
            get {
                return _typeMetadata;
            }
        }

        /// <summary>
        /// A property is read-only exactly when RegisterReadOnly attached a key to it.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _readOnlyKey != null;
            }
        }

        public static bool operator ==(DependencyProperty a, DependencyProperty b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }
            if ((object)a == null || (object)b == null)
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(DependencyProperty a, DependencyProperty b)
        {
            return !(a == b);
        }

        public bool Equals(DependencyProperty args)
        {
            return object.ReferenceEquals(this, args);
        }

        public override bool Equals(object obj)
        {
            if (obj is DependencyProperty)
            {
                return Equals((DependencyProperty)obj);
            }

            return false;
        }

        /// <summary>
        /// Hash mixes name, owner, type and metadata, while Equals is by reference. Equal
        /// references therefore always give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return _name.GetHashCode() + _ownerType.GetHashCode() + _propertyType.GetHashCode() + _typeMetadata.GetHashCode();
        }


        /// <summary>
        /// Walks ownerType and its base types for a property named name. odpd receives only
        /// ownerType's own dictionary, or null if it has none. An empty name finds nothing.
        /// </summary>
        private static DependencyProperty FromName(string name, Type ownerType, ref OwnertypeDepPropDictionary odpd)
        {
            if (ownerType == null)
            {
                throw new ArgumentNullException("ownerType");
            }

            Type parentTypeFrag = ownerType;        // Owner type or parent types in hierarchy.
            OwnertypeDepPropDictionary foundPropForType = null;
            DependencyProperty depPropFound = null;
            odpd = null;

            lock (Synchronized)
            {
                if (_typeProperties.ContainsKey(ownerType))
                {
                    // parentTypeFrag still equals ownerType at this point, so this reads
                    // ownerType's own entry.
                    odpd = _typeProperties[parentTypeFrag];
                }

                if (!string.IsNullOrEmpty(name))
                {
                    for (; depPropFound == null && parentTypeFrag != null; parentTypeFrag = parentTypeFrag.BaseType)
                    {
                        if (_typeProperties.ContainsKey(parentTypeFrag))
                        {
                            foundPropForType = _typeProperties[parentTypeFrag];
                            if (foundPropForType.ContainsKey(name))
                            {
                                depPropFound = foundPropForType[name];
                            }
                        }
                    }
                }
            }
            return depPropFound;
        }

        /// <summary>
        /// Registers this same instance under another owner, keeping its metadata.
        /// </summary>
        public DependencyProperty AddOwner(Type ownerType)
        {
            return AddOwner(ownerType, null);
        }

        /// <summary>
        /// Registers this same instance under another owner. If a property of that name is already
        /// visible through the owner's hierarchy, that one is returned and typeMetadata is ignored.
        /// </summary>
        public DependencyProperty AddOwner(Type ownerType, PropertyMetadata typeMetadata)
        {
            if (ownerType == null)
            {
                throw new ArgumentNullException("ownerType");
            }

            OwnertypeDepPropDictionary ownertypeDepPropDictionary = null;

            // Get owertype dependency properties. Verify whether an identical property already exists for the ownertype ...
            DependencyProperty identicalProperty = FromName(Name, ownerType, ref ownertypeDepPropDictionary);

            if (identicalProperty != null)
            {
                // Returns the existing dependency property which is identical, except for metadata, to the Property being registered.
                ConsoleMessageSink.WriteInfo(null, typeof(DependencyProperty).Name + "::AddOwner (): Dependency property '" + Name + "' already registered for type '" + ownerType.Name + "'.");
                return identicalProperty;
            }
            else // New DP for the ownertype needs to be added.
            {
                // If typeMetadata is given, it overrides the metadata for the owner type. If typeMetadata is null, 
                // the property is registered with the same metadata that was already established via Register.

                if (typeMetadata != null)
                {
                    OverrideMetadata(ownerType, typeMetadata);
                }

                if (ownertypeDepPropDictionary != null)
                {
                    // This Add runs under the lock, like the insertion of a new owner
                    // dictionary.
                    lock (Synchronized)
                    {
                        ownertypeDepPropDictionary.Add(Name, this);
                    }
                }
                else
                {
                    ownertypeDepPropDictionary = new OwnertypeDepPropDictionary();

                    lock (Synchronized)
                    {
                        _typeProperties.Add(ownerType, ownertypeDepPropDictionary);
                    }
                    ownertypeDepPropDictionary.Add(Name, this);
                }
                return this;
            }
        }

        /// <summary>
        /// Uses empty metadata and no validation callback.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            DependencyProperty dp = Register(name, propertyType, ownerType, new PropertyMetadata(), null);

            return dp;
        }
        /// <summary>
        /// Registers without a validation callback.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return Register(name, propertyType, ownerType, typeMetadata, null);
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata, ValidateValueCallback validateValueCallback)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }
            if (propertyType == null)
            {
                throw new ArgumentNullException("propertyType");
            }
            if (ownerType == null)
            {
                throw new ArgumentNullException("ownerType");
            }
            if (typeMetadata == null)
            {
                throw new ArgumentNullException("typeMetadata");
            }

            // Does such a dependency property for the owner type already exist?
            OwnertypeDepPropDictionary ownertypeDepPropDictionary = null;
            // A duplicate registration returns the existing property and discards the new metadata
            // and callback.
            lock (Synchronized)
            {
                if (_typeProperties.ContainsKey(ownerType))
                {
                    ownertypeDepPropDictionary = _typeProperties[ownerType];
                    if (ownertypeDepPropDictionary.ContainsKey(name))
                    {
                        ConsoleMessageSink.WriteInfo(null, "DependencyProperty::Register (): Dependency property '" + name + "' for type '" + ownerType.Name + "' already registered.");
                        return ownertypeDepPropDictionary[name];
                    }
                }

                // Initialize a default value for types which are not nullable.
                if (typeMetadata.DefaultValue == UnsetValue)
                {
                    if (propertyType.IsValueType)
                    {
                        typeMetadata.DefaultValue = Activator.CreateInstance(propertyType);
                    }
                    else
                    {
                        typeMetadata.DefaultValue = null;
                    }
                }

                // Register dependency property.
                DependencyProperty dependencyProperty = new DependencyProperty();
                dependencyProperty._name = name;
                dependencyProperty._propertyType = propertyType;
                dependencyProperty._ownerType = ownerType;
                dependencyProperty._typeMetadata = typeMetadata;
                dependencyProperty._validateValueCallback = validateValueCallback;

                if (ownertypeDepPropDictionary != null)
                {
                    ownertypeDepPropDictionary.Add(name, dependencyProperty);
                }
                else
                {
                    ownertypeDepPropDictionary = new OwnertypeDepPropDictionary();
                    _typeProperties.Add(ownerType, ownertypeDepPropDictionary);
                    ownertypeDepPropDictionary.Add(name, dependencyProperty);
                }
                return dependencyProperty;
            }
        }

        /// <summary>
        /// Registers an attached property without a validation callback.
        /// </summary>
        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return RegisterAttached(name, propertyType, ownerType, typeMetadata, null);
        }

        /// <summary>
        /// Behaves the same as Register; nothing marks the result as attached.
        /// </summary>
        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata, ValidateValueCallback validateValueCallback)
        {
            return Register(name, propertyType, ownerType, typeMetadata, validateValueCallback);
        }

        /// <summary>
        /// The key is created unbound first because the property stores the key, and the key stores
        /// the property.
        /// </summary>
        public static DependencyPropertyKey RegisterReadOnly(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }
            if (propertyType == null)
            {
                throw new ArgumentNullException("propertyType");
            }
            if (ownerType == null)
            {
                throw new ArgumentNullException("ownerType");
            }
            if (typeMetadata == null)
            {
                throw new ArgumentNullException("typeMetadata");
            }

            DependencyPropertyKey dependencyPropertyKey = new DependencyPropertyKey(null);

            // If the name is already registered, that existing property becomes read-only and is
            // bound to the new key.
            DependencyProperty dependencyProperty = Register(name, propertyType, ownerType, typeMetadata, null);
            dependencyProperty._readOnlyKey = dependencyPropertyKey;
            dependencyPropertyKey.SetDependencyProperty(dependencyProperty);

            return dependencyPropertyKey;
        }

        /// <summary>
        /// Overrides the metadata of a <see cref="T:System.Windows.DependencyProperty" /> for a specified type. 
        /// </summary>
        /// <param name="forType">The target type for which the metadata is overridden.</param>
        /// <param name="typeMetadata">The new metadata to overlay.</param>
        public void OverrideMetadata(Type forType, PropertyMetadata typeMetadata)
        {
            if (forType == null)
            {
                throw new ArgumentNullException("forType");
            }
            if (typeMetadata == null)
            {
                throw new ArgumentNullException("typeMetadata");
            }

            // Missing callbacks are inherited from the default metadata, so an override adds
            // fields and does not clear them.
            if (typeMetadata.DefaultValue == UnsetValue)
            {
                typeMetadata.DefaultValue = _typeMetadata.DefaultValue;
            }

            if (typeMetadata.PropertyChangedCallback == null)
            {
                typeMetadata.PropertyChangedCallback = _typeMetadata.PropertyChangedCallback;
            }
            if (typeMetadata.CoerceValueCallback == null)
            {
                typeMetadata.CoerceValueCallback = _typeMetadata.CoerceValueCallback;
            }

            // First override for a type wins; later overrides for the same type are logged and
            // ignored.
            if (_overriddenMetaData == null)
            {
                _overriddenMetaData = new OverriddenMetadataDictionary();
                _overriddenMetaData.Add(forType, typeMetadata);
            }
            else if (_overriddenMetaData.ContainsKey(forType))
            {
                ConsoleMessageSink.WriteInfo(null, "DependencyProperty::OverrideMetadata (): Dependency property '" + _name + "' for type '" + forType + "' already registered.");
                return;
            }
            else
            {
                _overriddenMetaData.Add(forType, typeMetadata);
            }
        }

        /// <summary>
        /// Returns the property metadata for the given dependency property on the
        /// specified type.
        /// </summary>
        /// <param name="forType">
        /// The type for which the property metadata is desired.
        /// </param>
        /// <returns>
        /// The type-relevant <see cref="T:System.Windows.PropertyMetadata"/> for
        /// the dependency property.
        /// </returns>
        /// <remarks>
        /// If no type-influenced metadata is found, the default metadata is returned.
        /// </remarks>
        public PropertyMetadata GetMetadata(Type forType)
        {
            PropertyMetadata metadata = OverriddenMetadata(forType);

            if (metadata != null)
            {
                return metadata;
            }

            return DefaultMetadata;
        }

        /// <summary>
        /// Returns the override for the closest type in forType's base chain, or null. For a Button
        /// overriding nothing, where Control has an override, the Control entry is returned.
        /// </summary>
        public PropertyMetadata OverriddenMetadata(Type forType)
        {
            if (forType == null)
            {
                return null;
            }

            if (_overriddenMetaData == null)
            {
                return null;
            }

            // Find a matching type in the dictionary. If we don't find a match for
            // the given type, we walk up the base type list and test each type.

            for (Type type = forType; type != null; type = type.BaseType)
            {
                foreach (KeyValuePair<Type, PropertyMetadata> entry in _overriddenMetaData)
                {
                    if (type == entry.Key)
                    {
                        return entry.Value;
                    }
                }
            }
            return null;
        }
    }
}
