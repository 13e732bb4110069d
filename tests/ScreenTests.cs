/*
 * Each scenario opens one menu entry by its index through Open, waits until the screen settles,
 * checks that screen's state and returns with BackToTheMenu. Options ties the display size and
 * both volumes to their controls. Credits is run to its end once, then skipped with B twice, the
 * second time at a forced moment in the caption fade. Extras turns pages in both directions across
 * the wrap.
 */
using System.Collections;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace Saucer.Tests
{
    /// <summary>The screens the menu opens: High Scores, Options, Credits, Extras.</summary>
    public class ScreenTests
    {
        [Fact]
        public void HighScoresShowsTheTableAndBReturns()
        {
            Play.Run(HighScores);
        }

        static IEnumerable HighScores(Play p)
        {
            yield return p.ToMenu();
            yield return p.Open(1, "HighScores");
            yield return p.Until(() => p.Settled, 500, "the table");
            // solidToggle being on is the sign that the score table is on screen.
            Assert.True(p.Field<bool>("solidToggle"), "the table is not shown");
            yield return p.BackToTheMenu();
        }

        [Fact]
        public void OptionsTogglesTheDisplayAndStepsBothVolumesThenBReturns()
        {
            Play.Run(Options);
        }

        static IEnumerable Options(Play p)
        {
            yield return p.ToMenu();
            yield return p.Open(2, "Options");
            yield return p.Until(() => p.Settled, 500, "the options");
            GraphicsDeviceManager shown = p.Field<GraphicsDeviceManager>("graphics");
            yield return p.Move(Play.A);
            // The graphics manager is read once, and A on the first entry must have switched its
            // preferred size to 1280×720.
            Assert.Equal((1280, 720), (shown.PreferredBackBufferWidth, shown.PreferredBackBufferHeight));
            yield return p.Move(Play.Right);
            yield return p.Move(Play.A);
            yield return p.Move(Play.Right);
            // bgmVolume and MediaPlayer.Volume are checked together, so a change to the setting
            // must reach the player on the same step.
            Assert.Equal((1, 0.8f, 0.8f), (p.Field<byte>("optionsSelect"), p.Field<float>("bgmVolume"), MediaPlayer.Volume));
            yield return p.Move(Play.Left);
            // One Left lowers both values by 0.2.
            Assert.Equal((0.6f, 0.6f), (p.Field<float>("bgmVolume"), MediaPlayer.Volume));
            yield return p.Move(Play.B);
            yield return p.Move(Play.Left);
            yield return p.Move(Play.Down);
            yield return p.Move(Play.A);
            yield return p.Move(Play.Left);
            // The moves after B end on entry 2, whose value is sfxVolume, lowered to 0.6 by one
            // Left.
            Assert.Equal((2, 0.6f), (p.Field<byte>("optionsSelect"), p.Field<float>("sfxVolume")));
            yield return p.Move(Play.B);
            yield return p.BackToTheMenu();
        }

        [Fact]
        public void CreditsRunToTheirEndAndBSkipsThemFromTheMenu()
        {
            Play.Run(Credits);
        }

        static IEnumerable Credits(Play p)
        {
            yield return p.ToMenu();
            yield return p.Open(3, "Credits");
            // Left alone, the credits run through to the title with creditPhase at 3.
            yield return p.Until(() => p.Screen == "Title", 3000, "the end of the credits");
            Assert.Equal(3, p.Field<byte>("creditPhase"));
            yield return p.Until(() => p.Phase == "Menu" && p.Field<bool>("textToggle_A"), 1000, "the menu");
            // The menu comes back with the Credits entry, index 3, still selected.
            Assert.Equal(3, p.Field<byte>("titleSelect"));
            yield return p.Press(Play.A);
            // textY_A at 0 marks the credits starting from their top.
            yield return p.Until(() => p.Screen == "Credits" && p.Field<int>("textY_A") == 0, 1000, "the credits");
            yield return p.BackToTheMenu(600);
            // Skipping with B resets creditPhase to 0.
            Assert.Equal(0, p.Field<byte>("creditPhase"));
            // B on the very update that the first caption's fade-in comes to full alpha.
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Screen == "Credits" && p.Field<int>("textY_A") == 0, 1000, "the credits");
            // These four fields put the credits at that moment directly, and B must still lead
            // back to the menu.
            p.Set("creditPhase", 0); p.Set("creditToggle", false); p.Set("flameToggle", false); p.Set("flameAlpha", 250);
            yield return p.BackToTheMenu(600);
        }

        [Fact]
        public void ExtrasTurnTheirPagesBothWaysWrappingAndBReturns()
        {
            Play.Run(Extras);
        }

        static IEnumerable Extras(Play p)
        {
            yield return p.ToMenu();
            yield return p.Open(4, "Extras");
            // Left from page 0 wraps to 6 and Right from 6 back to 0, so the pages run from 0 to
            // 6.
            foreach ((int button, int page) in new[] { (Play.Left, 6), (Play.Right, 0), (Play.Right, 1) })
            {
                // A press is made only while page reads "None", and the page number is checked
                // once it reads "None" again.
                yield return p.Until(() => p.Field<string>("page") == "None", 500, "the page");
                yield return p.Press(button);
                yield return p.Until(() => p.Field<string>("page") == "None", 500, "the turned page");
                Assert.Equal(page, p.Field<byte>("extras_Page"));
            }
            yield return p.BackToTheMenu();
        }
    }
}
