/*
 * Turns a binding string into a source path, mode and update trigger, then moves values between a
 * source object and a dependency object's CLR property by reflection. Binding parses the string.
 * CreateBindingExpression checks that the target property may be bound, builds a BindingExpression
 * and resolves its mode from property metadata. UpdateTarget and UpdateSource read one property of
 * the source, or one property of that property's value, convert numbers and text through
 * InternalConvert, and write the other side. Failures are caught, recorded in the error flag
 * shared through BindingExpressionBase and printed to the console rather than thrown.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Markup;

namespace System.Windows.Data
{
    public abstract class BindingBase : MarkupExtension
    {
        protected BindingBase() { }
    }

    public class Binding : BindingBase
    {
        /// <summary>
        /// Holds the binding text after the '{Binding' wrapper is stripped, including any named
        /// arguments such as 'Mode=TwoWay', not just the property path.
        /// </summary>
        private string _path;
        private BindingMode _bindingMode = BindingMode.Default;
        private UpdateSourceTrigger _updateSourceTrigger = UpdateSourceTrigger.Default;
        /// <summary>
        /// First and second dot-separated segments of the path. Only two levels are kept, so
        /// 'A.B.C' yields 'A' and 'B' and drops 'C'.
        /// </summary>
        private string _sourcePropertyName;
        private string _sourcePropertyAccessorName;
        private CultureInfo _converterCulture = null;
        private Collection<Controls.ValidationRule> _validationRules = new Collection<Controls.ValidationRule>();

        public Binding()
        {

        }

        /// <summary>
        /// Requires a non-null path, since StartsWith is called on it directly. Example: '{Binding
        /// Path=Name.First, Mode=TwoWay}' loses its prefix and its closing brace. The text then
        /// splits into 'Path=Name.First' and 'Mode=TwoWay', and the binding ends with mode TwoWay,
        /// source property 'Name' and accessor 'First'.
        /// </summary>
        public Binding(String path)
        {
            if (path.StartsWith("{Binding"))
            {
                path = path.Replace("{Binding", "");
                int bEnd = path.LastIndexOf("}");
                // When text follows the closing brace, it is appended after the trimmed inner
                // part. A brace at the very end is simply cut off in the next branch.
                if (bEnd > 0 && bEnd < path.Length - 1)
                {
                    path = path.Substring(0, bEnd).Trim() + path.Substring(bEnd + 1);
                    path = path.Trim();
                }
                else if (bEnd > 0)
                {
                    path = path.Substring(0, bEnd).Trim();
                }
                path = path.Trim();
            }
            this._path = path;

            string[] args = path.Split(',');
            string spath = "";
            string elementName = "";
            // Defaults to OneWay, so a string without a Mode argument yields BindingMode.OneWay
            // rather than Default.
            string mode = "OneWay";
            string updateSource = "";
            string validatesOnExceptions = "";
            string validatesOnDataErrors = "";

            // A single argument is the path, with or without a 'Path=' prefix, as in 'Name' or
            // 'Path=Name'.
            if (args.Length == 1)
            {
                spath = args[0].Trim();
                if (spath.StartsWith("Path="))
                {
                    spath = spath.Replace("Path=", "").Trim();
                }
            }
            else
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Named arguments are recognised after trimming; each value is the argument
                    // with its prefix removed, then trimmed.
                    if (args[i].Trim().StartsWith("Path="))
                    {
                        spath = args[i].Replace("Path=", "").Trim();
                    }
                    else if (args[i].Trim().StartsWith("ElementName="))
                    {
                        elementName = args[i].Replace("ElementName=", "").Trim();
                    }
                    else if (args[i].Trim().StartsWith("Mode="))
                    {
                        mode = args[i].Replace("Mode=", "").Trim();
                    }
                    else if (args[i].Trim().StartsWith("UpdateSourceTrigger="))
                    {
                        updateSource = args[i].Replace("UpdateSourceTrigger=", "").Trim();
                    }
                    else if (args[i].Trim().StartsWith("ValidatesOnExceptions="))
                    {
                        validatesOnExceptions = args[i].Replace("ValidatesOnExceptions=", "").Trim();
                    }
                    else if (args[i].Trim().StartsWith("ValidatesOnDataErrors="))
                    {
                        validatesOnDataErrors = args[i].Replace("ValidatesOnDataErrors=", "").Trim();
                    }
                    else
                    {
                        // An unnamed argument is accepted only in the first position, as in 'Name,
                        // Mode=TwoWay'. A later unnamed argument logs an error and returns before
                        // mode, trigger and source names are set, which leaves Mode as Default and
                        // both names null.
                        if (i == 0)
                        {
                            spath = args[i].Trim();
                        }
                        if (i > 0)
                        {
                            Console.WriteLine("ERROR: " + this.GetType().Name + "::ctr () The 'path' argument can't contain multiple unnamed parameter '" + path + "'!");
                            return;
                        }
                    }
                }
            }

            // Only these four exact, case-sensitive spellings change the mode; any other value
            // leaves BindingMode.Default in place.
            if (mode == "OneWay")
            {
                this._bindingMode = BindingMode.OneWay;
            }
            if (mode == "TwoWay")
            {
                this._bindingMode = BindingMode.TwoWay;
            }
            if (mode == "OneWayToSource")
            {
                this._bindingMode = BindingMode.OneWayToSource;
            }
            if (mode == "OneTime")
            {
                this._bindingMode = BindingMode.OneTime;
            }

            // An empty or unrecognised trigger leaves UpdateSourceTrigger.Default; the public
            // setter can replace it later.
            if (updateSource == "Explicit")
            {
                this._updateSourceTrigger = UpdateSourceTrigger.Explicit;
            }
            if (updateSource == "LostFocus")
            {
                this._updateSourceTrigger = UpdateSourceTrigger.LostFocus;
            }
            if (updateSource == "PropertyChanged")
            {
                this._updateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            }

            if (String.IsNullOrEmpty(elementName))
            {
                elementName = "";
            }
            if (String.IsNullOrEmpty(validatesOnExceptions))
            {
                validatesOnExceptions = "";
            }
            if (String.IsNullOrEmpty(validatesOnDataErrors))
            {
                validatesOnDataErrors = "";
            }

            // Split returns at least one element, so the first check always passes. An empty path
            // gives an empty source property name, and the accessor name stays null when the path
            // has no dot.
            string[] path_parms = spath.Split('.');
            if (path_parms.Length > 0)
            {
                this._sourcePropertyName = path_parms[0];
            }
            if (path_parms.Length > 1)
            {
                this._sourcePropertyAccessorName = path_parms[1];
            }
        }

        public String Path
        {
            get { return this._path; }
        }

        public BindingMode Mode
        {
            get { return this._bindingMode; }
        }

        public UpdateSourceTrigger UpdateSourceTrigger
        {
            get { return this._updateSourceTrigger; }
            set { this._updateSourceTrigger = value; }
        }

        public String SourcePropertyName
        {
            get { return this._sourcePropertyName; }
        }

        public String SourcePropertyAccessorName
        {
            get { return this._sourcePropertyAccessorName; }
        }

        public CultureInfo ConverterCulture
        {
            get { return this._converterCulture; }
            set { this._converterCulture = value; }
        }

        /// <summary>
        /// BindingExpression.UpdateTarget runs these rules against each converted value; callers
        /// add rules to this live collection.
        /// </summary>
        public Collection<Controls.ValidationRule> ValidationRules
        {
            get { return this._validationRules; }
        }

        internal BindingExpressionBase CreateBindingExpression(DependencyObject targetObject, DependencyProperty targetProperty)
        {
            return this.CreateBindingExpressionOverride(targetObject, targetProperty, this, null);
        }

        /// <summary>
        /// Throws when the target type's metadata is FrameworkPropertyMetadata that forbids data
        /// binding, or when the property is read-only. Other metadata, including null, is allowed.
        /// </summary>
        internal BindingExpressionBase CreateBindingExpressionOverride(DependencyObject targetObject, DependencyProperty targetProperty, Binding binding, BindingExpressionBase owner)
        {
            FrameworkPropertyMetadata defaultMetadata = targetProperty.GetMetadata(targetObject.GetType()) as FrameworkPropertyMetadata;
            if (defaultMetadata != null && !defaultMetadata.IsDataBindingAllowed || targetProperty.ReadOnly)
            {
                throw new ArgumentException("Property '" + targetProperty.Name + "' for dependency object of type '" + targetObject.GetType().Name + "' not bindable.");
            }

            BindingExpression bindingExpression = new BindingExpression(targetObject, targetProperty, binding);
            bindingExpression.ResolvePropertyDefaultSettings(binding.Mode, binding.UpdateSourceTrigger, defaultMetadata);
            // Must follow ResolvePropertyDefaultSettings, because IsReflective reads the resolved
            // mode. For example, a Default binding on a property whose metadata binds two-way by
            // default becomes TwoWay, and then it needs a non-empty Path.
            if (bindingExpression.IsReflective && string.IsNullOrEmpty(binding.Path))
            {
                throw new InvalidOperationException("Reflective binding needs path.");
            }
            return bindingExpression;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return null;
        }
    }

    /// <summary>
    /// Applies one Binding to one target property. The source object is set only by the
    /// four-argument constructor, and UpdateSource and UpdateTarget call GetType on it, so an
    /// expression built with the three-argument constructor ends in a logged error when updated.
    /// </summary>
    public sealed class BindingExpression : BindingExpressionBase, IValueConverter
    {
        private object _bindingSource;
        static BindingExpression()
        {

        }

        /// <summary>
        /// Stays OneWay until ResolvePropertyDefaultSettings replaces it; IsReflective depends on
        /// this value.
        /// </summary>
        private BindingMode _bindingMode = BindingMode.OneWay;
        private Binding _parentBinding = null;

        public BindingExpression(DependencyObject target, DependencyProperty targetProperty, Binding parentBinding) : base(target, targetProperty)
        {
            if (parentBinding == null)
            {
                throw new ArgumentNullException("parentBinding");
            }
            this._parentBinding = parentBinding;
        }


        public BindingExpression(DependencyObject target, DependencyProperty targetProperty, object bindingSource, Binding parentBinding) : base(target, targetProperty)
        {
            if (bindingSource == null)
            {
                throw new ArgumentNullException("bindingSource");
            }
            if (parentBinding == null)
            {
                throw new ArgumentNullException("parentBinding");
            }
            this._bindingSource = bindingSource;
            this._parentBinding = parentBinding;
        }

        public object DataItem
        {
            get { return this._bindingSource; }
        }

        public bool IsReflective
        {
            get { return (this._bindingMode == BindingMode.TwoWay || this._bindingMode == BindingMode.OneWayToSource); }
        }

        public Binding ParentBinding
        {
            get { return this._parentBinding; }
        }

        public object ResolvedSource
        {
            get { return this._bindingSource; }
        }

        public string ResolvedSourcePropertyName
        {
            get { return this._parentBinding.SourcePropertyName; }
        }

        public Boolean CanConvert(Type source, Type target)
        {
            return true;
        }

        /// <summary>
        /// Chooses a conversion by the requested type; the value must be non-null. Numbers are
        /// parsed with invariant rules after the current culture's decimal separator is swapped for
        /// '.', so with a ',' culture '3,5' becomes '3.5' and parses to 3.5. Thickness uses one
        /// parsed number for every side, and Brush is built from the value's text. A double or
        /// float bound to String is printed in the current culture and then gets the same swap, so
        /// 3.5 shows as '3.5'. Any other type is returned as is.
        /// </summary>
        private object InternalConvert(object value, Type type, object parameter, CultureInfo culture)
        {
            object result = value;

            System.Globalization.NumberFormatInfo numberFormatInfo = CultureInfo.InvariantCulture.NumberFormat;
            String decimalSeparatorInvariantCulture = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
            String decimalSeparatorCurrentCulture = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (type == typeof(double))
            {
                result = System.Double.Parse(value.ToString().Replace(decimalSeparatorCurrentCulture, decimalSeparatorInvariantCulture), numberFormatInfo);
            }
            else if (type == typeof(float))
            {
                result = System.Single.Parse(value.ToString().Replace(decimalSeparatorCurrentCulture, decimalSeparatorInvariantCulture), numberFormatInfo);
            }
            else if (type == typeof(Brush))
            {
                result = System.Windows.Media.Brush.SolidBrushFromColorName(value.ToString());
            }
            else if (type == typeof(System.Windows.Thickness))
            {
                double thickness = System.Double.Parse(value.ToString().Replace(decimalSeparatorCurrentCulture, decimalSeparatorInvariantCulture), numberFormatInfo);
                result = new Thickness(thickness);
            }
            else if (type == typeof(System.String))
            {
                if (value.GetType() == typeof(double) || value.GetType() == typeof(float))
                {
                    result = value.ToString().Replace(decimalSeparatorCurrentCulture, decimalSeparatorInvariantCulture);
                }
                else
                {
                    result = value.ToString();
                }
            }
            else
            {
                result = value;
            }

            return result;
        }

        /// <summary>
        /// Convert and ConvertBack share InternalConvert and differ only in the message. Any
        /// failure, such as a FormatException on unparsable text, is rethrown as
        /// InvalidCastException with the original as its inner exception. The callers in
        /// UpdateSource and UpdateTarget pass only non-null values.
        /// </summary>
        public object Convert(object value, Type type, object parameter, CultureInfo culture)
        {
            try
            {
                return this.InternalConvert(value, type, parameter, culture);
            }
            catch (Exception ex)
            {
                throw new InvalidCastException("Convert cannot convert value '" + value.ToString() + "' (type '" + value.GetType().FullName + "' to '" + type.FullName + "').", ex);
            }
        }

        public object ConvertBack(object value, Type type, object parameter, CultureInfo culture)
        {
            try
            {
                return this.InternalConvert(value, type, parameter, culture);
            }
            catch (Exception ex)
            {
                throw new InvalidCastException("ConvertBack cannot convert value '" + value.ToString() + "' (type '" + value.GetType().FullName + "' to '" + type.FullName + "').", ex);
            }
        }

        /// <summary>
        /// An explicit mode is kept. Default resolves to TwoWay when the metadata says the property
        /// binds two-way by default, and to OneWay otherwise, including when no metadata is given.
        /// </summary>
        internal void ResolvePropertyDefaultSettings(BindingMode suggestedMode, UpdateSourceTrigger updateTrigger, FrameworkPropertyMetadata propertyMetadata)
        {
            this._bindingMode = suggestedMode;
            if (suggestedMode == BindingMode.Default)
            {
                this._bindingMode = BindingMode.OneWay;
                if (propertyMetadata != null && propertyMetadata.BindsTwoWayByDefault)
                {
                    this._bindingMode = BindingMode.TwoWay;
                }
            }
        }

        /// <summary>
        /// Copies target to source. The target's CLR property with the dependency property's name
        /// is read by reflection, and a null value writes nothing.
        /// </summary>
        public override void UpdateSource()
        {
            try
            {
                this._hasError = false;

                PropertyInfo sourceData = this._bindingSource.GetType().GetProperty(this._parentBinding.SourcePropertyName);
                PropertyInfo targeted = this._target.GetType().GetProperty(this._targetProperty.Name);
                if (sourceData != null && targeted != null)
                {
                    Object value_from_target = targeted.GetValue(this._target, null);
                    if (value_from_target != null)
                    {
                        Object parameter = null;
                        CultureInfo cultureInfo = CultureInfo.CurrentCulture;

                        // With no accessor, the value is converted to the source property's type
                        // here. With an accessor, it passes through raw and is converted to the
                        // nested property's type below.
                        Object value_object = (this._parentBinding.SourcePropertyAccessorName == null ? this.ConvertBack(value_from_target, sourceData.PropertyType, parameter, cultureInfo) : value_from_target);
                        if (this._parentBinding.SourcePropertyAccessorName == null)
                        {
                            sourceData.SetValue(this._bindingSource, value_object, null);
                        }
                        else
                        {
                            // For a two-level path, the source property's current value is the
                            // object written to, so a null child or a missing nested property
                            // skips the write without an error.
                            Object childObject = sourceData.GetValue(this._bindingSource, null);
                            if (childObject != null)
                            {
                                PropertyInfo accessor = childObject.GetType().GetProperty(this._parentBinding.SourcePropertyAccessorName);
                                if (accessor != null)
                                {
                                    accessor.SetValue(childObject, this.ConvertBack(value_object, accessor.PropertyType, parameter, cultureInfo), null);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any reflection, conversion or setter failure is logged with the path, the
                // source's type and hash code, the target type, the target's Name when it has one,
                // and the inner exception. That inner exception holds the parse error wrapped by
                // ConvertBack.
                this._hasError = true;
                String targetName = "";
                PropertyInfo pinfo_name = this._target.GetType().GetProperty("Name");
                if (pinfo_name != null)
                {
                    targetName = " (Name='" + pinfo_name.GetValue(this._target, null) + "')";
                }
                String innerDetails = (ex.InnerException != null ? ex.InnerException.Message + "\n" + ex.InnerException.StackTrace : "");
                Console.WriteLine("ERROR: System.Windows.Data." + this.GetType().Name + "::UpdateSource() " + ex.Message + " BindingExpression: Path=" + this._parentBinding.SourcePropertyName + "; DataIten='" + (this._bindingSource != null ? this._bindingSource.GetType().Name + "' (HashCode=" + this._bindingSource.GetHashCode() + ")" : "null'") + ";  target element is '" + this._target.GetType().Name + targetName + "'; target property is '" + this._targetProperty.Name + "' (type " + this._targetProperty.PropertyType + ")  " + innerDetails);
            }
        }

        /// <summary>
        /// Copies source to target, reading one or two levels like UpdateSource. A null source
        /// value, null child or missing nested property leaves the target unchanged and keeps
        /// earlier validation errors.
        /// </summary>
        public override void UpdateTarget()
        {
            try
            {
                this._hasError = false;

                PropertyInfo sourceData = this._bindingSource.GetType().GetProperty(this._parentBinding.SourcePropertyName);
                PropertyInfo targetTo = this._target.GetType().GetProperty(this._targetProperty.Name);
                if (sourceData != null && targetTo != null)
                {
                    Object value_object = null;
                    if (this._parentBinding.SourcePropertyAccessorName == null)
                    {
                        value_object = sourceData.GetValue(this._bindingSource, null);
                    }
                    else
                    {
                        Object childObject = sourceData.GetValue(this._bindingSource, null);
                        if (childObject != null)
                        {
                            PropertyInfo accessor = childObject.GetType().GetProperty(this._parentBinding.SourcePropertyAccessorName);
                            if (accessor != null)
                            {
                                value_object = accessor.GetValue(childObject, null);
                            }
                        }
                    }

                    if (value_object != null)
                    {
                        Object parameter = null;
                        CultureInfo cultureInfo = CultureInfo.CurrentCulture;

                        Object value_from_source = this.Convert(value_object, targetTo.PropertyType, parameter, cultureInfo);

                        // Errors are cleared only here, once a value is ready, so each run lists
                        // just the rules that fail for the current value.
                        this._hasError = false;
                        this._validationErrors.Clear();
                        foreach (Controls.ValidationRule rule in this._parentBinding.ValidationRules)
                        {
                            Controls.ValidationResult result = rule.Validate(value_from_source, this._parentBinding.ConverterCulture);
                            if (!result.IsValid)
                            {
                                this._hasError = true;
                                this._validationErrors.Add(new Controls.ValidationError(rule, this, result.ErrorContent, null));
                            }
                        }

                        // The target is written even when a rule fails; failures are reported only
                        // through HasError and ValidationErrors.
                        targetTo.SetValue(this.Target, value_from_source, null);

                    }

                }
                else
                {
                    // Missing property info on either side is logged, not thrown, and _hasError
                    // stays false in this case.
                    if (sourceData == null)
                    {
                        Console.WriteLine("ERROR: " + this.GetType().Name + "::UpdateTarget () Failed to retreive source property info for control '" + this._target.GetType().FullName + "' Datacontext property '" + this._parentBinding.SourcePropertyName + "'. Update failed!");
                    }
                    if (targetTo == null)
                    {
                        Console.WriteLine("ERROR: " + this.GetType().Name + "::UpdateTarget () Failed to retreive target property info for control '" + this._target.GetType().FullName + "' property '" + this._targetProperty.Name + "'. Update failed!");
                    }
                }
            }
            catch (Exception ex)
            {
                this._hasError = true;
                String targetName = "";
                PropertyInfo pinfo_name = this._target.GetType().GetProperty("Name");
                if (pinfo_name != null)
                {
                    targetName = " (Name='" + pinfo_name.GetValue(this._target, null) + "')";
                }
                String innerDetails = (ex.InnerException != null ? ex.InnerException.Message + "\n" + ex.InnerException.StackTrace : "");
                Console.WriteLine("ERROR: System.Windows.Data." + this.GetType().Name + "::UpdateTarget() " + ex.Message + " BindingExpression: Path=" + this._parentBinding.SourcePropertyName + "; DataIten='" + (this._bindingSource != null ? this._bindingSource.GetType().Name + "' (HashCode=" + this._bindingSource.GetHashCode() + ")" : "null'") + ";  target element is '" + this._target.GetType().Name + targetName + "'; target property is '" + this._targetProperty.Name + "' (type " + this._targetProperty.PropertyType + ")  " + innerDetails);
            }
        }
    }

    /// <summary>
    /// Shared state of a binding: the target object and property fixed at construction, an error
    /// flag, and the validation errors that BindingExpression fills.
    /// </summary>
    public abstract class BindingExpressionBase
    {
        protected Boolean _hasError = false;
        protected Collection<Controls.ValidationError> _validationErrors = new Collection<Controls.ValidationError>();
        protected DependencyObject _target = null;
        protected DependencyProperty _targetProperty = null;

        public BindingExpressionBase(DependencyObject target, DependencyProperty targetProperty)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            if (targetProperty == null)
            {
                throw new ArgumentNullException("targetProperty");
            }

            this._target = target;
            this._targetProperty = targetProperty;
        }

        public virtual bool HasError
        {
            get
            {
                return this._hasError;
            }
        }

        /// <summary>
        /// Reports the same flag as HasError, so it is also true after a conversion or reflection
        /// failure where no rule failed.
        /// </summary>
        public virtual bool HasValidationError
        {
            get
            {
                return this._hasError;
            }
        }

        public virtual Controls.ValidationError ValidationError
        {
            get
            {
                return (_validationErrors.Count > 0 ? _validationErrors[0] : null);
            }
        }

        /// <summary>
        /// Returns null rather than an empty collection when there are no errors. Otherwise it
        /// returns a read-only wrapper over the live list, so later updates show through it.
        /// </summary>
        public virtual ReadOnlyCollection<Controls.ValidationError> ValidationErrors
        {
            get
            {
                return (_validationErrors.Count > 0 ? new ReadOnlyCollection<Controls.ValidationError>(_validationErrors) : null);
            }
        }

        public DependencyObject Target
        {
            get { return this._target; }
        }

        public DependencyProperty TargetProperty
        {
            get { return this._targetProperty; }
        }

        /// <summary>
        /// The base versions do nothing; BindingExpression overrides both.
        /// </summary>
        public virtual void UpdateSource()
        {

        }

        public virtual void UpdateTarget()
        {
        }

        public Boolean ValidateWithoutUpdate()
        {
            return false;
        }
    }
}
