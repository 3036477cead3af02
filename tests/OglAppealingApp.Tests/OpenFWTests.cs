/*
 * Exercises OpenFW's text rendering and GL helpers against a real OpenGL context. GlContextFixture
 * creates one GameWindow that every OpenFWTests test shares and releases its context at once.
 * Current binds that context to the calling thread, and the IDisposable it returns releases the
 * context again when the using block ends, so each test that calls GL wraps its body this way. The
 * drawing tests set up pixel coordinates with GLU.SetUpGdiCS, draw, and then read single pixels
 * back with ReadPixel, which turns top-down rows into GL's bottom-up rows. FtText positions are in
 * 1/64 pixel units, as the shifts by 6 and the multiplications by 64 show.
 */
using System;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenFW.FtUtil;
using OpenFW.GlUtil;
using Xunit;

namespace OglAppealingApp.Tests
{
    /// <summary>
    /// One hidden GL window for the OpenFW tests; each test makes its context current and
    /// releases it, as xunit may run the tests on different threads.
    /// </summary>
    public sealed class GlContextFixture : IDisposable
    {
        public GlContextFixture()
        {
            // Creating the window makes its context current on this thread, so it is released
            // straight away so that whichever thread runs the first test can take it.
            Window = new GameWindow(320, 120);
            Window.Context.MakeCurrent(null);
        }

        public GameWindow Window { get; private set; }

        /// <summary>
        /// Binds the shared context to the calling thread; disposing the returned Release unbinds
        /// it, even when an assertion throws inside the using block.
        /// </summary>
        public IDisposable Current()
        {
            Window.MakeCurrent();
            return new Release(Window);
        }

        public void Dispose()
        {
            // The context is released after every test, so it is made current again on the
            // disposing thread before the window is torn down.
            Window.MakeCurrent();
            Window.Dispose();
        }

        private sealed class Release : IDisposable
        {
            private readonly GameWindow _window;
            public Release(GameWindow window) { _window = window; }
            /// <summary>
            /// Passing null detaches the context from the current thread so that another thread can
            /// make it current.
            /// </summary>
            public void Dispose() { _window.Context.MakeCurrent(null); }
        }
    }

    public class OpenFWTests : IClassFixture<GlContextFixture>
    {
        // FtFontProvider reads the top level of /usr/share/fonts/truetype/, where DejaVuSans.ttf is linked.
        private const string Family = "DejaVu Sans-Book";

        private readonly GlContextFixture _gl;

        public OpenFWTests(GlContextFixture gl)
        {
            _gl = gl;
        }

        [Fact]
        public void FtText_renders_to_a_texture_mapping_with_one_position_more_than_characters()
        {
            using (_gl.Current())
            {
                FtFontFace face = FtFontProvider.Instance.GetFamily(Family);
                Assert.NotNull(face);
                Assert.Equal("DejaVu Sans", face.FamilyName);

                // The arguments give a 16-pixel size, weight 400 and an origin of (10, 20) pixels.
                FtText text = new FtText(face, "Hello", 16, FtFontWeight.FromInt(400), GlyphVisualEffects.None, 10, 20);
                text.OutlineThickness = 0;
                GlStringToTextureMapping mapping = text.RenderLtR();

                Assert.NotNull(mapping);
                Assert.NotEqual(0, mapping.TextureId);
                Vector2d extent = text.MeasureLtR();
                Assert.True(extent.X > 0 && extent.Y > 0);
                // Positions holds one entry past the last character, so "Hello" gives 6 entries.
                Assert.Equal("Hello".Length + 1, text.Positions.Length);
                // The origin x of 10 pixels is stored in 1/64 units: 10 × 64 = 640.
                Assert.Equal(10 * 64, text.Positions[0].X);
                Assert.True(text.Positions[5].X > text.Positions[0].X);
            }
        }

        [Fact]
        public void GetFamily_of_an_unknown_family_gives_null()
        {
            // Needs no GL context, so this test does not take the shared one.
            Assert.Null(FtFontProvider.Instance.GetFamily("No Such Family-Regular"));
        }

        [Fact]
        public void VersionInfo_reads_version_vendor_renderer_and_extensions()
        {
            using (_gl.Current())
            {
                VersionInfo info = VersionInfo.Current;
                Assert.True(info.Major >= 1);
                Assert.False(String.IsNullOrEmpty(info.VendorName));
                Assert.False(String.IsNullOrEmpty(info.RendererName));
                Assert.NotEmpty(info.Extensions);
                // The typed extension flag must agree with a lookup of the same name in the
                // extension dictionary.
                Assert.Equal(info.Extensions.ContainsKey("GL_EXT_framebuffer_object"), info.GLEXT_framebuffer_object);
            }
        }

        [Fact]
        public void GLU_pixel_coordinates_and_clip_rectangle_limit_a_recorded_quad()
        {
            using (_gl.Current())
            {
                int width = _gl.Window.ClientSize.Width, height = _gl.Window.ClientSize.Height;
                // Sets pixel coordinates sized to the client area, which both the quad and
                // ReadPixel rely on.
                GLU.SetUpGdiCS(width, height);
                GL.ClearColor(0f, 0f, 0f, 1f);
                GL.Clear(ClearBufferMask.ColorBufferBit);

                // The readbacks below show that (20, 20) lies inside this rectangle, while x = 60
                // and y = 50 lie outside it.
                GLU.SetClipRectangleGdiCS(10, 50, 10, 40);
                // The quad covers the whole client area, so any pixel that stays black was left
                // out by the clip alone.
                GlCommandSequence quad = new GlCommandSequence();
                quad.Push(new GlCmdBegin(PrimitiveType.Quads));
                quad.Push(new GlCmdColor4b(255, 0, 0, 255));
                quad.Push(new GlCmdVertex2d(0, 0));
                quad.Push(new GlCmdVertex2d(0, height));
                quad.Push(new GlCmdVertex2d(width, height));
                quad.Push(new GlCmdVertex2d(width, 0));
                quad.Push(new GlCmdEnd());
                // Replays the recorded commands in the order they were pushed.
                quad.Play();
                // The clip is removed before the readback so that it does not stay on the shared
                // context for later tests.
                GLU.RemoveClipRectangle();

                Assert.Equal(Color.FromArgb(255, 0, 0), ReadPixel(20, 20, height));
                Assert.Equal(Color.FromArgb(0, 0, 0), ReadPixel(60, 20, height));
                Assert.Equal(Color.FromArgb(0, 0, 0), ReadPixel(20, 50, height));
            }
        }

        [Fact]
        public void FtText_DrawLtR_draws_per_character_colours_where_MeasureLtR_and_Positions_say()
        {
            using (_gl.Current())
            {
                int height = _gl.Window.ClientSize.Height;
                GLU.SetUpGdiCS(_gl.Window.ClientSize.Width, height);
                GL.ClearColor(1f, 1f, 1f, 1f);
                GL.Clear(ClearBufferMask.ColorBufferBit);

                FtText text = new FtText(FtFontProvider.Instance.GetFamily(Family), "HH", 40, FtFontWeight.FromInt(400), GlyphVisualEffects.None, 10, 10);
                text.OutlineThickness = 0;
                // Each index in CharacterFormats colours one character: the first H red and the
                // second blue.
                text.CharacterFormats[0] = Tuple.Create<Color?, GlyphVisualEffects>(Color.Red, GlyphVisualEffects.None);
                text.CharacterFormats[1] = Tuple.Create<Color?, GlyphVisualEffects>(Color.Blue, GlyphVisualEffects.None);
                text.DrawLtR();

                Vector2d extent = text.MeasureLtR();
                Point[] positions = text.Positions;
                // The measured width equals the span from the first position to the past-last one,
                // converted from 1/64 units to pixels.
                Assert.Equal((positions[2].X - positions[0].X) / 64.0, extent.X);
                // Shifting right by 6 converts 1/64 units to whole pixels. The search band runs
                // from one character's position to the next, and from the origin y down by the
                // measured height.
                Assert.True(HasPixel(positions[0].X >> 6, positions[1].X >> 6, 10, 10 + (int)extent.Y, height, c => c.R > 200 && c.G < 60 && c.B < 60));
                Assert.True(HasPixel(positions[1].X >> 6, positions[2].X >> 6, 10, 10 + (int)extent.Y, height, c => c.B > 200 && c.R < 60 && c.G < 60));
            }
        }

        [Fact]
        public void FtText_bold_kerning_outline_and_glyphs_above_U00FF()
        {
            using (_gl.Current())
            {
                FtFontFace face = FtFontProvider.Instance.GetFamily(Family);
                // The lambda's arguments are the text, weight, kerning flag and outline thickness;
                // the origin is fixed at (0, 0).
                Func<string, int, bool, uint, FtText> make = (s, weight, kerning, outline) =>
                {
                    FtText t = new FtText(face, s, 20, FtFontWeight.FromInt(weight), GlyphVisualEffects.None, 0, 0, null, kerning);
                    t.OutlineThickness = outline;
                    return t;
                };

                // Weight 700 must measure wider than weight 400, and kerning must bring "AV"
                // closer than no kerning does.
                Assert.True(make("Hello", 700, false, 0).MeasureLtR().X > make("Hello", 400, false, 0).MeasureLtR().X);
                Assert.True(make("AV", 400, true, 0).MeasureLtR().X < make("AV", 400, false, 0).MeasureLtR().X);
                Assert.NotNull(make("Hello", 400, false, 1).RenderLtR());

                // Both characters are above U+00FF, so they test glyphs outside the Latin-1 range.
                FtText euro = make("\u20ac\u0416", 400, false, 0);
                GlStringToTextureMapping mapping = euro.RenderLtR();
                Assert.NotNull(mapping);
                Assert.NotEqual(0, mapping.TextureId);
                // Starting from an origin x of 0, both later positions must move strictly right.
                Assert.True(euro.Positions[1].X > 0 && euro.Positions[2].X > euro.Positions[1].X);
            }
        }

        private static Color ReadPixel(int x, int y, int height)
        {
            byte[] rgba = new byte[4];
            // GL rows count up from the bottom, so top-down y maps to height − 1 − y; alpha is
            // read but dropped.
            GL.ReadPixels(x, height - 1 - y, 1, 1, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
            return Color.FromArgb(rgba[0], rgba[1], rgba[2]);
        }

        /// <summary>
        /// Scans the half-open box [left, right) × [top, bottom), one GL read per pixel, and
        /// returns at the first match.
        /// </summary>
        private static bool HasPixel(int left, int right, int top, int bottom, int height, Func<Color, bool> match)
        {
            for (int y = top; y < bottom; y++)
                for (int x = left; x < right; x++)
                    if (match(ReadPixel(x, y, height)))
                        return true;
            return false;
        }
    }
}
