/*
 * Type converter for bool? that offers exactly three standard values, true, false and null, and
 * marks them exclusive, so a property editor can show them as a fixed choice.
 */
namespace System.Windows
{
    public class NullableBoolConverter : System.ComponentModel.NullableConverter
    {
        /// <summary>
        /// ThreadStatic, so each thread builds and keeps its own collection on first use; on other
        /// threads the field starts as its default null.
        /// </summary>
        [ThreadStatic]
        private static System.ComponentModel.TypeConverter.StandardValuesCollection _standardValues = null;
        
        public NullableBoolConverter()
            : base(typeof(Nullable<bool>))
        {

        }
        
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            if (_standardValues == null)
            {
                // The values are listed in the order true, false, null.
                System.Collections.ArrayList ar = new System.Collections.ArrayList(3);
                ar.Add((Nullable<bool>)true);
                ar.Add((Nullable<bool>)false);
                ar.Add((Nullable<bool>)null);

                _standardValues = new System.ComponentModel.TypeConverter.StandardValuesCollection(ar.ToArray());
            }
            return _standardValues;
        }
    }
}
