/*
 * Records and replays OpenGL immediate-mode drawing. GlCommandSequence keeps commands in order and
 * replays them, passing each one a flag that is true from a GlCmdBegin up to the next GlCmdEnd.
 * GlGlyphsToTextureMapping collects one textured quad per glyph, turning 26.6 fixed-point
 * positions into whole pixels, plus an optional underline or strike bar per glyph, and emits their
 * vertices for a visible glyph range. GlStringToTextureMapping binds a texture, turns on alpha
 * blending and wraps those vertices in GL.Begin and GL.End. Each GL call is followed by
 * Globals.CheckError unless the caller suppresses the checks.
 */
using Boolean = System.Boolean;
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenFW.GlUtil;
using OpenFW.GlUtil.Private;
namespace OpenFW.GlUtil
{
	public class GlCommandSequence
	{
		/// <summary>
		/// Commands in the order pushed; Play walks them front to back.
		/// </summary>
		List<GlCommand> _list;

		public GlCommandSequence() { _list = new List<GlCommand>(); }

		/// <summary>
		/// A null command is accepted here and causes a NullReferenceException when Play reaches
		/// it.
		/// </summary>
		public void Push(GlCommand cmd)
		{
			_list.Add(cmd);
		}
		public void PushRange(IEnumerable<GlCommand> cmds)
		{
			// A null range is ignored rather than treated as an error.
			if (cmds == null) return;
			foreach (var cmd in cmds) _list.Add(cmd);
		}

		public void Clear()
		{
			_list = new List<GlCommand>();
		}
		public void Play()
		{
			// entering primitive means we shouldn't call some GL functions by (possible) specification
			var entered = false;
			foreach (var cmd in _list)
			{
				// The flag is set before GlCmdBegin plays and cleared before GlCmdEnd plays, so
				// Begin itself receives true, End receives false, and every command between them
				// receives true. Example: Begin, A, End, B receive true, true, false, false.
				if (cmd is GlCmdBegin) entered = true;
				if (cmd is GlCmdEnd) entered = false;
				cmd.Play(entered);
			}
		}
	}

	/// <summary>
	/// A drawable string made of a texture id and the glyph quads in MultiQuad. TextureId must be
	/// nonzero before either play method, or they throw NotSupportedException. The overloads
	/// without a flag run with error checks on.
	/// </summary>
	public class GlStringToTextureMapping : GlCommand
	{
		public Int32 TextureId { get; set; }
		public GlGlyphsToTextureMapping MultiQuad { get; private set; }
		public Int32 FirstVisibleGlyph { get { return MultiQuad.FirstVisibleGlyph; } }
		public Int32 LastVisibleGlyph { get { return MultiQuad.LastVisibleGlyph; } }
		private Int32 ViewOffsetX { get { return MultiQuad.ViewOffsetX; } }
		private Int32 ViewOffsetY { get { return MultiQuad.ViewOffsetY; } }
		/// <summary>
		/// MultiQuad always exists, but it still needs Resize and PushGlyph calls before it holds
		/// any glyphs.
		/// </summary>
		internal GlStringToTextureMapping() { MultiQuad = new GlGlyphsToTextureMapping(); }
		/// <summary>
		/// Forwards to MultiQuad, which clamps negative offsets and a negative first glyph to 0 and
		/// a negative last glyph to Int32.MaxValue. The defaults show every glyph.
		/// </summary>
		public void SetClipping(Int32 viewOffsetX, Int32 viewOffsetY, Int32 firstVisibleGlyph = 0, Int32 lastVisibleGlyph = Int32.MaxValue)
		{
			MultiQuad.SetClipping(viewOffsetX, viewOffsetY, firstVisibleGlyph, lastVisibleGlyph);
		}

		public void PlayToIndependentCoordinateSystem() { PlayToIndependentCoordinateSystem(false); }
		public void PlayToIndependentCoordinateSystem(Boolean suppressErrorCheck)
		{
			// This is checked here as well as in Play so that the exception comes before the
			// coordinate system is changed.
			if (TextureId == 0) throw new NotSupportedException("Texture is not set.");
			const String glFuncName = "PlayToIndependentCoordinateSystem";

			var viewport = new int[4];
			// The viewport holds x, y, width and height; only width and height are passed on.
			GL.GetInteger(GetPName.Viewport, viewport);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.GetInteger");

			// SetUpGdiCS and RecallCS must stay paired around Play, in this order.
			GLU.SetUpGdiCS(viewport[2], viewport[3], true, suppressErrorCheck);
			Play(suppressErrorCheck);
			GLU.RecallCS(suppressErrorCheck);
		}

		public void Play() { Play(false); }
		public void Play(Boolean suppressErrorCheck)
		{
			if (TextureId == 0) throw new NotSupportedException("Texture is not set.");
			const String glFuncName = "Play";
			// Blending with SrcAlpha and OneMinusSrcAlpha lets the texture's alpha shape each
			// glyph over what is already drawn.
			GL.Enable(EnableCap.Blend);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.Enable-1");
			GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.BlendFunc");

			GL.Enable(EnableCap.Texture2D);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.Enable-2");
			// The bind must come before the TexParameter calls below, which act on whatever
			// texture is bound to Texture2D.
			GL.BindTexture(TextureTarget.Texture2D, TextureId);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.BindTexture");

			// setting texture parameters
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (Int32)TextureMagFilter.Linear);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.TexParameter-1");
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (Int32)TextureMinFilter.Linear);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.TexParameter-2");

			// entering primitive means we can't call some GL functions
			const Boolean entered = true;

			// drawing immediate primitives
			GL.Begin(PrimitiveType.Quads);
			if (!entered) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.Begin");
			// MultiQuad only emits Color, TexCoord and Vertex calls, so it depends on this Begin
			// with Quads. Passing true keeps it from calling GL.GetError while the primitive is
			// open.
			MultiQuad.Play(entered);
			GL.End();
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.End");
			
			// Both capabilities are switched off afterwards, whatever their state was before Play.
			GL.Disable(EnableCap.Texture2D);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.Disable-1");
			GL.Disable(EnableCap.Blend);
			if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.Disable-2");
		}
	}

	/// <summary>
	/// A fixed-size store of glyph quads and strike bars. Call Resize to set the capacity and reset
	/// the count, then SetUnderline for the bar metrics, then PushGlyph for each glyph, each
	/// optionally followed by PushStrike, and finally Play inside a GL.Begin of Quads.
	/// </summary>
	public class GlGlyphsToTextureMapping : GlCommand
	{
		private GlyphRenderData[] _renderData;
		private Single _underlinePosition;
		private Single _underlineThickness;

		/// <summary>
		/// The number of filled entries in _renderData; Play draws only indices below it.
		/// </summary>
		private Int32 _used = 0;
		private Int32 _firstVisibleGlyph = 0;
		private Int32 _lastVisibleGlyph = Int32.MaxValue;
		private Int32 _viewOffsetX = 0;
		private Int32 _viewOffsetY = 0;

		public GlGlyphsToTextureMapping()
		{

		}

		/// <summary>
		/// These setters clamp their input. A negative first glyph or offset becomes 0, and a
		/// negative last glyph becomes Int32.MaxValue, which sets no upper limit.
		/// </summary>
		public Int32 FirstVisibleGlyph { get { return _firstVisibleGlyph; } private set { if (value >= 0) _firstVisibleGlyph = value; else _firstVisibleGlyph = 0; } }
		public Int32 LastVisibleGlyph { get { return _lastVisibleGlyph; } private set { if (value >= 0) _lastVisibleGlyph = value; else _lastVisibleGlyph = Int32.MaxValue; } }
		public Int32 ViewOffsetX { get { return _viewOffsetX; } private set { if (value >= 0) _viewOffsetX = value; else _viewOffsetX = 0; } }
		public Int32 ViewOffsetY { get { return _viewOffsetY; } private set { if (value >= 0) _viewOffsetY = value; else _viewOffsetY = 0; } }
		public void SetClipping(Int32 viewOffsetX, Int32 viewOffsetY, Int32 firstVisibleGlyph = 0, Int32 lastVisibleGlyph = Int32.MaxValue)
		{
			ViewOffsetX = viewOffsetX;
			ViewOffsetY = viewOffsetY;
			FirstVisibleGlyph = firstVisibleGlyph;
			LastVisibleGlyph = lastVisibleGlyph;
		}
		/// <summary>
		/// Always resets the count to 0, but reallocates only when the size changes, so an array of
		/// equal size is reused. Must run before PushGlyph, which indexes _renderData.
		/// </summary>
		public void Resize(Int32 size)
		{
			_used = 0;
			if (_renderData != null && _renderData.Length == size) return;
			_renderData = new GlyphRenderData[size];
		}
		public void SetUnderline(Single underlinePosition, Single underlineThickness)
		{
			_underlinePosition = underlinePosition;
			_underlineThickness = underlineThickness;
		}
		public void PushGlyph(Single glyphX1, Single glyphY1, Single glyphX2, Single glyphY2, Int32 viewPosXIn26Dot6, Int32 viewPosYIn26Dot6, Int32 viewRectX1In26Dot6, Int32 viewRectY1In26Dot6, Int32 viewRectX2In26Dot6, Int32 viewRectY2In26Dot6, Color4? foreColor, Boolean italic, Int32 outlineThicknessIn26Dot6 = 0)
		{
			// A full store throws instead of growing.
			if (_used >= _renderData.Length) throw new OverflowException();
			// Italic shears the quad by a share of the glyph's 26.6 height. Example: a glyph 1024
			// units high gives (Int32)(0.209f * 1024) = 214, and 107 of that is applied on each
			// side.
			Int32 itOffsetIn26Dot6 = !italic ? 0 : (Int32)(0.209f * (float)(viewRectY2In26Dot6 - viewRectY1In26Dot6));

			_renderData[_used].GlyphX1 = glyphX1;
			_renderData[_used].GlyphY1 = glyphY1;
			_renderData[_used].GlyphX2 = glyphX2;
			_renderData[_used].GlyphY2 = glyphY2;
			// Positions are in 26.6 fixed point, so >> 6 divides by 64 and floors to whole pixels.
			// Example: a position of 640 plus a rect of 128, with no italic or outline, gives 768
			// >> 6 = 12. The Top X edges move right and the Btm edges move left by half the italic
			// offset, and the outline thickness moves every edge toward smaller coordinates.
			_renderData[_used].ViewX1Top = (Int32)(viewPosXIn26Dot6 + viewRectX1In26Dot6 + (itOffsetIn26Dot6 / 2) - outlineThicknessIn26Dot6) >> 6;
			_renderData[_used].ViewX1Btm = (Int32)(viewPosXIn26Dot6 + viewRectX1In26Dot6 - (itOffsetIn26Dot6 / 2) - outlineThicknessIn26Dot6) >> 6;
			_renderData[_used].ViewX2Top = (Int32)(viewPosXIn26Dot6 + viewRectX2In26Dot6 + (itOffsetIn26Dot6 / 2) - outlineThicknessIn26Dot6) >> 6;
			_renderData[_used].ViewX2Btm = (Int32)(viewPosXIn26Dot6 + viewRectX2In26Dot6 - (itOffsetIn26Dot6 / 2) - outlineThicknessIn26Dot6) >> 6;
			_renderData[_used].ViewY1 = (Int32)(viewPosYIn26Dot6 + viewRectY1In26Dot6 - outlineThicknessIn26Dot6) >> 6;
			_renderData[_used].ViewY2 = (Int32)(viewPosYIn26Dot6 + viewRectY2In26Dot6 - outlineThicknessIn26Dot6) >> 6;
			_renderData[_used].ForeColor = foreColor;

			_used++;
		}
		public void PushStrike(FtUtil.GlyphVisualEffects visualEffects, Single startX, Single endX, Single y)
		{
			// Returns without effect for an empty or reversed span, that is, when startX is not
			// below endX by more than 1e-7.
			if (_used > _renderData.Length) throw new OverflowException();
			if (startX >= (endX - 0.0000001f)) return;

			// apply only for the previous pushed glyph
			if (_used > 0)
			{
				var strike = StrikeFlags.None;
				// Only one kind is kept. The flags are tested in the order Underline, Through,
				// DoubleUnderline, DoubleThrough, so when several bits are set the first match
				// wins. If none match, the stored None draws nothing in Play.
				if ((visualEffects & FtUtil.GlyphVisualEffects.Underline) == FtUtil.GlyphVisualEffects.Underline) strike = StrikeFlags.Underline;
				else if ((visualEffects & FtUtil.GlyphVisualEffects.Through) == FtUtil.GlyphVisualEffects.Through) strike = StrikeFlags.Through;
				else if ((visualEffects & FtUtil.GlyphVisualEffects.DoubleUnderline) == FtUtil.GlyphVisualEffects.DoubleUnderline) strike = StrikeFlags.DoubleUnderline;
				else if ((visualEffects & FtUtil.GlyphVisualEffects.DoubleThrough) == FtUtil.GlyphVisualEffects.DoubleThrough) strike = StrikeFlags.DoubleThrough;
				// This replaces any strike already attached to that glyph.
				_renderData[_used - 1].Format = new StrikeData(strike, startX, endX, y);
			}
		}

		/// <summary>
		/// A bar's span in the same pixel space as the glyph view coordinates. Play adds the
		/// underline position to Y.
		/// </summary>
		private struct StrikeData
		{
			public StrikeFlags Strike { get; set; }
			public Single StartX { get; set; }
			public Single EndX { get; set; }
			public Single Y { get; set; }

			public StrikeData(StrikeFlags strike, Single startX, Single endX, Single y)
			{
				Strike = strike;
				StartX = startX;
				EndX = endX;
				Y = y;
			}
		}
		/// <summary>
		/// One glyph. GlyphX and GlyphY hold its texture rectangle, and the View fields hold its
		/// pixel corners. The Top X values pair with ViewY1 and the Btm values with ViewY2, which
		/// is how an italic quad comes out slanted.
		/// </summary>
		private struct GlyphRenderData
		{
			public Single GlyphX1;
			public Single GlyphY1;
			public Single GlyphX2;
			public Single GlyphY2;
			public Int32 ViewY1;
			public Int32 ViewY2;
			public Int32 ViewX1Top;
			public Int32 ViewX2Top;
			public Int32 ViewX1Btm;
			public Int32 ViewX2Btm;
			public Color4? ForeColor;
			public StrikeData? Format;
		}
		/// <summary>
		/// Sequential values, not bit flags; a glyph holds only one of them.
		/// </summary>
		private enum StrikeFlags
		{
			None = 0,
			Underline = 1,
			DoubleUnderline = 2,
			Through = 3,
			DoubleThrough = 4,
		}

		public void Play() { Play(false); }
		public void Play(Boolean suppressErrorCheck)
		{
			const String glFuncName = "Play";

			// Glyph i is drawn when FirstVisibleGlyph <= i <= LastVisibleGlyph and i < _used; the
			// break ends the loop past the last one. Example: first 2, last 4 and five used draws
			// glyphs 2, 3 and 4.
			for (Int32 i = 0; i < _used; ++i)
			{
				if (_lastVisibleGlyph < i) break;
				if (_firstVisibleGlyph <= i)
				{
					// A glyph without a color is drawn in whatever GL color is current, which
					// after an earlier colored glyph is that glyph's color.
					if (_renderData[i].ForeColor != null)
					{
						GL.Color4(_renderData[i].ForeColor.Value);
						if (!suppressErrorCheck) Globals.CheckError(typeof(GlStringToTextureMapping).Name, glFuncName, "GL.Color3");
					}
					if (_viewOffsetX == 0 && _viewOffsetY == 0)
					{
						// The corners go in the order (X2Top, Y1), (X1Top, Y1), (X1Btm, Y2),
						// (X2Btm, Y2), each with the matching texture corner. The other branch
						// subtracts the view offset from every vertex.
						GL.TexCoord2(_renderData[i].GlyphX2, _renderData[i].GlyphY1); GL.Vertex2(_renderData[i].ViewX2Top, _renderData[i].ViewY1);
						GL.TexCoord2(_renderData[i].GlyphX1, _renderData[i].GlyphY1); GL.Vertex2(_renderData[i].ViewX1Top, _renderData[i].ViewY1);
						GL.TexCoord2(_renderData[i].GlyphX1, _renderData[i].GlyphY2); GL.Vertex2(_renderData[i].ViewX1Btm, _renderData[i].ViewY2);
						GL.TexCoord2(_renderData[i].GlyphX2, _renderData[i].GlyphY2); GL.Vertex2(_renderData[i].ViewX2Btm, _renderData[i].ViewY2);
					}
					else
					{
						GL.TexCoord2(_renderData[i].GlyphX2, _renderData[i].GlyphY1); GL.Vertex2(_renderData[i].ViewX2Top - _viewOffsetX, _renderData[i].ViewY1 - _viewOffsetY);
						GL.TexCoord2(_renderData[i].GlyphX1, _renderData[i].GlyphY1); GL.Vertex2(_renderData[i].ViewX1Top - _viewOffsetX, _renderData[i].ViewY1 - _viewOffsetY);
						GL.TexCoord2(_renderData[i].GlyphX1, _renderData[i].GlyphY2); GL.Vertex2(_renderData[i].ViewX1Btm - _viewOffsetX, _renderData[i].ViewY2 - _viewOffsetY);
						GL.TexCoord2(_renderData[i].GlyphX2, _renderData[i].GlyphY2); GL.Vertex2(_renderData[i].ViewX2Btm - _viewOffsetX, _renderData[i].ViewY2 - _viewOffsetY);
					}

					if (_renderData[i].Format != null)
					{
						if (_renderData[i].Format.Value.Strike == StrikeFlags.Underline || _renderData[i].Format.Value.Strike == StrikeFlags.Through)
						{
							var fHeight = Math.Max(1.0f, _underlineThickness); // avoid decline of underline
							// Example: Y 20, position 2 and thickness 1.5 give pos = (Int32)21.25
							// = 21 and y = 22.5, a bar 1.5 high from StartX to EndX.
							var pos = (Int32)(_renderData[i].Format.Value.Y + _underlinePosition - (_underlineThickness / 2));
							var y = pos + fHeight;

							if (_viewOffsetX == 0 && _viewOffsetY == 0)
							{
								// Every texture coordinate sits at almost the origin, so the whole
								// bar samples one spot of the bound texture.
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX, pos);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX, pos);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX, y);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX, y);
							}
							else
							{
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX - _viewOffsetX, pos - _viewOffsetY);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX - _viewOffsetX, pos - _viewOffsetY);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX - _viewOffsetX, y - _viewOffsetY);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX - _viewOffsetX, y - _viewOffsetY);
							}
						}
						else if (_renderData[i].Format.Value.Strike == StrikeFlags.DoubleUnderline || _renderData[i].Format.Value.Strike == StrikeFlags.DoubleThrough)
						{
							// Example: thickness 1.5 gives height (Int32)1.75 = 1. With pos 21,
							// the two bars span 21 to 22 and 23 to 24, one height apart.
							int height = Math.Max(1, (Int32)(_underlineThickness + 0.25f)); // avoid decline of underline
							var pos = (Int32)(_renderData[i].Format.Value.Y + _underlinePosition - (_underlineThickness / 2));
							var y1 = pos + height;
							var y2 = pos + height + height;
							var y3 = pos + height + height + height;

							if (_viewOffsetX == 0 && _viewOffsetY == 0)
							{
								// Under GL_QUADS these eight vertices make two quads, and the band
								// from y1 to y2 between them stays undrawn.
								GL.TexCoord2(0.000002f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX, pos);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX, pos);
								GL.TexCoord2(0.000001f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.StartX, y1);
								GL.TexCoord2(0.000002f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.EndX, y1);
								GL.TexCoord2(0.000002f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX, y2);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX, y2);
								GL.TexCoord2(0.000001f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.StartX, y3);
								GL.TexCoord2(0.000002f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.EndX, y3);
							}
							else
							{
								GL.TexCoord2(0.000002f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX - _viewOffsetX, pos - _viewOffsetY);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX - _viewOffsetX, pos - _viewOffsetY);
								GL.TexCoord2(0.000001f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.StartX - _viewOffsetX, y1 - _viewOffsetY);
								GL.TexCoord2(0.000002f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.EndX - _viewOffsetX, y1 - _viewOffsetY);
								GL.TexCoord2(0.000002f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.EndX - _viewOffsetX, y2 - _viewOffsetY);
								GL.TexCoord2(0.000001f, 0.000001f); GL.Vertex2(_renderData[i].Format.Value.StartX - _viewOffsetX, y2 - _viewOffsetY);
								GL.TexCoord2(0.000001f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.StartX - _viewOffsetX, y3 - _viewOffsetY);
								GL.TexCoord2(0.000002f, 0.000002f); GL.Vertex2(_renderData[i].Format.Value.EndX - _viewOffsetX, y3 - _viewOffsetY);
							}
						}
					}
				}
			}
		}
	}
}
