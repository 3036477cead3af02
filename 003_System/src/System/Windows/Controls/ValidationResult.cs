using System;

namespace System.Windows.Controls
{
	/// <summary>
	/// Represents a service provided by the designated owner of the designated type
	/// about the validity of a specified value.
	/// </summary>
	public class ValidationResult
	{
		/// <summary>
		/// Backing field for the IsValid property
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Backing field for the ErrorContent property
		/// </summary>
		private object _errorContent;
		
		/// <summary>
		/// Initializes a new instance of the ValidationResult class.
		/// </summary>
		/// <param name="isValid">Indicates whether the value is valid or not.</param>
		/// <param name="errorContent">Indicates the information about the error.</param>
		public ValidationResult(bool isValid, object errorContent)
		{
			_isValid = isValid;
			_errorContent = errorContent;
		}

		/// <summary>
		/// Gets the information about the error.
		/// </summary>
		public object ErrorContent
		{
			get
			{
				return _errorContent;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value is valid or not.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return _isValid;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the two specified ValidationResult instances are equal.
		/// </summary>
		/// <param name="left">The first ValidationResult instance to compare.</param>
		/// <param name="right">The second ValidationResult instance to compare.</param>
		/// <returns>Returns true if left and right are equal; false otherwise.</returns>
		public static bool operator == (ValidationResult left, ValidationResult right)
		{
			// The reference checks come first so that comparing two nulls gives true and comparing
			// null with an instance gives false, without calling Equals on a null operand.
			if (Object.ReferenceEquals(left, right))
			{
				return true;
			} else if (Object.ReferenceEquals(left, null))
			{
				return false;
			} else if (Object.ReferenceEquals(right, null))
			{
				return false;
			} else
			{
				return left.Equals(right);
			}
		}
		
		/// <summary>
		/// Returns a value indicating whether the two specified ValidationResult instances are not equal.
		/// </summary>
		/// <param name="left">The first ValidationResult instance to compare.</param>
		/// <param name="right">The second ValidationResult instance to compare.</param>
		/// <returns>Returns true if left and right are not equal; false otherwise.</returns>
		public static bool operator != (ValidationResult left, ValidationResult right)
		{
			if (Object.ReferenceEquals(left, right))
			{
				return false;
			} else if (Object.ReferenceEquals(left, null))
			{
				return true;
			} else if (Object.ReferenceEquals(right, null))
			{
				return true;
			} else
			{
				return !left.Equals(right);
			}
		}

		/// <summary>
		/// Returns a value indicating whether a specified object equals to the current instance .
		/// </summary>
		/// <param name="validationResult">The object to compare.</param>
		/// <returns>Returns true if validationResult equals to the current instance; false otherwise.</returns>
		public bool Equals(ValidationResult validationResult)
		{
			if (Object.ReferenceEquals(validationResult, null))
			{
				return false;
			} else if ((_isValid == validationResult._isValid) && (_errorContent == validationResult._errorContent))
			{
				return true;
			} else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the specified object and this instance are equal.
		/// </summary>
		/// <param name="obj">The object to test.</param>
		/// <returns>Returns true if obj equals to the current instance; false otherwise.</returns>
		public override bool Equals(object obj)
		{
			// A subclass instance passes the is check, so it can compare equal to a base
			// ValidationResult that has the same fields.
			return ((obj is ValidationResult) && Equals((ValidationResult) obj));
		}

		/// <summary>
		/// Returns the hash code for the current instance.
		/// </summary>
		/// <returns>Returns the hash code for the current instance.</returns>
		public override int GetHashCode()
		{
			// Reference-equal content gives the same hash, which keeps this consistent with
			// Equals. Null content contributes 0.
			return (_isValid.GetHashCode() ^ (_errorContent != null ? _errorContent.GetHashCode() : 0));
		}
	}
}
