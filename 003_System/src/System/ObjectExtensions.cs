using System;
using System.Reflection;

namespace System
{
	/// <summary>
	/// Extension methods for System.Object
	/// </summary>
	public static class ObjectExtensions
	{
		/// <summary>
		/// Returns the value of the Name property of the specified object,
		/// or null if the property doesn't exist, or if the value is null.
		/// </summary>
		public static string NameOrNull(this Object obj)
		{
			// A null receiver yields null instead of throwing, so callers can pass any reference.
			if (obj == null)
				return null;
			PropertyInfo property = obj.GetType().GetProperty("Name");
			// Also null when Name exists but holds a non-string value.
			if (property == null)
				return null;
			else
				return property.GetValue(obj, null) as string;
		}
	}
}
