/*
 * Starts from the loading screen, waits for the title and checks that loading finished at phase 11
 * with every asset field of God filled in. The Start phase then hands over to ToDisplay, which
 * leaves PlayerIndex.One as the input pad.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using Invasion_One;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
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
            // Loading is counted as non-null private instance fields of God whose type is
            // Texture2D, SoundEffect, Song or SpriteFont, read from p.God.
            int loaded = typeof(God).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(Texture2D) || f.FieldType == typeof(SoundEffect) || f.FieldType == typeof(Song) || f.FieldType == typeof(SpriteFont))
                .Count(f => f.GetValue(p.God) != null);
            Assert.Equal(160, loaded);
            Assert.Equal("Start", p.Phase);
            yield return p.ToDisplay();
            // The pad used to get past Start becomes playerInput.
            Assert.Equal(PlayerIndex.One, p.Field<PlayerIndex>("playerInput"));
        }
    }
}
