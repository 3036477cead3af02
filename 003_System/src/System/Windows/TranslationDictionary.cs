/*
 * Maps names to string values; an entry is local unless its value is empty, null, or starts with
 * http.
 */
using System.Collections.Generic;

namespace System.Windows
{
	public class TranslationDictionary : Dictionary<string, string>
	{
		public TranslationDictionary()
		{
		}
		
		public static bool IsLocal(KeyValuePair<string,string> entry)
		{
			if(string.IsNullOrEmpty(entry.Value) || entry.Value.StartsWith("http"))
				return false;
			return true;
		}
	}
}
