/*
 * Holds one string with its render settings and renders it lazily through
 * FtFontFace.RenderStringLtR into a cached texture mapping. Every settable property marks the text
 * Invalid. RenderLtR renders again only when Invalid is set or nothing is cached, then clears the
 * flag, and DrawLtR plays the cached mapping. Positions and extents are kept in 1/64-pixel fixed
 * point and converted at the float boundaries. MeasureLtR always calls the renderer but leaves the
 * cache and the flag alone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using OpenFW.GlUtil;
using OpenFW.BaseUtil;
using OpenTK;
using OpenTK.Graphics;

namespace OpenFW.FtUtil
{
  public class FtText
  {
    private static Color4 FALLBACK_COLOR = new Color4(0, 0, 0, 255);
    private FtText() { }

    /// <summary>
    /// Assigns through the property setters, so Size is clamped and Invalid ends up true.
    /// OutlineThickness starts at 1 whatever the caller wants.
    /// </summary>
    public FtText(FtFontFace fontFace, String text, float characterSizeInPPEm, FtFontWeight weight, GlyphVisualEffects format, int startX, int startY, Color4? foreColor = null, bool applyKerning = false, bool applyShrink = false)
    {
      FontFace = fontFace;
      Text = text;
      Size = characterSizeInPPEm;
      Weight = weight;
      VisualEffects = format;
      ForeColor = foreColor ?? FALLBACK_COLOR;
      OutlineThickness = 1;
      StartX = startX;
      StartY = startY;
      ApplyKerning = applyKerning;
      ApplyShrink = applyShrink;
      
      _fontTextureMapping = null;
      _extends26Dot6 = new Size(0, 0);
      _positions26Dot6 = null;
      _characterFormats = new Dictionary<int, Tuple<Color?, GlyphVisualEffects>>();
    }

    public Boolean Invalid { get; private set; }
    public FtFontFace FontFace
    {
      get
      {
        return _fontFace;
      }
      private set
      {
        // Assigning the same instance leaves the cached rendering valid.
        if ((object)_fontFace == (object)value)
          return;
        if (value == null)
        {
          Console.WriteLine("The 'FontFace' must not be null!");
          throw new ArgumentNullException("value");
        }
        _fontFace = value;
        Invalid = true;
      }
    }
    public String Text
    {
      get
      {
        return _text;
      }
      set
      {
        _text = value;
        Invalid = true;
        // Text is set in the constructor before _characterFormats is created, hence the null
        // check. Changing the text drops all per-character formats.
        if (_characterFormats != null)
          _characterFormats.Clear();
      }
    }
    public float Size
    {
      get
      {
        return _characterSizeInPPEm;
      }
      set
      {
        // Clamps to the range 4 to 72, so 3 becomes 4 and 100 becomes 72.
        if (value < 4)
        {
          Console.WriteLine("The 'CharacterSizeInPPEm' must be >= 4!");
          value = 4;
        }
        if (value > 72)
        {
          Console.WriteLine("The 'CharacterSizeInPPEm' must be <= 72!");
          value = 72;
        }
        _characterSizeInPPEm = value;
        Invalid = true;
      }
    }
    public FtFontWeight Weight
    {
      get
      {
        return _weight;
      }
      set
      {
        _weight = value;
        Invalid = true;
      }
    }
    public GlyphVisualEffects VisualEffects
    {
      get
      {
        return _visualEffects;
      }
      set
      {
        _visualEffects = value;
        Invalid = true;
      }
    }
    public Color4 ForeColor
    {
      get
      {
        return _foreColor;
      }
      set
      {
        _foreColor = value;
        Invalid = true;
      }
    }
    public UInt32 OutlineThickness
    {
      get
      {
        return _outlineThickness;
      }
      set
      {
        _outlineThickness = value;
        Invalid = true;
      }
    }
    public float StartX
    {
      get
      {
        return _startX26Dot6 / 64.0f;
      }
      set
      {
        // Converts to 1/64 units and rounds, with exact halves rounded down: 10.5 gives 672.49 and
        // floors to 672, and 0.5/64 gives 0.99 and floors to 0.
        _startX26Dot6 = (int)Math.Floor(value * 64 + 0.49f);
        Invalid = true;
      }
    }
    public float StartY
    {
      get
      {
        return _startY26Dot6 / 64.0f;
      }
      set
      {
        _startY26Dot6 = (int)Math.Floor(value * 64 + 0.49f);
        Invalid = true;
      }
    }
    public Boolean ApplyKerning
    {
      get
      {
        return _applyKerning;
      }
      set
      {
        _applyKerning = value;
        Invalid = true;
      }
    }
    public Boolean ApplyShrink
    {
      get
      {
        return _applyShrink;
      }
      set
      {
        _applyShrink = value;
        Invalid = true;
      }
    }
    /// <summary>
    /// Returned in 1/64 units, not pixels. The array is null until a render or measure has run.
    /// </summary>
    public Point[] Positions
    {
      get
      {
        return _positions26Dot6;
      }
    }
    /// <summary>
    /// Returns the live dictionary. Editing it does not set Invalid, so a cached rendering is not
    /// refreshed by such edits alone.
    /// </summary>
    public Dictionary<int, Tuple<Color?, GlyphVisualEffects>> CharacterFormats
    {
      get
      {
        return _characterFormats;
      }
    }

    [Obsolete("Use RenderLtR instead.")]
    public GlStringToTextureMapping Render()
    {
      return RenderLtR();
    }

    public GlStringToTextureMapping RenderLtR()
    {
      // Passes true where MeasureLtR passes false, and stores the result as the cache along with
      // the extent and positions.
      if (Invalid || _fontTextureMapping == null)
      {
        _fontTextureMapping = _fontFace.RenderStringLtR(_text, _characterSizeInPPEm, Weight, OutlineThickness, _visualEffects, _startX26Dot6, _startY26Dot6, _foreColor, _characterFormats, _applyKerning, _applyShrink, true, out _extends26Dot6, out _positions26Dot6);
        Invalid = false;
      }
      // An empty width or height gives null even though a mapping is cached, and DrawLtR then
      // draws nothing.
      if (_extends26Dot6.Width > 0 && _extends26Dot6.Height > 0) return _fontTextureMapping;
      return null;
    }

    [Obsolete("Use MeasureLtR instead.")]
    public Vector2d Measure()
    {
      return MeasureLtR();
    }

    public Vector2d MeasureLtR()
    {
      // Overwrites _extends26Dot6 and _positions26Dot6 but not the cached mapping or Invalid. An
      // extent of 640 is returned as 10.0.
      _fontFace.RenderStringLtR(_text, _characterSizeInPPEm, Weight, OutlineThickness, _visualEffects, _startX26Dot6, _startY26Dot6, _foreColor, _characterFormats, _applyKerning, _applyShrink, false, out _extends26Dot6, out _positions26Dot6);
      return new Vector2d(_extends26Dot6.Width / 64.0, _extends26Dot6.Height / 64.0);
    }

    [Obsolete("Use DrawLtR instead.")]
    public void Draw()
    {
      DrawLtR();
    }

    public void DrawLtR()
    {
      // Plays the cached mapping only when RenderLtR reports a non-empty result.
      if (RenderLtR() != null) _fontTextureMapping.Play();
    }

    private FtFontFace _fontFace;
    private String _text;
    private float _characterSizeInPPEm;
    private FtFontWeight _weight;
    private GlyphVisualEffects _visualEffects;
    private Color4 _foreColor;
    private uint _outlineThickness;
    private int _startX26Dot6;
    private int _startY26Dot6;
    private Boolean _applyKerning;
    private Boolean _applyShrink;
    private GlStringToTextureMapping _fontTextureMapping;
    /// <summary>
    /// Width and height of the rendered text in 1/64 units, filled by the out parameter of each
    /// render or measure.
    /// </summary>
    private Size _extends26Dot6;
    private Point[] _positions26Dot6;
    private Dictionary<int, Tuple<Color?, GlyphVisualEffects>> _characterFormats;
  }
}
