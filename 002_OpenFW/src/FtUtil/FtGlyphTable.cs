using System;
using OpenFW.GlUtil;
using System.Collections.Generic;

namespace OpenFW.FtUtil
{
  /// <summary>
  /// Maps 16-bit character codes to glyph geometry. Codes below the initial range sit in a directly
  /// indexed array, and others sit in a dictionary. Missing entries read as null.
  /// </summary>
  public class FtGlyphTable
  {
    /// <summary>
    /// The private parameterless constructor forces callers to give a range, so both stores are
    /// always created.
    /// </summary>
    private FtGlyphTable() { }

    public FtGlyphTable(UInt16 initialCharacterRange)
    {
      _initialData = new FtGlyphGeometry[initialCharacterRange];
      _moreData = new Dictionary<UInt16, FtGlyphGeometry>();
    }

    public void Clear()
    {
      // Clear nulls the array slots but keeps its length, so the split between the two stores
      // stays the same.
      for (var i = 0; i < _initialData.Length; i++)
        _initialData[i] = null;
      _moreData.Clear();
    }

    public FtGlyphGeometry this[UInt16 index] {
      get
      {
        if (index < _initialData.LongLength)
          return _initialData[index];
        FtGlyphGeometry data;
        if (_moreData.TryGetValue(index, out data))
          return data;
        return null;
      }
      set
      {
        // For example, with a range of 256, index 65 goes to the array and index 300 adds or
        // replaces a dictionary entry.
        if (index < _initialData.LongLength)
          _initialData[index] = value;
        else
          _moreData[index] = value;
      }
    }

    private FtGlyphGeometry[] _initialData;
    private Dictionary<UInt16, FtGlyphGeometry> _moreData;
  }
}
