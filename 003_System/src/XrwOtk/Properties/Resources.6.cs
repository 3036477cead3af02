/*
 * Exposes a fixed set of static byte-array properties on the shared Resources class, each holding
 * one icon image held as Base64 text inside its getter. Every getter follows one pattern: it tests
 * its own static backing field, decodes its string with Convert.FromBase64String only while that
 * field is null, stores the result and returns it. Those fields are the only shared state, and
 * each property touches just its own, so properties can be read in any order and reading one never
 * decodes another. Style and size are chosen by property name and attribute alone; nothing here
 * inspects the running platform.
 */
using System;
using System.ComponentModel;

namespace XrwOtk.Properties
{
	public partial class Resources {
		#region Platform dependent icons
		/// <summary>
		/// The StockImageSize attribute is metadata on the property and the getter below never
		/// reads it, so editing the attribute changes nothing about the bytes returned, and the
		/// attribute and the 32 in the name can drift apart without any error here.
		/// </summary>
		[StockImageSize(StockImageSizeAttribute.StockSize.Stock32)]
		public static byte[] IMAGE_RIBBON_PRINT_32_WIN {
			// Returns the decoded print icon, decoding at most once per successful first read;
			// every later read hands back the same array instance rather than a copy, so anything
			// written into it is seen by all later readers.
			get {
				// Null is the only signal for "not yet decoded": if FromBase64String throws a
				// FormatException the assignment never runs, the field stays null, and the next
				// read tries again and throws again.
				if (_IMAGE_RIBBON_PRINT_32_WIN == null)
					_IMAGE_RIBBON_PRINT_32_WIN = Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAAxsbGpaWllJSUAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAAzs7OxsbGtbW1paWlpaWlpaWllJSUAAAAAAAA////////////////////////////////////////////////////////////////////////////AAAAAAAA1tbWzs7Ozs7OxsbGhISEAAAAAAAApaWlpaWllJSUhISEAAAAAAAA////////////////////////////////////////////////////////////AAAAAAAA5+fn3t7e1tbWxsbGhISEhISExsbGpaWlpaWlAAAAAAAApaWllJSUlJSUhISEAAAAAAAA////////////////////////////////////////////AAAAAAAA7+/v5+fn5+fnxsbGhISEhISExsbGnJyc1tbWpaWllJSUnJyclJSUAAAAAAAAlJSUlJSUhISEc3NzAAAAAAAA////////////////////////////////AAAA9/f39/f37+/vxsbGhISEhISEzs7Ozs7OxsbGnJyc1tbWpaWlnJyclJSUlJSUlJSUhISEAAAAAAAAhISEhISEhISEc3NzAAAAAAAA////////////////////////nJyc9/f3xsbGhISEhISE1tbWzs7Ozs7Ozs7OxsbGnJyc1tbWpaWllJSUpaWllJSUhISElJSUhISElJSUAAAAAAAAhISEc3Nzc3Nzc3NzAAAA////////////////////nJychISEhISE1tbW1tbWzs7Ozs7Ozs7Ozs7Ozs7OnJyc1tbWnJycpaWllJSUlJSUlJSUhISElJSUhISEhISEc3NzAAAAAAAAc3Nzc3NzAAAA////////////////lJSUlJSU7+/vnJyc1tbW1tbW1tbW1tbWzs7Ozs7Ozs7OnJyc1tbWpaWllJSUpaWllJSUhISElJSUhISEhISEc3NzhISEc3Nzc3NzAAAAAAAAAAAA////////////////lJSU9/f37+/vnJyc1tbW1tbW1tbW1tbW1tbWzs7Ozs7OnJyc9/f3nJycpaWllJSUhISElJSUhISEhISEc3NzhISEc3NzhISEc3Nzc3Nzc3NzAAAAAAAA////////////nJyc9/f37+/vnJyc3t7e1tbW1tbW1tbWzs7Ozs7O9/f3nJychISExsbGxsbGhISElJSUhISEhISEhISEhISEc3NzhISEc3Nzc3Nzc3Nzc3NzY2NjAAAAAAAA////////nJyc9/f37+/vnJyc1tbW1tbWzs7Ozs7O9/f39/f3xsbGxsbGzs7Oc3NzhISExsbGxsbGhISEhISEhISEc3NzhISEc3Nzc3Nzc3Nzc3NzY2NjY2NjAAAAhISEAAAA////nJyc9/f37+/vnJyczs7Ozs7O9/f39/f3xsbGxsbGzs7Ozs7Ozs7Ozs7OxsbGhISEhISExsbGxsbGc3NzhISEc3Nzc3Nzc3Nzc3NzY2Njc3NzY2NjAAAAlJSUhISEAAAAnJyc9/f37+/vnJyc9/f39/f3xsbGxsbGzs7OAAD/MQDOzs7O1tbWc3NzhISExsbGxsbGc3NzhISExsbGtbW1c3Nzc3Nzc3NzY2Njc3NzY2NjY2NjAAAAxsbGhISEhISEnJyc9/f39/f3nJychISExsbGzs7OAP8AAJxjxsbGtbW1hISEc3Nz1tbWzs7OxsbGxsbGxsbGAAAAhISEc3NzxsbGxsbGc3Nzc3NzY2NjY2NjY2NjAAAAhISE////////nJycnJyc9/f31tbWxsbGhISEc3NzxsbGtbW1hISEhISE3t7e1tbW1tbWzs7Ozs7OAAAAAAAAtbW1tbW1AAAAhISEhISExsbGtbW1Y2NjY2NjY2NjAAAA////////////////////nJycnJyc9/f31tbWxsbGhISEhISEc3NzxsbG3t7e1tbW1tbWAAAAAAAAtbW13t7e3t7etbW1AAAAxsbGxsbGhISEhISExsbGtbW1Y2NjAAAA////////////////////////////nJycnJyc9/f31tbWxsbGhISEc3NzhISEAAAAAAAAtbW13t7e3t7enDEAnDEA5+fnxsbGAAAAc3NzxsbGtbW1hISEhISE////////////////////////////////////////////nJycnJyc9/f31tbWxsbGhISEc3NztbW15+fnnDEAnDEA5+fn5+fn5+fn5+fnAAAAhISEhISEhISE////////////////////////////////////////////////////////////nJycnJyc9/f31tbWxsbGhISE5+fn5+fn5+fn7+/vnDEAnDEA5+fnxsbGAAAA////////////////////////////////////////////////////////////////////////////nJycnJyc9/f3hISE5+fn5+fnnDEAnDEA7+/v7+/v7+/v7+/vxsbGAAAA////////////////////////////////////////////////////////////////////////////////nJycnJychISE7+/v7+/v7+/v7+/vnDEAnDEA7+/v7+/vxsbGAAAA////////////////////////////////////////////////////////////////////////////////////hISE7+/v7+/vnDEAnDEA9/f39/f39/f39/f39/f3xsbGAAAA////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f39/f39/f39/f3nDEAnDEA9/f39/f3xsbGAAAAAAAA////////////////////////////////////////////////////////////////////////////////hISE9/f39/f3nDEAnDEA9/f39/f39/f39/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f39/f39/f39/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////hISEhISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
				// Both the first call and every cached call leave through this statement, so they
				// return the same field value.
				return _IMAGE_RIBBON_PRINT_32_WIN;
			}
		}
		
		/// <summary>
		/// Tagged Stock16 while the name carries GTK2, pairing the smaller size with the GTK2
		/// style; as with every property here, the tag is not consulted when producing the bytes.
		/// </summary>
		[StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
		public static byte[] IMAGE_RIBBON_PRINT_16_GTK2 {
			// Same lazy pattern as the Windows print icon, but with its own backing field, so
			// reading this property neither fills nor depends on IMAGE_RIBBON_PRINT_32_WIN or any
			// other icon.
			get {
				// Base64 maps every four characters to three bytes, so the decoded array is about
				// three quarters of the string length; for example 1024 characters give at most
				// 768 bytes, which is why this shorter string yields a smaller array than the 32
				// variants.
				if (_IMAGE_RIBBON_PRINT_16_GTK2 == null)
					_IMAGE_RIBBON_PRINT_16_GTK2 = Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////e3NzMTEpMTEpMTEpMTEpMTEpMTEpMTEpMTEpMTEpe3Nz////////////////////MTEpUlpSUlpSUlpSUlpSUlpSUlpSUlpSUlpSUlpSMTEp////////////////////MTEpWmNj7/f37/f37/f37/f37/f37/f37/f3WmNjMTEp////////////////////MTEplJSU7/f37/f37/f31u/n7/f3xufWzu/elJSUMTEp////////////////////MTEpa3Nz5/fv5/fv7/f37/f37/f35/fv7/f3a3NzMTEp////////////nJyUOTkxMTEpc3t77/f3zu/evefOtefOtefO1u/n7/f3c3t7MTEpOTExOTkxnJyUMTEpWlpSMTEpe4SE1ufepc69pc69tdbG1t7W5+fn5+fne4SEMTEpUlJKWlpSMTEpMTEpY2tjOTk5MTEpAAAAAAAAAAAAAAAAAAAAAAAAAAAAMTEpWmNaSkJCY2tjMTEpMTEpc3NzSkpC1t7W1t7W1t7W1t7W1t7W1t7W1t7W1t7W1t7W1t7WSkpCc3NzMTEpMTEppaWlhISE9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3hISEpaWlMTEpMTEpjJSUWlpaxs7Gxs7Gxs7Gxs7Gxs7Gxs7Gxs7Gxs7Gxs7Gxs7GWlpajJSUMTEpMTEpjIyMY2tjxsbGWlpaQkJCQkI5OTk5MTkxjJSMxsbGxsbGxsbGY2tjjIyMMTEpMTEpjIyMc3NzztbWUlJShISESkpKe4R7MTExSkpKOTkxSkpCztbWc3NzjIyMMTEpMTEpjIyMe3t73t7eWmNjUlJSUlJSSlJKOTk5UlJSQkJCUlJS3t7ee3t7jIyMMTEpOTExe4R7pa2t3t7e7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v3t7epa2te4R7OTExpaWlQkI5WlpShIyEhIyMhIyMhIyMhIyMhIyMhIyMhIyMhIyMhIyEWlpSQkI5paWl");
				// The array is returned exactly as the decoder produced it; no size, header or
				// platform check is applied first, so callers get the raw embedded bytes.
				return _IMAGE_RIBBON_PRINT_16_GTK2;
			}
		}
		
		/// <summary>
		/// GTK2 counterpart of IMAGE_RIBBON_PRINT_32_WIN under the same Stock32 tag; the caller
		/// chooses between the two by name, since neither getter looks at the platform.
		/// </summary>
		[StockImageSize(StockImageSizeAttribute.StockSize.Stock32)]
		public static byte[] IMAGE_RIBBON_PRINT_32_GTK2 {
			// Once decoded, each access costs only a null comparison, which keeps repeated lookups
			// cheap compared with decoding the long string on every call.
			get {
				// The field is written only after decoding returns, so it holds either null or a
				// complete array, never a partial result.
				if (_IMAGE_RIBBON_PRINT_32_GTK2 == null)
					_IMAGE_RIBBON_PRINT_32_GTK2 = Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////EBAQCAgICAgAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAACAgICAgACAgA////////////////////////////////CAgIUlJSUlJKSkJCOTk5WlpaWlpaWlpaWlpaWlpaWlpaWlpaWlpaWlpaWlpaWlpaa2NSa2NaUlJSWlpaMTExUlJSUkpKEBAI////////////////////////////////EBAQY2NaSkpCOTkxCAgIISEYISEYISEYISEYISEYISEYISEYISEYISEYISEYISEYxpRrvZRrMTEpGBgYGBgYSkpKWlpSEBAQ////////////////////////////////GBgYa3NrWlpaSkpCKSkpMTEpOTkxOTkxOTkxOTkxOTkxOTkxOTkxOTkxOTkxOTkxOTkxOTkxOTkxMTEpKSkhWlpaa2tjGBgY////////////////////////////////ISEhY2NjUlJSSkpKMTEpnKWc7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/vWlpSMSkpUlJSY2NjGBgY////////////////////////////////QkJCUlJSSlJKSkpCKSEhjIyM9/f39/f39/f39/f39/f39/f33u/nxufW7/fv1ufenNa1td7O9/f3QkJCMTEpWkIpWkpCISEh////////////////////////////////UlJSQkJCSkpKQkJCISEhY2tj9/f37/f37/f31u/nvefO7/f3rd7GlNa15/fvnNa1lNa1zu/e7/f3OTkxMTExUjkpWkpCISEhQkJCQkJCUlJS////////////////////MTEpMTExSkpCQkI5KSkhSkpC7/f35/fv7//31u/enNa97/f35/fvzu/e7/f3nN693vfn7/f37/f3OTExMTEpAAAAOTkxISEYKSEhKSEhKSEhOTk5////////////UlJSISEYKSkpQkI5OTk5KSkhOTkx7/f3td7Gtd7G7/f37/fv3u/n3u/n3vfn7/f37/f37/f37/f37/f3MTExMTExQkI5MTEpISEYGBgYGBgYGBgYIRgYUlJS////////ISEhOTkxKSkhMTEpMTEpISEYKSkh7+/v9/f37/fvnNa9lNa1lNa1lNa1lNa1nNa11u/e7/f37/f39/f3KSkhKSEhMTEpKSkhOTExOTkxOTkxOTkxOTkxISEY////////MSkpSkpKQjk5OTkxOTkxEBAQEBAIra2txsbGpbWtc6WMc6WMc6WMc6WMc6WMe62Urb21xsbGxsbGtbW1CAgIEBAQOTkxOTk5QkJCQkJCQkJCQkJCQkJCKSkh////////MSkpQkI5MTExMTExOTkxAAAAAAAAQkJCWlpaOVJKOVJCOVJCOVJCOVJCSlJKWlpaWlpaWlpaWlpaSkpKAAAAAAAAOTkxMTExMTExMTExMTExMTExOTkxKSkh////////OTExWlpaSkpKtb29vca9AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAvca9tb29tb29tb29tb21SkpKSlJKMTEp////////OTkxY2NjSlJKtb29vca91t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e1t7evca9tb29tb29tb29tb21SlJKWlpaMTEp////////OTkxa2trUlJStb29vca9ztbOztbWztbWztbWztbWztbWztbWztbWztbWztbWztbWztbWztbWztbWztbWztbWztbOvca9tb29tb29tb29tb21UlJSWmNjMTEp////////OTkxa2tjSkpK7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v5+/nSkpKWlpaMTEp////////OTk5c3NzUlJS3t7e3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn3ufn1t7eUlJSY2NjOTkx////////WlpSa2tjUlJStbW1ztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOztbOrbW1UlJSWlpSWlpS////////jIyEWmNaWmNajJSMvca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9vca9jJSMUlpSUlJKhISE////////tbW1WlpSa2tre4R7hIyEQkJCQkJCQkJCQkJCQkJCQkJCQkJCUlJSSkpKSkpKSlJKQkJChIyMxs7Gxs7Gxs7Gxs7Gxs7Gxs7Gxs7Gxs7Ge4R7WlpaSkpKtbWt////////////SkpCe3t7Y2tjhIyMSlJKUlJSa3NrUlJSY2NjSkpKWlpaWmNae3t7c3t7WmNaWlpaSkpKOTk5KSkpKSkpKSkpKSkpKSkpKTEprbWta2trY2NjQkI5////////////////SkpCe3t7Wlpatb21SkpKSkpKc3NzSkpKc3NzSkpKa3NzY2NjUlJSUlJSY2Nja2trSkpKQkJCSkpCSkpCSkpCSkpCQkpCQkpChISEUlpSY2NjQkI5////////////////hISEY2NaY2tjra2tQkJCSkpCSkpKSkpCSkpKSkpCSkpCSkpCSkpCQkpCSkpCSkpCQkpCQkI5QkJCQkJCQkJCQkJCQkJCQkI5paWlWlpaUlJShIR7////////////////////SkpCc3t7lJyU7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/vjIyMY2trSkpC////////////////////////e3tzOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExOTExe3tz////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
				// Replacing elements of this array would change the icon for every later caller in
				// the process, because this same instance is always returned.
				return _IMAGE_RIBBON_PRINT_32_GTK2;
			}
		}
		
		/// <summary>
		/// Save icons follow the naming scheme of the print ones: action, then size, then style
		/// suffix, with the Stock16 tag matching the 16 in the name.
		/// </summary>
		[StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
		public static byte[] IMAGE_RIBBON_SAVE_16_WIN {
			// Reading this property has no effect on the print icons or on the other save sizes;
			// each style and size pair is cached on its own.
			get {
				// The null test, the assignment and the return all name the same backing field;
				// when copying this block for a new icon, all three must be renamed together,
				// otherwise one property would return another icon's bytes or decode on every
				// read.
				if (_IMAGE_RIBBON_SAVE_16_WIN == null)
					_IMAGE_RIBBON_SAVE_16_WIN = Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////787OxmtjtVpSpVJSpVJSpVJSlEpSlEpClEpChEJChDlChDlCczlCczkx////////1mtz95SU54SEtUohQjEhxr21xr211sbG1s7GUlJSpUIxpUIxpTkxczlC////////1nNz/5yl94yE54SEc1pSQkIxlHtz9+fn9+/nlIRzpUIxpUJCpUIxhDlC////////1ntz/6Wl95SU94yEc1pSAAAAQkIx997W9+fWhHtjtUpCtUpCpUJChEJC////////1nuE/621/6Wl95SUc1pSc1pSc1pSc1pSc2NShGtjxlpStVJStUpChEJC////////54SE/7W1/7W1/6Wl95SU94yE54SE53uE1nNz1mtzxmNjxlpStVJSlEpC////////54yU/73G/7211mNjxmNSxlpSxlJCtVIxtUoxpUIhpTkQxmNjxlpSlEpC////////55SU/8bG1mtj///3///3///39/f39+/n997W59bG587GpTkQxmNjlEpS////////55yl/8bG1nNz///3///3///3///39/f39+/n997W59bGpUIh1mtjpVJS////////96Wl/8bG53tz///3///3///3///3///39/f39+/n997WtUox1nNzpVJS////////962l/8bG54SE///3///3///3///3///3///39/f39+/ntVIx53uEpVJS////////97W1/8bG94yU///3///3///3///3///3///3///39/f3xlJCYzExtVpS////////97W1/8bG/5SU///3///3///3///3///3///3///3///3xlpStVpjtVpj////////9721972197W197W1962196Wl55yl55SU55SU54yU54SE1nuE1ntz1nNz////////////////////////////////////////////////////////////////////");
				// Hands out the cached array; a caller that needs to alter the image should copy
				// it first, since the shared instance is what every other reader receives.
				return _IMAGE_RIBBON_SAVE_16_WIN;
			}
		}

		/// <summary>
		/// Larger Windows save icon under the Stock32 tag; it shares no field or string with
		/// IMAGE_RIBBON_SAVE_16_WIN, so the two sizes can be replaced independently.
		/// </summary>
		[StockImageSize(StockImageSizeAttribute.StockSize.Stock32)]
		public static byte[] IMAGE_RIBBON_SAVE_32_WIN {
			// The decode happens lazily on first access rather than when the class is first used,
			// so properties that are never read never cost a decode.
			get {
				// Changing the icon means replacing only this string literal; the surrounding null
				// check and caching need no change, and the new bytes appear on the first read
				// after the process starts.
				if (_IMAGE_RIBBON_SAVE_32_WIN == null)
					_IMAGE_RIBBON_SAVE_32_WIN = Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////1tbWzs7OxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbGxsbG1tbW////////////////////////xqWlpVprrWNzpVprlEJSpaWlpaWlpZycnJSUlJSUlIyMjIyMjISEhHt7hHt7hHt7hHt7nEJanEJanEJanEJanEJanEJanEJanEJSxsbG////////////////////1sbGtYSErWt7vXN7tXN7rWNz7+/37+/3nFprvXN7tWt75+fn3t7e3tbW1tbWzs7OzsbG3t7ejEpapVJjpVJjvYSMvXN7vXN7vXN7nEJSxsbG////////////////////rWt7rWt7vXOEvXOEtXN7rWNz7+/v7+/vnFprvXN7tWt7597n3t7e1tbW1tbWzs7OzsbG3tbWjEpanFJjpVJjvYSMvXOEvXN7vXN7nEJSxsbG////////////////////rWt7xoyUvXOEvXOEvXOErWNz5+fn7+/vnFprvXN7tWt75+fn5+fn3t7e3tbW1tbWzs7O3t7ejEpSnFJjnFJjvYSMvXOEvXOEvXOEnEJaxsbG////////////////////rWt7xoyUvXOEvXOEvXOErWNz597n5+fnnFprvXOEtWt77+/v5+fv5+fn3t7e3tbe1tbW597ejEJSnFJjnFJjvYSUvXOEvXOEvXOEnEJaxsbG////////////////////rWt7xoyUvXOEvXOEvXOErWNz3t7e597nnFprvXOEtWt77+/v7+/v5+fv5+fn3t7e3t7e5+fnhEJSnEpanFJjxoSUvXOEvXOEvXOEnEpaxsbG////////////////////rWt7xoycvXuEvXOEvXOErWNz1tbW3t7enGNrlFpjlFpj7+/v7+/37+/v7+fv5+fn3t7e7+fvhEJSlEpanEpaxoSUvXN7vXOEvXOEnEpaxsbG////////////////////rWt7xpScvXuEvXuEvXOErWNzzs7O1tbW3tbe3t7e5+fn5+fv7+/v7+/37+/v7+fv5+fn7+/vhEJShEJShEJSxoSUtXN7vXN7vXN7nEpaxsbG////////////////////rWt7xpScvXuEvXuEvXuEvXOErWNzrWNzrWNzrWNzrWNzrWNzrWNzrWNzrWNzrWNzrWNzrWNzrWNztXuEtWt7tXN7tXN7vXN7nEpaxsbG////////////////////rWt7xpScvXuMvXuEvXuEvXuEvXOEvXOEvXOEvXOEvXOEvXOEvXN7tXN7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tXN7nEpjxsbG////////////////////rWt7xpScvXuMvXuEvXuEvXuEvXOEvXOEvXOEvXOEvXOEvXOEvXN7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7tWt7nEpjxsbG////////////////////rWt7xpScvXuMvXuEpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpzpVpztWt7tWt7nFJjxsbG////////////////////rWt7xpScvXuMrWt77+fn///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///379bWpVpztWt7tWt7nFJjxsbG////////////////////rWt7zpScxoSMrWt7///3///3///3///3///3///3///3///3///3///3///39/f39/f39/f39/f39/f39/f3///3pVpzvWt7tWt7pVJjxsbG////////////////////rWt7zpScxoSMrWt7///35+fn3t7e3t7e3t7e3t7e3t7e1tbW1tbW1tbW1tbW1tbW1tbWzs7Ozs7Ozs7Ozs7O///3pVpzvXN7tWt7pVJjxsbG////////////////////rWt7zpScxoSMrWt7///3///3///3///3///3///3///3///3///3///3///3///3///39/f39/f39/f39/f3///3pVpzvXOEtWt7pVJjxsbG////////////////////rWt7zpycxoSMrWt7///35+fn5+fn5+fn5+fn3t7e3t7e3t7e3t7e1t7e1tbW1tbW1tbW1tbW1tbWzs7Ozs7O///3pVpzvXOEtWt7pVprxsbG////////////////////rWt7zpycxoSMrWt7///3///3///3///3///3///3///3///3///3///3///3///3///3///3//f39/f39/f3///3pVpzvXOEtWt7pVprxsbG////////////////////rWt7zpylxoSMrWt7///35+fn5+fn5+fn5+fn5+fn5+fn3t7e3t7e3t7e3t7e3t7e1tbW1tbW1tbW1tbW1tbW///3pVpzvXOEtWt7pVprxsbG////////////////////rWt7zpylxoSMrWt7///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///39/f3///3pVpzvXuEtWt7pVprxsbG////////////////////rWt7zpylxoSMrWt7///35+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn3t7e3t7e3t7e3t7e3t7e1tbW1tbW1tbW///3pVpzvXuEtXN7pWNrxsbG////////////////////rWt7zpylxoSMrWt7///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3pVpztYSMvXN7pWNrxsbG////////////////////rWt7zpylxoSMrWt7///35+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn597e3t7e3t7e3t7e3t7e1t7W///3pVpznGtznFpjrWNrxsbG////////////////////rWt7zpylxoSMrWt7///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3pVpztXN7nFprrWNzxsbG////////////////////rWt7zpScxoSMrWt7///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3///3pVpzxnuMxnuMrWNz1tbW////////////////////rWt7rWt7rWt7rWt73tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbW3tbWpVpzpVpzpVpzpVpz////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
				// Every caller, first or later, receives this single cached array.
				return _IMAGE_RIBBON_SAVE_32_WIN;
			}
		}
		
		/// <summary>
		/// GTK2-styled small save icon under the Stock16 tag, parallel to IMAGE_RIBBON_SAVE_16_WIN;
		/// the two hold different strings but behave identically at runtime.
		/// </summary>
		[StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
		public static byte[] IMAGE_RIBBON_SAVE_16_GTK2 {
			// Follows the same check, decode, store and return order as every other getter here;
			// no property depends on another being read first.
			get {
				// Decoding a malformed literal would throw from this line on each read until the
				// string is corrected, because the cache is never filled on failure.
				if (_IMAGE_RIBBON_SAVE_16_GTK2 == null)
					_IMAGE_RIBBON_SAVE_16_GTK2 = Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////zs7OY2trUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSY2tr1tbW////////c3NzjIyMtbW1lJSUjIyMe3t7c3Nzc3NzhISElJSUhISEWlpae3t7a2tr////////c3Nz7+/v9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3UlJS////////c3t79/f3paWlxsbGzs7Ozs7Ozs7Ozs7O1tbW1tbW1tbWlJSU9/f3Wlpa////////e4SE9/f3zs7Ozs7O5+fn9/f33t7v3t7v7+/v3t7evb29xsbG5+fnWlpa////////e4SE9/f31tbW9/f35+fne3u1CAiMCAiMhIS17+/v7+/vvb295+fnWlpa////////lJyc9/f3zs7Ovb3OOTmcGBicWlrnWlrnGBicMTGcvb3OtbW13t7eUlpa////////paWl9/f3e4SlCAiUISG9OULnOXPvOVrvOULnISG9CAiUe3uc3t7eUlpa////////paWl9/f3ISGcEDHWGDneKXPvKXvvGELeKXPvEDHeCBDGISGc1tbWWmNa////////tb299/f3KSmtIWPnIWPnCBi1KXvvAADWCBi1IWPnIVreMTGl1tbWY2tr////////tb299/f3xsbeKSmtMTGtAAClKXv3CAjWAAClISGtKTGtlJS91tbWc3Nz////////tb299/f39/f35+fn7+/vAAClMXv3EBDeAACl1tbWxsbGxsbGzs7Oe4R7////////xs7G9/f39/f39/f39/f3AAClMYT3GCHnAACl9/f35+fn1tbWvb29nJyc////////7+/vxs7Gvb29vb29tb29GBilKWPnIUrnKSmtrbW1pa2tnKWlpaWl5+fn////////////////////////////zs7vMTm9QkK9xsbv////////////////////////////////////////////////////////////////////////////////////////");
				// Returns the cached field, which stays set for the life of the process because
				// nothing in these getters ever resets it to null.
				return _IMAGE_RIBBON_SAVE_16_GTK2;
			}
		}		
		#endregion
	}
}
