namespace XrwOtk.Properties {
    using System;
    using System.Linq;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Resources() {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private static int Lcid {
            get {
                if ((resourceCulture == null)) {
                    return global::System.Globalization.CultureInfo.CurrentUICulture.LCID;
                }
                else {
                    return resourceCulture.LCID;
                }
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static global::OpenFW.BaseUtil.TextureRange TryGetStockImage(string imageKey) {
            InitStockImagesTexture();

            if ((_stockImages == null) || !_stockImages.ContainsKey(imageKey))
                return null;
            return _stockImages[imageKey];
        }

        private static void InitStockImagesTexture() {
            if (_stockImagesTexture != null)
                return;

            System.Reflection.PropertyInfo[] pis = typeof(Properties.Resources).GetProperties();

            System.Collections.Generic.List<System.Reflection.PropertyInfo> pis16 = new System.Collections.Generic.List<System.Reflection.PropertyInfo>();
            System.Collections.Generic.List<System.Reflection.PropertyInfo> pis24 = new System.Collections.Generic.List<System.Reflection.PropertyInfo>();
            System.Collections.Generic.List<System.Reflection.PropertyInfo> pis32 = new System.Collections.Generic.List<System.Reflection.PropertyInfo>();
            System.Collections.Generic.List<System.Reflection.PropertyInfo> pis48 = new System.Collections.Generic.List<System.Reflection.PropertyInfo>();

            foreach (System.Reflection.PropertyInfo pi in pis) {
                System.ComponentModel.StockImageSizeAttribute imageSizeAttribute = pi.GetCustomAttributes(false).FirstOrDefault(pi2 => pi2 is System.ComponentModel.StockImageSizeAttribute) as System.ComponentModel.StockImageSizeAttribute;
                if (imageSizeAttribute == null)
                    continue;
                if (imageSizeAttribute.Size == System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)
                    pis16.Add(pi);
                if (imageSizeAttribute.Size == System.ComponentModel.StockImageSizeAttribute.StockSize.Stock24)
                    pis24.Add(pi);
                if (imageSizeAttribute.Size == System.ComponentModel.StockImageSizeAttribute.StockSize.Stock32)
                    pis32.Add(pi);
                if (imageSizeAttribute.Size == System.ComponentModel.StockImageSizeAttribute.StockSize.Stock48)
                    pis48.Add(pi);
            }

            int imageSpacing = 4;
            int pis16X = Math.Max(1, 2 * (int)(Math.Sqrt(pis16.Count) + 0.99));
            int pis24X = Math.Max(1, 2 * (int)(Math.Sqrt(pis24.Count) + 0.99));
            int pis32X = Math.Max(1, 2 * (int)(Math.Sqrt(pis32.Count) + 0.99));
            int pis48X = Math.Max(1, 2 * (int)(Math.Sqrt(pis48.Count) + 0.99));

            // For stretch scaling, the least scale is what we need.
            // Easier to combine if the x-dimensions are equal through the number of images.
            int equalXCount = Math.Max(1, (5 + pis16X) / 6);
            equalXCount = Math.Max(equalXCount, (3 + pis24X) / 4);
            equalXCount = Math.Max(equalXCount, (2 + pis32X) / 3);
            equalXCount = Math.Max(equalXCount, (1 + pis48X) / 2);

            int pis16Y = Math.Max(1, (equalXCount * 6 - 1 + pis16.Count) / equalXCount / 6);
            int pis24Y = Math.Max(1, (equalXCount * 4 - 1 + pis24.Count) / equalXCount / 4);
            int pis32Y = Math.Max(1, (equalXCount * 3 - 1 + pis32.Count) / equalXCount / 3);
            int pis48Y = Math.Max(1, (equalXCount * 2 - 1 + pis48.Count) / equalXCount / 2);

            int bitmapWidth = equalXCount * 6 * (16 + imageSpacing) + imageSpacing;

            int bitmapHeight = pis16Y * (16 + imageSpacing) + imageSpacing;
            bitmapHeight += pis24Y * (24 + imageSpacing);
            bitmapHeight += pis32Y * (32 + imageSpacing);
            bitmapHeight += pis48Y * (48 + imageSpacing);

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(bitmapWidth, bitmapHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmapWidth, bitmapHeight), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            _stockImagesTexture = new OpenFW.BaseUtil.Texture(bitmap.Width, bitmap.Height);
            _stockImages = new System.Collections.Generic.Dictionary<string, global::OpenFW.BaseUtil.TextureRange>();
            int curOffX = 0;
            int curOffY = 0;

            curOffX = imageSpacing;
            curOffY = imageSpacing;

            foreach (System.Reflection.PropertyInfo pi in pis16) {
                byte[] value = (byte[])pi.GetValue(typeof(Properties.Resources), null);
                System.Drawing.Bitmap bmpImage = new System.Drawing.Bitmap(new System.IO.MemoryStream(value));
                if (bmpImage.Width != 16 || bmpImage.Height != 16)
                    continue;
                System.Drawing.Imaging.BitmapData piBitmapData = bmpImage.LockBits(new System.Drawing.Rectangle(0, 0, 16, 16), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                global::OpenFW.BaseUtil.BitmapEx.UpdateRegion32bppArgb(piBitmapData, bitmapData, curOffX, curOffY);
                bmpImage.UnlockBits(piBitmapData);
                _stockImages.Add(pi.Name, new OpenFW.BaseUtil.TextureRange(_stockImagesTexture, new OpenTK.Vector2((float)curOffX / (float)bitmap.Width, (float)curOffY / (float)bitmap.Height), new OpenTK.Vector2((float)(curOffX + 16) / (float)bitmap.Width, (float)(curOffY + 16) / (float)bitmap.Height)));
                bmpImage.Dispose();
                bmpImage = null;
                curOffX += 16 + imageSpacing;
                if (curOffX >= bitmapWidth) {
                    curOffX = imageSpacing;
                    curOffY += 16 + imageSpacing;
                }
            }

            curOffX = imageSpacing;
            curOffY = imageSpacing;
            curOffY += pis16Y * (16 + imageSpacing);

            foreach (System.Reflection.PropertyInfo pi in pis24) {
                byte[] value = (byte[])pi.GetValue(typeof(Properties.Resources), null);
                System.Drawing.Bitmap bmpImage = new System.Drawing.Bitmap(new System.IO.MemoryStream(value));
                if (bmpImage.Width != 24 || bmpImage.Height != 24)
                    continue;
                System.Drawing.Imaging.BitmapData piBitmapData = bmpImage.LockBits(new System.Drawing.Rectangle(0, 0, 24, 24), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                global::OpenFW.BaseUtil.BitmapEx.UpdateRegion32bppArgb(piBitmapData, bitmapData, curOffX, curOffY);
                bmpImage.UnlockBits(piBitmapData);
                _stockImages.Add(pi.Name, new OpenFW.BaseUtil.TextureRange(_stockImagesTexture, new OpenTK.Vector2((float)curOffX / (float)bitmap.Width, (float)curOffY / (float)bitmap.Height), new OpenTK.Vector2((float)(curOffX + 24) / (float)bitmap.Width, (float)(curOffY + 24) / (float)bitmap.Height)));
                bmpImage.Dispose();
                bmpImage = null;
                curOffX += 24 + imageSpacing;
                if (curOffX + 24 > bitmapWidth) {
                    curOffX = imageSpacing;
                    curOffY += 24 + imageSpacing;
                }
            }

            curOffX = imageSpacing;
            curOffY = imageSpacing;
            curOffY += pis16Y * (16 + imageSpacing);
            curOffY += pis24Y * (24 + imageSpacing);

            foreach (System.Reflection.PropertyInfo pi in pis32) {
                byte[] value = (byte[])pi.GetValue(typeof(Properties.Resources), null);
                System.Drawing.Bitmap bmpImage = new System.Drawing.Bitmap(new System.IO.MemoryStream(value));
                if (bmpImage.Width != 32 || bmpImage.Height != 32)
                    continue;
                System.Drawing.Imaging.BitmapData piBitmapData = bmpImage.LockBits(new System.Drawing.Rectangle(0, 0, 32, 32), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                global::OpenFW.BaseUtil.BitmapEx.UpdateRegion32bppArgb(piBitmapData, bitmapData, curOffX, curOffY);
                bmpImage.UnlockBits(piBitmapData);
                _stockImages.Add(pi.Name, new OpenFW.BaseUtil.TextureRange(_stockImagesTexture, new OpenTK.Vector2((float)curOffX / (float)bitmap.Width, (float)curOffY / (float)bitmap.Height), new OpenTK.Vector2((float)(curOffX + 32) / (float)bitmap.Width, (float)(curOffY + 32) / (float)bitmap.Height)));
                bmpImage.Dispose();
                bmpImage = null;
                curOffX += 32 + imageSpacing * 2;
                if (curOffX >= bitmapWidth) {
                    curOffX = imageSpacing;
                    curOffY += 32 + imageSpacing;
                }
            }

            curOffX = imageSpacing;
            curOffY = imageSpacing;
            curOffY += pis16Y * (16 + imageSpacing);
            curOffY += pis24Y * (24 + imageSpacing);
            curOffY += pis32Y * (32 + imageSpacing);

            foreach (System.Reflection.PropertyInfo pi in pis48) {
                byte[] value = (byte[])pi.GetValue(typeof(Properties.Resources), null);
                System.Drawing.Bitmap bmpImage = new System.Drawing.Bitmap(new System.IO.MemoryStream(value));
                if (bmpImage.Width != 48 || bmpImage.Height != 48)
                    continue;
                System.Drawing.Imaging.BitmapData piBitmapData = bmpImage.LockBits(new System.Drawing.Rectangle(0, 0, 48, 48), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                global::OpenFW.BaseUtil.BitmapEx.UpdateRegion32bppArgb(piBitmapData, bitmapData, curOffX, curOffY);
                bmpImage.UnlockBits(piBitmapData);
                _stockImages.Add(pi.Name, new OpenFW.BaseUtil.TextureRange(_stockImagesTexture, new OpenTK.Vector2((float)curOffX / (float)bitmap.Width, (float)curOffY / (float)bitmap.Height), new OpenTK.Vector2((float)(curOffX + 48) / (float)bitmap.Width, (float)(curOffY + 48) / (float)bitmap.Height)));
                bmpImage.Dispose();
                bmpImage = null;
                curOffX += 48 + imageSpacing * 3;
                if (curOffX >= bitmapWidth) {
                    curOffX = imageSpacing;
                    curOffY += 48 + imageSpacing;
                }
            }

            OpenFW.BaseUtil.BitmapEx.MakeColorTransparent32bppArgb(bitmapData, 255, 255, 255);
            _stockImagesTexture.CreateAndBindPhysicalTexture(bitmapData.Scan0);
            bitmap.UnlockBits(bitmapData);
#if DEBUG
            try {
                bitmap.Save("./textureBmp.bmp");
            }
            catch (System.Exception) {
            }
#endif
            bitmap.Dispose();
            bitmap = null;
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_ABORT_16 {
            get {
                if (_IMAGE_ABORT_16 == null) {
                    _IMAGE_ABORT_16 = System.Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////3t7etbW1lJSUlJSUtbW11tbW////////////////////////////////////paWllJSUvb29zs7Ozs7OtbW1lJSUnJyc////////////////////////1tbWjIyMtbW13t7na2u1MTGcMTGcY2Otzs7WtbW1jIyM1tbW////////////////jIyM1tbWlJTGCAiMAAClAAC1AACtAACcCAiMhIS91tbWjIyM////////////nJycvb29nJzGCAiUAADGAADOAADOAAC9GBi9AACtCAiMhIS9vb29lJSU////1tbWnJyczs7eCAiMAADOAADWAADWAADOCAjG1tbvEBC9AACtCAiMtbXOpaWlzs7OtbW1vb29Y2OtAAC1AADeAADWAADWAADWe3vv9/f3e3vWAAC9AACcUlKlvb29ra2tnJyc3t7eISGUAADOAADeAADeAADWe3vv1tbv9/f31tbve3vWAACtGBiU1tbWlJSUnJyc1tbWISGcAADOAADnAADnAADeAADeAADW9/f3AADOAADGAAC1ISGU1tbWlJSUvb29vb29Y2O1AAC1AADnAADnAADeAADeAADW9/f3AADOAADOAAClWlqtvb29tbW13t7enJyc1tbnCAiMAADWe3vv9/f39/f39/f39/f3AADWAADGCAiMxsbWpaWlzs7O////nJycvb29paXOCAiUAADWAADnAADnAADeAADeAADOCAiUlJTGvb29nJyc////////////jIyM1tbWra3OEBCUCAitAADGAADGAACtEBCMnJzG1tbWjIyM////////////////3t7ejIyMtbW15+fne3u9OTmlOTmlc3O93t7ntbW1jIyM1tbW////////////////////////ra2tjIyMtbW1zs7Ozs7OtbW1lJSUpaWl////////////////////////////////////3t7exsbGlJSUlJSUxsbG3t7e////////////////////");
                }
                return _IMAGE_ABORT_16;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock24)]
        public static byte[] IMAGE_ABORT_24 {
            get {
                if (_IMAGE_ABORT_24 == null) {
                    _IMAGE_ABORT_24 = System.Convert.FromBase64String("Qk32BgAAAAAAADYAAAAoAAAAGAAAABgAAAABABgAAAAAAMAGAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////vb29vb29ra2tpaWlpaWlra2tvb29vb29////////////////////////////////////////////////////////paWlra2t5+fn9/fv9/f3///39/f39/fv7+/v3t7era2tpaWl////////////////////////////////////////1tbWnJyc7+/v9/f3///35+fnjIy9c3Otc3OtjIy93t7e///v9/fv5+fnnJyc1tbW////////////////////////////xsbGvb299/f3///3ra3GEBCUAACcAAC1AAC9AAC9AACtAACUCAiMnJy9///v7+/vtbW1xsbG////////////////////3t7etbW1///3///3MTGUAAC9AADWAADOAADGAADGAAC9AAC9AAC9AAC1AACcKSmU9/fv7+/vra2t3t7e////////////////lJSU///////3EBCMAADWAADWAADOAADOAADGAADGAADGAAC9AAC9AAC1AAC1AACtCAiM///v7+/vlJSU////////////tbW15+fn////UlKlAADWAADWAADWAADWAADOAADOAADGAADGAAC9SkrOAAC9AAC1AAC1AACtQkKc///v3t7etbW1////3t7enJyc////1tbeAACtAADeAADWAADWAADWAADWAADOAADOAADGWlrW///3WlrWAAC9AAC1AAC1AACUxsbW7+/vnJyc////1tbWvb29////a2utAADnAADeAADeAADWAADWAADWAADWAADOAADGvb3v///3vb3vAAC9AAC9AAC1AAC1Wlql9/fvvb293t7evb293t7e////CAilAADnAADeAADeAADeAADWAADWAADWAADOY2Pe///39/f39/f3Y2PeAAC9AAC9AAC9AACU///v1tbWvb29nJyc7+/v///3AAClAADnAADeAADeAADeAADeAADeAADWc3Pnvb3v3t7v///31tbvvb3vY2PeAAC9AAC9AACU///v5+fnnJycnJyc7+/v////AAClAADvAADnAADeAADeAADeAADeAADeAADWAADOa2ve///3AADGAADGAADGAADGAADGAACU///v5+fnnJycvb293t7e////CAilAADvAADnAADnAADeAADeAADeAADeAADWAADWc3Pn///3AADOAADOAADGAADGAADGAACU///31tbWvb291tbWvb29////a2ulAADvAADnAADnEBDnhITve3vne3vne3vnc3PntbXv///3AADOAADOAADOAADOAADOWlql///3vb293t7e3t7epaWl////3t7nAACtAADvAADnOTnn///3///3///3///3///3///3///3AADOAADWAADOAADOAAClzs7W9/f3nJyc////////vb295+fn////WlqlAADnAADvAADnAADnAADeAADeAADeAADeAADWAADWAADWAADWAADWAADOUlKl///33t7etbW1////////////lJSU////////GBiUAADnAADvAADnAADnAADnAADnAADeAADeAADeAADeAADeAADWEBCU///39/f3lJSU////////////////5+fnra2t///3///3OTmcAADOAADvAADvAADnAADnAADnAADnAADnAADnAAC9MTGc///39/f3ra2t3t7e////////////////////zs7OtbW1///3///3vb3OGBilAAC1AADWAADnAADnAADOAACtGBicra3G///3///3vb29xsbG////////////////////////////3t7enJyc9/f3///3///39/fvnJzGe3u1e3u1nJzG7+/n///3///39/f3nJyc3t7e////////////////////////////////////////ra2tra2t7+/v///3///3///3///3///3///35+fnra2tpaWl////////////////////////////////////////////////////////vb29vb29ra2tra2tra2tra2tvb29vb29////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                return _IMAGE_ABORT_24;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.StockImageSize(global::System.ComponentModel.StockImageSizeAttribute.StockSize.Stock32)]
        public static byte[] IMAGE_ABORT_32 {
            get {
                if (_IMAGE_ABORT_32 == null) {
                    _IMAGE_ABORT_32 = System.Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////xsbGnJyclJSUe3t7jIyMlJSUnJycvb29////////////////////////////////////////////////////////////////////////////////////xsbGlJSUlJSUtbW1zs7O1tbW3t7e5+fn5+fn5+fntbW1lJSUjIyMxsbG////////////////////////////////////////////////////////////////zs7OjIyMpaWl1tbW5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn1tbWpaWljIyMzs7O////////////////////////////////////////////////////ra2tlJSU1tbW7+/v7+/vvb3Wc3O1MTGcEBCMAACEAACEEBCMKSmUa2u1tbXO5+fn5+fn5+fnlJSUpaWl////////////////////////////////////////9/f3lJSUpaWl5+fn7+/vra3OISGUCAiMAAClAAC1AAC1AAC9AAC9AAC1AACtAACcCAiMISGUnJzG5+fn3t7epaWljIyM////////////////////////////////////lJSUvb297+/v5+fnQkKlCAiUAAC1AADGAADGAADGAADGAAC9AAC9AAC9AAC1AAC1AAC1AAClCAiMMTGc1tbe5+fntbW1lJSU////////////////////////////paWlra2t7+/v7+/vGBiUCAilAADOAADOAADOAADGAADGAADGAADGAAC9AAC9AAC9AAC9AAC1AAC1AACtAACUEBCMvb3W5+fnra2tnJyc////////////////////zs7OnJyc7+/v7+/vGBiUAACtAADWAADWAADOAADOAADOAADOAADGAADGAADGAAC9AAC9OTnOOTnGAAC1AAC1AAC1AACcEBCMzs7e5+fnnJycxsbG////////////////jIyM3t7e7+/vMTGcAAClAADWAADWAADWAADWAADOAADOAADOAADOAADGAADGAADGAAC9tbXntbXnAAC9AAC1AAC1AAC1AACcKSmU5+fn1tbWjIyM////////////vb29ra2t7+/vpaXOCAiUAADeAADWAADWAADWAADWAADWAADOAADOAADOAADOAADGAADGOTnO9/f39/f3OTnOAAC9AAC1AAC1AAC1CAiMjIy95+fnra2ttbW1////////jIyM3t7e7+/vEBCMAADGAADeAADeAADWAADWAADWAADWAADWAADOAADOAADOAADOAADGtbXn9/f39/f3tbXnAAC9AAC9AAC1AAC1AAClCAiM3t7n3t7ehISE////5+fnlJSU7+/vtbXWCAiUAADeAADeAADeAADeAADWAADWAADWAADWAADWAADOAADOAADOOTnW9/f39/f39/f39/f3OTnOAAC9AAC9AAC1AAC1CAiMpaXO5+fnlJSU3t7evb29tbW17+/vY2O1AAC1AADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADOAADOtbXv9/f39/f39/f39/f3tbXnAAC9AAC9AAC9AAC1AACcUlKl5+fntbW1tbW1paWlzs7O7+/vKSmcAADOAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADOAADOAADO9/f39/f3AADGAADGAADGAAC9AAC9AAC9AACtGBiU5+fnzs7OnJyclJSU3t7e7+/vEBCMAADWAADnAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADOAADO9/f39/f3AADGAADGAADGAADGAAC9AAC9AAC1AACE5+fn1tbWjIyMhISE7+/v7+/vAACEAADWAADnAADnAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADO9/f39/f3AADOAADGAADGAADGAADGAAC9AAC9AACE5+fn3t7ee3t7lJSU3t7e9/f3EBCMAADWAADnAADnAADnAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADW9/f39/f3AADOAADOAADGAADGAADGAADGAAC9AACE5+fn1tbWjIyMpaWlzs7O9/f3KSmcAADOAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADWAADWAADWAADW9/f39/f3AADOAADOAADOAADGAADGAADGAAC1GBiU5+fnzs7OnJycvb29tbW19/f3a2u1AAC1AADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADWAADWAADWAADW9/f39/f3AADOAADOAADOAADOAADGAADGAAClUlKl5+fntbW1tbW15+fnlJSU9/f3xsbeCAiMAADnAADnAADnAADnAADn9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3AADWAADOAADOAADOAADOAADGCAiUra3O5+fnnJyc3t7e////jIyM3t7e9/f3GBiUAADGAADnAADnAADnAADn9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3AADWAADWAADOAADOAADOAAC1EBCM5+fn3t7ehISE////////vb29ra2t9/f3tbXWCAiUAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAADWAADWAADOAADOCAiUlJTG7+/vra2ttbW1////////////jIyM3t7e9/f3QkKlAACtAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADWAADWAADWAADWAAClMTGc7+/v3t7ejIyM////////////////zs7OlJSU7+/v5+fvISGcAACtAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADeAADWAADWAACtGBiM5+fn7+/vnJyczs7O////////////////////ra2tra2t9/f33t7nISGUCAilAADnAADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAADeAADeAADWAAClGBiU1tbn7+/vra2tpaWl////////////////////////////nJyctbW19/f37+/vUlKtCAiMAAC9AADnAADnAADnAADnAADnAADnAADeAADeAADeAADeAAC9CAiMSkql5+fn7+/vtbW1lJSU////////////////////////////////////nJycpaWl7+/v9/f3xsbeMTGcCAiMAACtAADGAADWAADWAADWAADWAADGAACtCAiMKSmctbXW7+/v5+fnpaWllJSU9/f3////////////////////////////////////////tbW1lJSU1tbW9/f39/f3zs7njIzGOTmlGBiUCAiEAACEGBiUMTGle3u9zs7e7+/v7+/v1tbWlJSUra2t////////////////////////////////////////////////////1tbWlJSUnJyc3t7e9/f39/f39/f39/f39/f39/f37+/v7+/v7+/v7+/v1tbWpaWllJSUzs7O////////////////////////////////////////////////////////////////zs7OnJycjIyMra2tzs7O3t7e5+fn5+fn3t7ezs7OtbW1jIyMlJSUzs7O////////////////////////////////////////////////////////////////////////////////////zs7Ora2tnJycjIyMjIyMnJycra2txsbG////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                return _IMAGE_ABORT_32;
            }
        }
    }
}
