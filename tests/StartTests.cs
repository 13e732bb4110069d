using System.Collections;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Saucer.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadsEveryAssetThenStartPicksThePad()
        {
            Play.Run(LoadAndPickThePad);
        }

        static IEnumerable LoadAndPickThePad(Play p)
        {
            Assert.Equal("NowLoading", p.Screen);
            yield return p.Until(() => p.Screen == "Title", 3000, "the title");
            Assert.Equal(11, p.Field<byte>("loadingPhase"));
            Assert.NotNull(p.Field<Texture2D>("gfxSpritesheet_E"));
            Assert.Equal("Start", p.Phase);
            yield return p.ToDisplay();
            Assert.Equal(PlayerIndex.One, p.Field<PlayerIndex>("playerInput"));
        }
    }
}
