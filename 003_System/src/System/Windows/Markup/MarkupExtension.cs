/*
 * An abstract base for markup extensions that supply a value through ProvideValue.
 */
using System;


namespace System.Windows.Markup
{
	public abstract class MarkupExtension
	{
		public abstract object ProvideValue(IServiceProvider serviceProvider);
		
		protected MarkupExtension() { }
	}
}
