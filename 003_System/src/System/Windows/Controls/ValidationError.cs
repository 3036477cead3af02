using System;

namespace System.Windows.Controls
{
	/// <summary>
	/// Represents a service provided by the designated owner
	/// of the designated type about the validation error.
	/// </summary>
	public class ValidationError
	{
		/// <summary>
		/// Backing field for the ValidationRule property
		/// </summary>
		private ValidationRule _ruleInError;

		/// <summary>
		/// Backing field for the BindingInError property
		/// </summary>
		private object _bindingInError;

		/// <summary>
		/// Backing field for the ErrorContent property
		/// </summary>
		private object _errorContent;

		/// <summary>
		/// Backing field for the Exception property
		/// </summary>
		private Exception _exception;
		
		/// <summary>
		/// Initializes a new instance of the ValidationError class.
		/// </summary>
		/// <param name="ruleInError">The validation rule that has failed.</param>
		/// <param name="bindingInError">The binding expression that has failed.</param>
		public ValidationError(ValidationRule ruleInError, object bindingInError)
		{
			_ruleInError = ruleInError;
			_bindingInError = bindingInError;
		}

		/// <summary>
		/// Initializes a new instance of the ValidationError class.
		/// </summary>
		/// <param name="ruleInError">The validation rule that has failed.</param>
		/// <param name="bindingInError">The binding expression that has failed.</param>
		/// <param name="errorContent">The custom error content</param>
		/// <param name="exception">The error exception</param>
		public ValidationError(ValidationRule ruleInError, object bindingInError, object errorContent, Exception exception)
		{
			// This overload also carries the error content and the exception; the two-argument
			// constructor leaves both null.
			_ruleInError = ruleInError;
			_bindingInError = bindingInError;
			_errorContent = errorContent;
			_exception = exception;
		}

		/// <summary>
		/// Gets the binding expression.
		/// </summary>
		public object BindingInError
		{
			// BindingInError has no setter, so the binding passed to the constructor is fixed for
			// the life of the error.
			get
			{
				return _bindingInError;
			}
		}

		/// <summary>
		/// Gets or sets the error content.
		/// </summary>
		public object ErrorContent
		{
			get
			{
				return _errorContent;
			}
			set
			{
				_errorContent = value;
			}
		}

		/// <summary>
		/// Gets or sets the exception.
		/// </summary>
		public Exception Exception
		{
			get
			{
				return _exception;
			}
			set
			{
				_exception = value;
			}
		}

		/// <summary>
		/// Gets or sets the ValidationRule.
		/// </summary>
		public ValidationRule RuleInError
		{
			get
			{
				return _ruleInError;
			}
			// The rule can be replaced after construction, so a caller holding this error may see
			// a different rule from the one it was created with.
			set
			{
				_ruleInError = value;
			}
		}
	}
}
