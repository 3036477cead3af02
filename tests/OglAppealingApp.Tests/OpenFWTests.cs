using System;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics;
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
            Window = new GameWindow(320, 120);
            Window.Context.MakeCurrent(null);
        }

        public GameWindow Window { get; private set; }

        public IDisposable Current()
        {
            Window.MakeCurrent();
            return new Release(Window);
        }

        public void Dispose()
        {
            Window.MakeCurrent();
            Window.Dispose();
        }

        private sealed class Release : IDisposable
        {
            private readonly GameWindow _window;
            public Release(GameWindow window) { _window = window; }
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

                FtText text = new FtText(face, "Hello", 16, FtFontWeight.FromInt(400), GlyphVisualEffects.None, 10, 20);
                text.OutlineThickness = 0;
                GlStringToTextureMapping mapping = text.RenderLtR();

                Assert.NotNull(mapping);
                Assert.NotEqual(0, mapping.TextureId);
                Vector2d extent = text.MeasureLtR();
                Assert.True(extent.X > 0 && extent.Y > 0);
                Assert.Equal("Hello".Length + 1, text.Positions.Length);
                Assert.Equal(10 * 64, text.Positions[0].X);
                Assert.True(text.Positions[5].X > text.Positions[0].X);
            }
        }

        [Fact]
        public void GetFamily_of_an_unknown_family_gives_null()
        {
            Assert.Null(FtFontProvider.Instance.GetFamily("No Such Family-Regular"));
        }
    }
}
