using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using OpenFW.BaseUtil;

namespace OpenFW.FtUtil {
    /// <summary>
    /// Caches font faces per font folder and disposes them together.
    /// </summary>
    public class FtFontProvider : IDisposable {
        private FtFontProvider() {
            _fontFolders = new List<string>();
            // Names are appended directly to folder paths, so each folder must end with a
            // separator.
            _fontFolders.Add("/usr/share/fonts/truetype/");

            _scanedFonts = new Dictionary<String, List<FtFontFace>>();
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The virtual functions that allow derived classes to clean up their classobjects.
        /// </summary>
        /// <param name="disposing"> Determines whether the called function disposed all managed objects. </param>
        protected virtual void Dispose(bool disposing) {
            if (_disposed) {
                return;
            }

            // If disposing equals true, dispose all managed  
            // and unmanaged resources.
            if (disposing) {
                // Every cached face is disposed, including faces that callers still hold.
                foreach(List<FtFontFace> l in _scanedFonts.Values) {
                    foreach (FtFontFace o in l) {
                        if (o != null)
                            o.Dispose();
                    }
                }
            }
            _disposed = true;
        }
        
        private Boolean _disposed = false;

        

        /// <summary>
        /// Created lazily on first access, with only the default folder.
        /// </summary>
        public static FtFontProvider Instance {
            get {
                if (_instance == null)
                    _instance = new FtFontProvider();
                return _instance;
            }
        }

        private List<String> _fontFolders;

        private Dictionary<String, List<FtFontFace>> _scanedFonts;

        private HashSet<String> _fullyScannedFolders = new HashSet<String>();

        /// <summary>
        /// Folders searched for font files.
        /// </summary>
        public IEnumerable<String> FontFolders { get { return Instance._fontFolders; } }

        /// <summary>
        /// Returns the font face of the given font file, loading it from the font folders if needed.
        /// </summary>
        /// <param name="fontFilePathName"></param>
        /// <returns></returns>
        public FtFontFace ProvideFontFace(String fontFilePathName) {

            foreach (string fontFolder in _scanedFonts.Keys) {
                // Cached faces are matched by the exact joined path, folder plus name.
                var scannedFontFileObj = _scanedFonts[fontFolder].FirstOrDefault(ff => ff.FontFilePath == fontFolder + fontFilePathName);
                if (scannedFontFileObj != null)
                    return scannedFontFileObj;
            }

            foreach (string fontFolder in _fontFolders) {
                // Directory.GetFiles lists only the folder's top level, so names in subfolders are
                // not found.
                var fontFile = System.IO.Directory.GetFiles(fontFolder).FirstOrDefault(f => f == fontFolder + fontFilePathName);
                if (fontFile == null)
                    continue;

                FtFontFace fontFaceObj = new FtFontFace(fontFolder + fontFilePathName, FtFontFace.Certificate.CREATION_KEY);
                // The face is cached under its folder; a later GetFamily scan still loads the
                // folder's other fonts.
                if (!_scanedFonts.ContainsKey(fontFolder))
                    _scanedFonts.Add(fontFolder, new List<FtFontFace>());
                _scanedFonts[fontFolder].Add(fontFaceObj);

                return fontFaceObj;
            }

            return null;
        }
        
        private static FtFontProvider _instance = null;

        /// <summary>
        /// Returns the first font face whose "family-style" name matches, ignoring case.
        /// </summary>
        /// <param name="fontFamilyAndStyleName"></param>
        /// <returns></returns>
        public FtFontFace GetFamily(String fontFamilyAndStyleName, Boolean scan = true) {

            // Initialize/Search font files in all 'fontFolders' spezified
            if (scan) {
                foreach (string fontFolder in _fontFolders) {
                    // A folder is scanned fully only once; faces already loaded from it are kept.
                    if (!_fullyScannedFolders.Contains(fontFolder)) {
                        if (!_scanedFonts.ContainsKey(fontFolder))
                            _scanedFonts.Add(fontFolder, new List<FtFontFace>());
                        foreach (string fontFile in System.IO.Directory.GetFiles(fontFolder)) {
                            if (!String.IsNullOrWhiteSpace(fontFile))
                                if ((fontFile.EndsWith(".ttf") || fontFile.EndsWith(".otf")) && !_scanedFonts[fontFolder].Any(ff => ff.FontFilePath == fontFile)) {
                                    // Only lowercase ".ttf" and ".otf" endings are loaded. A file
                                    // whose constructor throws, for example a non-scalable font,
                                    // is skipped.
                                    FtFontFace fface;
                                    try {
                                        fface = new FtFontFace(fontFile, FtFontFace.Certificate.CREATION_KEY);
                                    } catch (Exception) {
                                        continue;
                                    }

                                    if (fface != null) {
                                        _scanedFonts[fontFolder].Add(fface);
                                    }
                                }
                        }
                        _fullyScannedFolders.Add(fontFolder);
                    }
                }
            }

            foreach (List<FtFontFace> scannedFonts in _scanedFonts.Values) {
                // Names compare as lowercased "family-style", so "Sans" and "Bold" match
                // "sans-bold". Faces appear in folder and file order.
                FtFontFace firstFondFace = scannedFonts.FirstOrDefault(ff => ff.FamilyName.ToLower() + "-" + ff.StyleName.ToLower() == fontFamilyAndStyleName.ToLower());

                if (firstFondFace != null)
                    return firstFondFace;
            }

            return null;
        }

        /// <summary>
        /// Gets the font name of all 'FontFace-s' registered by the library.
        /// </summary>
        public IEnumerable<String> GetFamilyAndStyleNames() {
            // Lists only faces already loaded, in their original case; faces sharing a name appear
            // more than once.
            List<String> families = new List<string>();
            foreach (List<FtFontFace> scannedFonts in _scanedFonts.Values) {
                foreach(FtFontFace scannedFont in scannedFonts)
                families.Add(scannedFont.FamilyName + "-" + scannedFont.StyleName);
            }
            return families;
        }
    }
}
