using System.Globalization;

namespace System.Windows.Controls
{
	/// <summary>
	/// Represents a service provided by the designated owner of the designated type
	/// about the validity of a specified value.
	/// </summary>
	public abstract class ValidationRule
	{
		/// <summary>
		/// Initializes a new instance of the ValidationRule class.
		/// </summary>
		protected ValidationRule() 
		{
		}

		/// <summary>
		/// Returns a ValidationResult instance that indicates whether a specified
		/// value is valid for the current rule.
		/// </summary>
		/// <param name="value">The value to validate.</param>
		/// <param name="cultureInfo">>The CultureInfo that specifies the culture of the value.</param>
		/// <returns>Returns a ValidationResult instance that indicates whether the value is valid.</returns>
		public abstract ValidationResult Validate(object value, CultureInfo cultureInfo);
	}
}
