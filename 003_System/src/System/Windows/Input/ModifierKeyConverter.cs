/*
 * Looks up a ModifierKeys member whose name matches the string exactly and case-sensitively,
 * returning None when no name matches.
 */
using System;

namespace System.Windows.Input
{
	/// <summary>
	/// Converts strings to ModifierKeys
	/// </summary>
	public class ModifierKeyConverter
	{
        public static ModifierKeys StrToModifierKey(string str)
        {
            Array values = Enum.GetValues(typeof(ModifierKeys));

            for (int i = 0; i < values.Length; i++)
            {
                if (values.GetValue(i).ToString() == str)
                    return (ModifierKeys)values.GetValue(i);
            }
            return ModifierKeys.None;
        }		
	}
}
