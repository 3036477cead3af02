namespace XrwOtk.Properties {
	using System;
	using System.Resources;
	public partial class Resources {
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_RADIOOFF_16 {
			get {
				return _IMAGE_RADIOOFF_16 = _IMAGE_RADIOOFF_16 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////3ufe597n3t7e5+fn////////////////////////////////////////////vb3GlJSUc3t7c3N7lJSUvcbG////////////////////////////////3tbehIyUnJyc1t7e//f3//f33tbelJycjJSU////////////////////////597nhIyMvb29//f3//f3//f3//f3//f3//f3vb29lJSU////////////////////tb29paWl//f3//f3//f3//f3//f3//f3//f3//f3nKWlzs7O////////////5+fnjIyU3t7e//f3//f3//f3//f3//f3//f3//f3//f33t7ejJSU597n////////3t7ec3N7//f3//f3//f3//f3//f3//f3//f3//f3//f3//f3c3Nz3t7n////////3t7nc3t7//f3//f3//f3//f3//f3//f3//f3//f3//f3//f3a3Nz597e////////5+fnjIyM3t7e//f3//f3//f3//f3//f3//f3//f3//f33t7ejJSU3t7n////////////tbW9paWl//f3//f3//f3//f3//f3//f3//f3//f3nKWlxsbG////////////////3t7ejIyUvca9//f3//f3//f3//f3//f3//f3vb29jJSU////////////////////////1tbWhISMnJyl3t7e//f3//f33t7enJylhIyM3t7e////////////////////////////3t7era21jIyMc3t7c3N7jIyMrbW1597n////////////////////////////////////////5+fn3t7e3t7n5+fn////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_RADIOON_16 {
			get {
				return _IMAGE_RADIOON_16 = _IMAGE_RADIOON_16 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////3t7e597n3t7n597n////////////////////////////////////////////vcbGlIyUc3t7c3t7lJSUvcbG////////////////////////////////1t7ejIyMlJyc3t7e9/f39/f33t7elJycjIyU////////////////////////597nhIyMvb3G9/f39/f39/f39/f39/f39/f3vb29lJSU////////////////////tb29paWl9/f39/f3e3t7KTExMTExe3t79/f39/f3nKWlzs7O////////////5+fnjIyU3t7e9/f3e3t7GBgYGBgYGBgYGBgYe3t79/f33t7ejJSU597n////////3t7ec3N79/f39/f3KSkpGBgYGBgYGBgYGBgYMTEx9/f39/f3c3N73t7n////////3t7nc3t79/f39/f3KSkpc3Nza2trGBgYGBgYMTEx9/f39/f3a3Nz597e////////5+fnjIyM3t7e9/f3c3Nzc3Nzc3NzGBgYGBgYe3t79/f33t7ejJSU3t7n////////////tbW9paWl9/f39/f3c3NzKSkpKSkpc3Nz9/f39/f3paWlxsbO////////////////3t7ejIyUvca99/f39/f39/f39/f39/f39/f3vb29jJSU////////////////////////1tbWhISMnJyl3t7e9/f39/f33t7enJylhIyM3t7e////////////////////////////3t7era21jIyMc3t7c3N7jIyMrbW1597n////////////////////////////////////////5+fn3t7e3t7n5+fn////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNBOTTOM_16_WIN {
			get {
				return _IMAGE_TEXTALIGNBOTTOM_16_WIN = _IMAGE_TEXTALIGNBOTTOM_16_WIN ?? System.Convert.FromBase64String ("Qk1+AAAAAAAAAD4AAAAoAAAAEAAAABAAAAABAAEAAAAAAEAAAAAAAAAAAAAAAAIAAAACAAAAAAAAAP///wDAAwAA//8AAIABAAD//wAAwAMAAP//AACAAQAA//8AAP//AAD//wAA//8AAP//AAD//wAA//8AAP//AAD//wAA");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNBOTTOM_16_GTK2 {
			get {
				return _IMAGE_TEXTALIGNBOTTOM_16_GTK2 = _IMAGE_TEXTALIGNBOTTOM_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMQkJC////////////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNCENTER_16_WIN {
			get {
				return _IMAGE_TEXTALIGNCENTER_16_WIN = _IMAGE_TEXTALIGNCENTER_16_WIN ?? System.Convert.FromBase64String ("Qk1+AAAAAAAAAD4AAAAoAAAAEAAAABAAAAABAAEAAAAAAEAAAAAAAAAAAAAAAAIAAAACAAAAAAAAAP///wD//wAA//8AAOAHAAD//wAAgAEAAP//AADgBwAA//8AAIABAAD//wAA4AcAAP//AACAAQAA//8AAP//AAD//wAA");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNCENTER_16_GTK2 {
			get {
				return _IMAGE_TEXTALIGNCENTER_16_GTK2 = _IMAGE_TEXTALIGNCENTER_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMQkJC////////////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////QkJCtb29tb21rbWtpa2tnKWllJycjJSUhIyMe4SEc3t7QkJC////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNJUSTIFY_16_WIN {
			get {
				return _IMAGE_TEXTALIGNJUSTIFY_16_WIN = _IMAGE_TEXTALIGNJUSTIFY_16_WIN ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNJUSTIFY_16_GTK2 {
			get {
				return _IMAGE_TEXTALIGNJUSTIFY_16_GTK2 = _IMAGE_TEXTALIGNJUSTIFY_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNLEFT_16_WIN {
			get {
				return _IMAGE_TEXTALIGNLEFT_16_WIN = _IMAGE_TEXTALIGNLEFT_16_WIN ?? System.Convert.FromBase64String ("Qk1+AAAAAAAAAD4AAAAoAAAAEAAAABAAAAABAAEAAAAAAEAAAAAAAAAAAAAAAAIAAAACAAAAAAAAAP///wD//wAA//8AAIAfAAD//wAAgAEAAP//AACAHwAA//8AAIABAAD//wAAgB8AAP//AACAAQAA//8AAP//AAD//wAA");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNLEFT_16_GTK2 {
			get {
				return _IMAGE_TEXTALIGNLEFT_16_GTK2 = _IMAGE_TEXTALIGNLEFT_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMQkJC////////////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////QkJCtb29tb21rbWtpa2tnKWllJycjJSUhIyMe4SEc3t7QkJC////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNMIDDLE_16_WIN {
			get {
				return _IMAGE_TEXTALIGNMIDDLE_16_WIN = _IMAGE_TEXTALIGNMIDDLE_16_WIN ?? System.Convert.FromBase64String ("Qk1+AAAAAAAAAD4AAAAoAAAAEAAAABAAAAABAAEAAAAAAEAAAAAAAAAAAAAAAAIAAAACAAAAAAAAAP///wD//wAA//8AAP//AAD//wAAwAMAAP//AACAAQAA//8AAMADAAD//wAAgAEAAP//AAD//wAA//8AAP//AAD//wAA");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNMIDDLE_16_GTK2 {
			get {
				return _IMAGE_TEXTALIGNMIDDLE_16_GTK2 = _IMAGE_TEXTALIGNMIDDLE_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMQkJC////////////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNRIGHT_16_WIN {
			get {
				return _IMAGE_TEXTALIGNRIGHT_16_WIN = _IMAGE_TEXTALIGNRIGHT_16_WIN ?? System.Convert.FromBase64String ("Qk1+AAAAAAAAAD4AAAAoAAAAEAAAABAAAAABAAEAAAAAAEAAAAAAAAAAAAAAAAIAAAACAAAAAAAAAP///wD//wAA//8AAPgBAAD//wAAgAEAAP//AAD4AQAA//8AAIABAAD//wAA+AEAAP//AACAAQAA//8AAP//AAD//wAA");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNRIGHT_16_GTK2 {
			get {
				return _IMAGE_TEXTALIGNRIGHT_16_GTK2 = _IMAGE_TEXTALIGNRIGHT_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMQkJC////////////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////QkJCtb29tb21rbWtpa2tnKWllJycjJSUhIyMe4SEc3t7QkJC////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNTOP_16_WIN {
			get {
				return _IMAGE_TEXTALIGNTOP_16_WIN = _IMAGE_TEXTALIGNTOP_16_WIN ?? System.Convert.FromBase64String ("Qk1+AAAAAAAAAD4AAAAoAAAAEAAAABAAAAABAAEAAAAAAEAAAAAAAAAAAAAAAAIAAAACAAAAAAAAAP///wD//wAA//8AAP//AAD//wAA//8AAP//AAD//wAA//8AAMADAAD//wAAgAEAAP//AADAAwAA//8AAIABAAD//wAA");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTALIGNTOP_16_GTK2 {
			get {
				return _IMAGE_TEXTALIGNTOP_16_GTK2 = _IMAGE_TEXTALIGNTOP_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////////////////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMQkJC////////////////////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////Y2NjEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQY2Nj////////QkJCtb29rbW1pa2tnKWlnKWllJycjJSUhIyMe4SEc3t7a3NzY2trQkJC////////nJyca3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NznJyc////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTFORMATBOLD_16_WIN {
			get {
				return _IMAGE_TEXTFORMATBOLD_16_WIN = _IMAGE_TEXTFORMATBOLD_16_WIN ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISEAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAhISE////////////////////hISEAAAAAAAAAAAACAgI////////CAgIAAAAAAAACAgIhISE////////////////hISEAAAAAAAAAAAACAgI////////CAgIAAAAAAAAAAAAhISE////////////////hISEAAAAAAAAAAAACAgI////////CAgIAAAAAAAAAAAAhISE////////////////hISEAAAAAAAAAAAACAgI////////CAgIAAAAAAAACAgIhISE////////////////hISEAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAhISE////////////////////hISEAAAAAAAAAAAACAgI////////CAgIAAAAAAAAhISE////////////////////hISEAAAAAAAAAAAACAgI////////CAgIAAAAAAAACAgIhISE////////////////hISEAAAAAAAAAAAACAgI////////CAgIAAAAAAAACAgIhISE////////////hISEAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAlJSU////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTFORMATBOLD_16_GTK2 {
			get {
				return _IMAGE_TEXTFORMATBOLD_16_GTK2 = _IMAGE_TEXTFORMATBOLD_16_GTK2 ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////e3t7ISEhCAgICAgIEBAQMTExY2Njvb29WlpaCAgICAgICAgICAgICAgIWlpahISEKSkpSkpCWlpaY2tjWlpaQkJCKSkpISEhGBgYMTEpMTEpQkI5Qjk5OTkxEBAQOTk5c3NzhISEnJyce3t7QkJCQkJCUlJSWmNaUlJKSkpCOTkxSkpCISkhGBgYWlpaMTExa2trc3NzhIyMSkpKnJyc////c3NzMTk5WmNja3NrY2Naa2tjISkh////////QkJCUlJKWlpSa2tjOTk5pa2t////////pa2tMTExhISEhIyMjIyMMTEx////////hISESkpKSkpKQkI5QkJCSkpKQkpCQkJCOUJCQkJCa2trc3NzjIyMOTk5////////////UlJSa2tre3t7e3tze3Nze3Nzc3t7c3t7SlJKWlpSY2NjhISESkpK////////////////nJyce3t7Y2NjUlpaUlpaUlpaUlpSUlpSQkJCWlpShISEWlpa////////////////////////////////////////xsbGY2NjMTEpWlpSc3NzhISE////////////////nJyca2tra2tra3Nzc3Nzc3Nzc3NzY2NaY2Nae3tzc3NznJyc////////////////c3tztb29vb29vbW1tbWtra2tpaWlnJycjIyMe3t7hISE////////////////////pa2thISEhISEhISEhISEhISEhISEhISEhIyMra2t////////////////////////////////////////////////////////////////////////////////");
			}
		}
		[global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
		public static System.Byte[] IMAGE_TEXTFORMATITALIC_16_WIN {
			get {
				return _IMAGE_TEXTFORMATITALIC_16_WIN = _IMAGE_TEXTFORMATITALIC_16_WIN ?? System.Convert.FromBase64String ("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////Y2NjAAAAAAAAAAAAKSkppaWl////////////////////////////////////////////Y2NjAAAASkpK////////////////////////////////////////////////////paWlAAAACAgI////////////////////////////////////////////////////vb29CAgIAAAAra2t////////////////////////////////////////////////////QkJCAAAAa2tr////////////////////////////////////////////////////Y2NjAAAAQkJC////////////////////////////////////////////////////paWlAAAACAgI////////////////////////////////////////////////////vb29CAgIAAAAra2t////////////////////////////////////////////////////QkJCAAAAa2tr////////////////////////////////////////////paWlQkJCAAAAAAAAAAAAQkJC////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
			}
		}
	}
}
