/*
 * Exercises the title menu from ToMenu: up and down selection wrapping over entries 0 to 4,
 * quitting with B only outside the trial, and X's purchase path for profiles allowed and not
 * allowed to buy. Each scenario is a yielded step sequence run by Play.Run.
 */
using System.Collections;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace Saucer.Tests
{
    public class MenuTests
    {
        [Fact]
        public void UpAndDownWrapOverTheFiveEntriesAndAOpensPlay()
        {
            Play.Run(Menu);
        }

        static IEnumerable Menu(Play p)
        {
            yield return p.ToMenu();
            // Up from entry 0 wraps to 4 and Down from 4 wraps to 0, after which plain steps
            // follow.
            foreach ((int button, int entry) in new[] { (Play.Up, 4), (Play.Down, 0), (Play.Down, 1), (Play.Up, 0) })
            {
                yield return p.Move(button);
                Assert.Equal(entry, p.Field<byte>("titleSelect"));
            }
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Screen == "Intro", 1000, "the intro");
        }

        [Fact]
        public void BInTheFullVersionAsksToQuitBCancelsAndAEndsTheProgram()
        {
            Play.Run(Quit);
        }

        static IEnumerable Quit(Play p)
        {
            yield return p.ToMenu();
            // This first B comes in trial mode, where it must not ask to quit.
            yield return p.Press(Play.B);
            Assert.False(p.Field<bool>("confirmation"), "B asked to quit in the trial");
            Guide.IsTrialMode = false;
            yield return p.Press(Play.B);
            Assert.True(p.Field<bool>("confirmation"), "no quit confirmation");
            yield return p.Press(Play.B);
            Assert.False(p.Field<bool>("confirmation"), "B did not cancel");
            // After the cancel, B asks again, and holding A must make the program exit within the
            // limit of 100.
            yield return p.Press(Play.B);
            p.Hold(Play.A, true);
            yield return p.ExpectExit(100);
        }

        [Fact]
        public void XInTheTrialOpensTheMarketplaceOrTellsAProfileNotAllowedToBuy()
        {
            Play.Run(Purchase);
        }

        static IEnumerable Purchase(Play p)
        {
            yield return p.ToMenu();
            yield return p.Press(Play.X);
            Assert.True(Guide.IsTrialMode);
            Assert.False(p.Field<bool>("failedPurchase"), "a profile allowed to buy was refused");
            // Taking purchase privileges away from the profile on PlayerIndex.One turns the next X
            // into the failed-purchase notice.
            Gamer.SignedInGamers[PlayerIndex.One].Privileges.AllowPurchaseContent = false;
            yield return p.Press(Play.X);
            Assert.True(p.Field<bool>("failedPurchase"), "no failed-purchase notice");
            yield return p.Press(Play.A);
            Assert.False(p.Field<bool>("failedPurchase"), "A did not dismiss the notice");
        }
    }
}
