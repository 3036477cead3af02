namespace XrwOtk.Properties
{
    using System;
    using System.ComponentModel;

    public partial class Resources
    {
        /// <summary>
        ///		Gets the bitmap data of the 48 pixel abort image.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock48)]
        public static byte[] IMAGE_ABORT_48
        {
            get
            {
                if (_IMAGE_ABORT_48 == null)
                    _IMAGE_ABORT_48 = Convert.FromBase64String("Qk02GwAAAAAAADYAAAAoAAAAMAAAADAAAAABABgAAAAAAAAbAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////3t7etbW1ra2tnJycjIyMhISEhISEjIyMnJycra2ttbW11tbW////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////9/f3xsbGpaWlhISEnJycvb29zs7Ozs7O1tbW5+fn5+fn1tbWzs7OxsbGvb29paWlhISEnJycxsbG////////////////////////////////////////////////////////////////////////////////////////////////////////////////vb29jIyMpaWlzs7O5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn3t7exsbGpaWlhISEvb299/f3////////////////////////////////////////////////////////////////////////////////////////////zs7OjIyMra2t3t7e5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn1tbWpaWljIyMxsbG////////////////////////////////////////////////////////////////////////////////////paWlnJyc1tbW7+/v7+/v7+/v5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn1tbWnJycnJyc////////////////////////////////////////////////////////////////////////5+fnjIyMtbW17+/v7+/v7+/v7+/v7+/v7+/v5+fnzs7ejIy9OTmcISGUCAiMAACEAACECAiEISGUMTGchIS9xsbW5+fn5+fn5+fn5+fn5+fn5+fn5+fntbW1jIyM3t7e////////////////////////////////////////////////////////////1tbWjIyMzs7O7+/v7+/v7+/v7+/v7+/v5+fnlJTGGBiUAACECAicAACtAAC1AAC1AAC9AAC9AAC1AACtAAClCAiUCAiEGBiMe3u13t7e5+fn5+fn5+fn5+fn5+fnxsbGjIyMzs7O////////////////////////////////////////////////////5+fnhISE3t7e7+/v7+/v7+/v7+/v5+fvlJTGEBCMCAicAAC1AADGAADGAADGAADGAAC9AAC9AAC9AAC9AAC9AAC1AAC1AAC1AAClCAiUCAiEe3u13t7n5+fn5+fn5+fn5+fn1tbWjIyM3t7e////////////////////////////////////////////////jIyMzs7O7+/v7+/v7+/v7+/v3t7nMTGcCAicAAC9AADOAADOAADGAADGAADGAADGAADGAAC9AAC9AAC9AAC9AAC9AAC1AAC1AAC1AAC1AAClCAiUKSmUzs7W5+fn5+fn5+fn5+fnxsbGhISE////////////////////////////////////////////lJSUvb297+/v7+/v7+/v7+/vtbXWEBCMAACtAADOAADOAADOAADOAADOAADGAADGAADGAADGAADGAAC9AAC9AAC9AAC9AAC9AAC1AAC1AAC1AAC1AACtAACcCAiMpaXO5+fn5+fn5+fn5+fnvb29jIyM9/f3////////////////////////////////vb29paWl7+/v7+/v7+/v7+/vtbXWCAiMAAC9AADWAADWAADOAADOAADOAADOAADOAADGAADGAADGAADGAADGAAC9AAC9AAC9AAC9AAC9AAC1AAC1AAC1AAC1AACtAAClAACEra3O5+fn5+fn5+fn5+fnpaWltbW1////////////////////////////7+/vhISE3t7e7+/v7+/v7+/vxsbeEBCMAAC9AADWAADWAADWAADWAADOAADOAADOAADOAADOAADGAADGAADGAADGAADGAADGAAC9AAC9AAC9AAC9AAC1AAC1AAC1AAC1AACtAAClCAiEvb3W5+fn5+fn5+fn1tbWhISE////////////////////////////ra2ttbW17+/v7+/v7+/v5+fvGBiUAAC1AADWAADWAADWAADWAADWAADWAADOAADOAADOAADOAADOAADGAADGAADGAADGAADGAADGISHGAAC9AAC9AAC9AAC1AAC1AAC1AAC1AACtAACcEBCM1tbe5+fn5+fn5+fntbW1nJyc////////////////////5+fnjIyM7+/v7+/v7+/v7+/vc3O1CAicAADeAADWAADWAADWAADWAADWAADWAADWAADOAADOAADOAADOAADOAADGAADGAADGAADGEBDG3t7vCAjGAAC9AAC9AAC9AAC1AAC1AAC1AAC1AACtCAiUY2Ot5+fn5+fn5+fn3t7ejIyM3t7e////////////////vb29tbW17+/v7+/v7+/vzs7eAACEAADOAADeAADeAADWAADWAADWAADWAADWAADWAADWAADOAADOAADOAADOAADOAADGAADGAADGjIze9/f3e3veAAC9AAC9AAC9AAC9AAC1AAC1AAC1AAC1AACtCAiEvb3W5+fn5+fn5+fntbW1tbW1////////////////lJSU1tbW7+/v7+/v7+/vUlKtAACtAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWAADWAADOAADOAADOAADOAADOAADGEBDO7+/39/f35+fvCAjGAAC9AAC9AAC9AAC9AAC1AAC1AAC1AAC1AACcQkKc5+fn5+fn5+fn1tbWjIyM////////////5+fnjIyM7+/v7+/v7+/v7+/vCAiMAADWAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWAADWAADOAADOAADOAADOAADOjIze9/f39/f39/f3e3veAADGAAC9AAC9AAC9AAC9AAC1AAC1AAC1AACtAACE3t7e5+fn5+fn5+fnlJSU5+fn////////xsbGra2t7+/v7+/v7+/vra3WCAicAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWAADWAADOAADOAADOEBDO7+/39/f39/f39/f35+fvCAjGAADGAAC9AAC9AAC9AAC9AAC1AAC1AAC1EBCUlJS95+fn5+fn5+fnra2tvb29////////tbW1xsbG7+/v7+/v7+/vWlqtAAC1AADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWAADWAADOAADOjIzn9/f39/f39/f39/f39/f3e3veAADGAADGAAC9AAC9AAC9AAC9AAC1AAC1AAClSkql5+fn5+fn5+fnvb29ra2t////////paWlzs7O7+/v7+/v7+/vMTGcAADGAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWEBDW7+/39/f39/f39/f39/f39/f35+fvCAjGAADGAADGAAC9AAC9AAC9AAC9AAC1AACtKSmU5+fn5+fn5+fnzs7OnJyc////////nJyc1tbW7+/v7+/v7+/vGBiUAADWAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWjIzn9/f39/f39/f39/f39/f39/f39/f3e3veAADGAADGAADGAAC9AAC9AAC9AAC9AAC1EBCM5+fn5+fn5+fn1tbWlJSU////////jIyM5+fn9/f37+/v7+/vAACEAADeAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWc3Pne3vne3vn9/f39/f39/f3e3vee3vea2veAADGAADGAADGAADGAAC9AAC9AAC9AAC1AACE5+fn5+fn5+fn3t7ehISE////////jIyM5+fn9/f39/f39/f3AACEAADeAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADW9/f39/f39/f3AADOAADOAADOAADGAADGAADGAADGAADGAAC9AAC9AAC9AACE5+fn5+fn5+fn3t7ehISE////////nJyc1tbW9/f39/f39/f3GBiUAADWAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADW9/f39/f39/f3AADOAADOAADOAADOAADGAADGAADGAADGAADGAAC9AAC1EBCM5+fn5+fn5+fn1tbWlJSU////////paWlzs7O9/f39/f39/f3MTGcAADGAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADW9/f39/f39/f3AADOAADOAADOAADOAADOAADGAADGAADGAADGAADGAACtKSmc5+fn5+fn5+fnzs7OnJyc////////tbW1xsbG9/f39/f39/f3WlqtAAC1AADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADW9/f39/f39/f3AADOAADOAADOAADOAADOAADOAADGAADGAADGAADGAAClSkql5+fn5+fn5+fnvb29ra2t////////xsbGra2t9/f39/f39/f3tbXWCAiUAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADW9/f39/f39/f3AADWAADWAADOAADOAADOAADOAADOAADGAADGAADGCAiUnJzG5+fn5+fn5+fnra2tvb29////////7+/vjIyM9/f39/f39/f37+/vCAiMAADeAADnAADnAADnAADnAADnAADne3vv9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3AADWAADWAADWAADOAADOAADOAADOAADOAADGAAC9AACE5+fn5+fn5+fn5+fnjIyM////////////////lJSU1tbW9/f39/f39/f3WlqtAACtAADnAADnAADnAADnAADnAADne3vv9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3AADWAADWAADWAADWAADOAADOAADOAADOAADOAAClSkql5+fn5+fn5+fn1tbWjIyM////////////////vb29tbW19/f39/f39/f33t7nCAiEAADWAADnAADnAADnAADnAADne3vv9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3AADWAADWAADWAADWAADWAADOAADOAADOAADGAACExsbe7+/v5+fn5+fntbW1tbW1////////////////5+fnjIyM7+/v9/f39/f39/f3e3u9CAicAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWAADWAADOAADOCAica2u17+/v7+/v7+/v5+fnjIyM5+fn////////////////////ra2ttbW19/f39/f39/f37+/vGBiUAAC1AADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWAADWAACtGBiU3t7n7+/v7+/v7+/vtbW1paWl////////////////////////////hISE5+fn9/f39/f39/f33t7nCAiMAADGAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAAC9EBCMxsbe7+/v7+/v7+/v3t7ehISE////////////////////////////////vb29paWl9/f39/f39/f39/f3xsbeCAiEAADGAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAAC9CAiMtbXW7+/v7+/v7+/v7+/vpaWlvb29////////////////////////////////////lJSUvb299/f39/f39/f39/f3xsbeGBiUAACtAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADeAADWAACtEBCMvb3W7+/v7+/v7+/v7+/vvb29lJSU////////////////////////////////////////////jIyMzs7O9/f39/f39/f39/f35+fvOTmlCAicAADOAADnAADnAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADGCAiUOTmc3t7n7+/v7+/v7+/v7+/vzs7OjIyM////////////////////////////////////////////////////jIyM3t7e9/f39/f39/f39/f39/f3paXOGBiUCAicAADOAADnAADnAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADGCAicEBCMlJTG7+/v7+/v7+/v7+/v7+/v3t7ehISE5+fn////////////////////////////////////////////////////1tbWjIyMxsbG9/f39/f39/f39/f39/f39/f3paXOKSmcAACMCAicAAC9AADOAADWAADeAADeAADWAADGAAC1CAilAACEKSmclJTG7+/v7+/v7+/v7+/v7+/v7+/vzs7OhISE1tbW////////////////////////////////////////////////////////////////lJSUra2t7+/v9/f39/f39/f39/f39/f39/f35+fvnJzGUlKtKSmcEBCUAACEAACEEBCUKSmcSkqtnJzG3t7n7+/v7+/v7+/v7+/v7+/v7+/v7+/vtbW1jIyM5+fn////////////////////////////////////////////////////////////////////////ra2tlJSU1tbW9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v3t7enJycpaWl////////////////////////////////////////////////////////////////////////////////////zs7OlJSUpaWl3t7e9/f39/f39/f39/f39/f39/f39/f39/f39/f37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v3t7epaWljIyMzs7O////////////////////////////////////////////////////////////////////////////////////////////////zs7OjIyMpaWlzs7O7+/v9/f39/f39/f39/f39/f39/f39/f37+/v7+/v7+/v7+/v7+/v5+fnxsbGpaWljIyMxsbG////////////////////////////////////////////////////////////////////////////////////////////////////////////////zs7Ora2thISEnJycvb29xsbG1tbW5+fn7+/v7+/v5+fn1tbWzs7Ovb29nJychISEra2tzs7O////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////3t7exsbGra2tpaWllJSUhISEhISElJSUpaWlra2tvb293t7e////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                return _IMAGE_ABORT_48;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel application button image.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_APPBUTTON_16
        {
            get
            {
                if (_IMAGE_APPBUTTON_16 == null)
                    _IMAGE_APPBUTTON_16 = Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////gICAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAgICA////gICAxsbG9/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f3xsbGgICAQEBA9/f39/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f3e3t7e3t7e3t7e3t7e3t79/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f3e3t7e3t7e3t7e3t7e3t79/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f3e3t7e3t7e3t7e3t7e3t79/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f3e3t7e3t7e3t7e3t7e3t79/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f3e3t7e3t7e3t7e3t7e3t79/f39/f3QEBAQEBA9/f39/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f39/f3QEBAgICAxsbG9/f39/f39/f3xsbG9/f39/f39/f39/f39/f39/f39/f39/f3xsbGgICA////gICAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAgICA////");
                return _IMAGE_APPBUTTON_16;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel down arrow image in GTK2 style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWDOWN_16_GTK2
        {
            get
            {
                if (_IMAGE_ARROWDOWN_16_GTK2 == null)
                    _IMAGE_ARROWDOWN_16_GTK2 = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP//////////////////////////////////////////////9/////////9wf///////9wcH//////9wf3B/////9wf/9wf///9wf///cH//9wf////3B//3f/////93////////////////////////////////////////////");
                return _IMAGE_ARROWDOWN_16_GTK2;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel left arrow image in GTK2 style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWLEFT_16_GTK2
        {
            get
            {
                if (_IMAGE_ARROWLEFT_16_GTK2 == null)
                    _IMAGE_ARROWLEFT_16_GTK2 = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP////////////////93////////9wf///////9wf///////9wf///////9wf///////9wf///////9wf/////////cH/////////3B/////////9wf/////////cH/////////3B/////////93////////////////////////");
                return _IMAGE_ARROWLEFT_16_GTK2;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel right arrow image in GTK2 style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWRIGHT_16_GTK2
        {
            get
            {
                if (_IMAGE_ARROWRIGHT_16_GTK2 == null)
                    _IMAGE_ARROWRIGHT_16_GTK2 = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP////////////93/////////3B/////////9wf/////////cH/////////3B/////////9wf/////////cH////////cH////////cH////////cH////////cH////////cH////////93////////////////////////////");
                return _IMAGE_ARROWRIGHT_16_GTK2;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel up arrow image in GTK2 style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWUP_16_GTK2
        {
            get
            {
                if (_IMAGE_ARROWUP_16_GTK2 == null)
                    _IMAGE_ARROWUP_16_GTK2 = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP//////////////////////////////////////////93//////d//3B/////cH//9wf///cH////cH//cH/////3B/cH//////9wcH////////cH/////////3////////////////////////////////////////////////");
                return _IMAGE_ARROWUP_16_GTK2;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel down arrow image in Windows style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWDOWN_16_WIN
        {
            get
            {
                if (_IMAGE_ARROWDOWN_16_WIN == null)
                    _IMAGE_ARROWDOWN_16_WIN = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP//////////////////////////////////////////////8P////////8AD///////8AAA//////8AAAAP////8AAAAAD///8AAAAAAA//8AAAAAAAAP//////////////////////////////////////////////////////");
                return _IMAGE_ARROWDOWN_16_WIN;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel left arrow image in Windows style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWLEFT_16_WIN
        {
            get
            {
                if (_IMAGE_ARROWLEFT_16_WIN == null)
                    _IMAGE_ARROWLEFT_16_WIN = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP////////////////8P////////8A////////8AD///////8AAP//////8AAA//////8AAAD/////8AAAAP//////AAAA///////wAAD///////8AAP////////AA/////////wD/////////8P////////////////////////");
                return _IMAGE_ARROWLEFT_16_WIN;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel right arrow image in Windows style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWRIGHT_16_WIN
        {
            get
            {
                if (_IMAGE_ARROWRIGHT_16_WIN == null)
                    _IMAGE_ARROWRIGHT_16_WIN = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP/////////////w//////////AP////////8AD////////wAA////////AAAP//////8AAAD//////wAAAA//////AAAA//////8AAA///////wAA////////AA////////8A/////////w////////////////////////////");
                return _IMAGE_ARROWRIGHT_16_WIN;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel up arrow image in Windows style.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ARROWUP_16_WIN
        {
            get
            {
                if (_IMAGE_ARROWUP_16_WIN == null)
                    _IMAGE_ARROWUP_16_WIN = Convert.FromBase64String("Qk32AAAAAAAAAHYAAAAoAAAAEAAAABAAAAABAAQAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAgAAAAICAAIAAAACAAIAAgIAAAICAgADAwMAAAAD/AAD/AAAA//8A/wAAAP8A/wD//wAA////AP/////////////////////////////////////////////////////wAAAAAAAA//8AAAAAAA////AAAAAA/////wAAAA//////8AAA////////AA/////////w////////////////////////////////////////////////");
                return _IMAGE_ARROWUP_16_WIN;
            }
        }

        /// <summary>
        ///		Gets the bitmap data of the 16 pixel attention image.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ATTENTION_16
        {
            get
            {
                if (_IMAGE_ATTENTION_16 == null)
                    _IMAGE_ATTENTION_16 = Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////e6XWGGvGGGvGGGvGGGvGGGvGGGvGGGvGGGvGGGvGGGvGGGvGGGvGGGvGGGvGjK3WGGvGIYTnIYTnIYTnIYTnIYTnIYTnIYTnIYTnIYTnIYTnIYTnIYTnIYTnIYTnIWvGUozWGGvGIYTnY733Y733Y733Y733Wq3nWq3nY733Y733Y733Y733IYTnGGvGWpTO////GGvGIYTnKZT3Y733a8b/a8b/AAAAAAAAc8b/a8b/Y733IYz3IYTnGGvG////////Y6XeEHPeGIT3a8b/jM7/jM7/hM7/jM7/jM7/jM7/a8b/AHv3GGvGa5ze////////////EGvWIYz3QqX3jM7/lNb/e6W9e6XGlNb/lM7/MZT3CHvvGGvG////////////////e63nKYTnMZT3hMb/nNb/c5Scc5Slpdb/e8b3MZT3IYTnhLXn////////////////////GHvnOZTvWq33rd7/a3uEc3uErd7/UqX3OZTvIYTn////////////////////////jL3vOZTvUqX3lM73a2tza2tzjM7/Spz3MYzvlMbn////////////////////////////IYTvWqX3a7X/vef/vd73Y633Upz3IYTn////////////////////////////////nMbvQpz3a633pdb/lM7/Y633OZT3////////////////////////////////////////KZTva633c7X3c7X/Wq33OZT3////////////////////////////////////////rc73OZz3Y633Y633MZT3////////////////////////////////////////////////OZT3UqX3Spz3Spzv////////////////////////////////////////////////////IYz3MYz3////////////////////////////");
                return _IMAGE_ATTENTION_16;
            }
        }
    }
}
