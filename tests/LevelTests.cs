/*
 * Plays level scenarios as step sequences that Play.Run drives, asserting on game fields read by
 * name between the yielded steps. The bombing scenario lines the saucer up over building tiles and
 * fires until damage shows as a percentage. It then checks how that percentage is derived and
 * forces an enemy spawn. The car scenario shows that the two halves point at each other through
 * trigger. The jump scenarios share Jump, which unlocks only at the level's damage target: the
 * trial path goes through the Break screen back to the title, and the full version moves on to
 * levels 2 and 3.
 */
using System;
using System.Collections;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Invasion_One;
using Xunit;

namespace Saucer.Tests
{
    public class LevelTests
    {
        [Fact]
        public void FiringAtABuildingDestroysItAndScores()
        {
            Play.Run(FireAtBuildings);
        }

        static IEnumerable FireAtBuildings(Play p)
        {
            // Once ToGame has finished, the asserts fix the starting state: level 1, not paused,
            // civilians present and no damage yet.
            yield return p.ToGame();
            Assert.Equal(1, p.Field<byte>("gameLevel"));
            Assert.False(p.Field<bool>("paused"));
            // Tiles from this array are then followed directly, through their alive flag and
            // position, while the loop runs.
            Level[] level = p.Field<Level[]>("level");
            Assert.NotEmpty(p.Field<Civilian[]>("civilians"));
            Assert.Equal(0, p.Field<int>("damage_Percent"));

            // Pick the Bolt; fly over the nearest standing building tile and fire straight down
            // until it falls, until the destruction shows as a percentage.
            yield return p.Press(Play.A);
            Assert.Equal("Bolt", p.Field<string>("weapon"));
            // The right stick stays at full deflection for the whole loop, so every trigger pull
            // below fires in the same direction.
            p.Axis(Play.RightY, 32767);
            while (p.Field<int>("damage_Percent") == 0)
            {
                // The muzzle sits 64 right of the saucer and a tile's centre 16 right of its
                // position: a saucer at X 200 gives muzzle 264, which lines up with a tile at 248.
                float muzzle = p.Field<Vector2>("saucerXY").X + 64;
                // Only standing, destructible tiles named "None" count, and the one whose centre
                // is nearest the muzzle wins; First throws if none are left.
                Level target = level.Where(t => t.alive && t.destructible && t.name == "None").OrderBy(t => Math.Abs(t.position.X + 16 - muzzle)).First();
                // A target centre to the right of the muzzle means holding Right, otherwise Left.
                int way = target.position.X + 16 > muzzle ? Play.Right : Play.Left;
                p.Hold(way, true);
                // The direction stays held until the gap is at most 2, and is released only after
                // that.
                yield return p.Until(() => Math.Abs(target.position.X + 16 - p.Field<Vector2>("saucerXY").X - 64) <= 2, 2000, "the saucer over a building");
                p.Hold(way, false);
                // Fire is held until the tile's alive flag drops and is released after each fall,
                // so the saucer fires only while it is lined up.
                p.Axis(Play.TriggerRight, 32767);
                yield return p.Until(() => !target.alive, 600, "the building tile's fall");
                p.Axis(Play.TriggerRight, 0);
            }
            // The percentage uses integer division: 30 damage against 400 health gives 3000 / 400
            // = 7.
            Assert.Equal(p.Field<int>("level_Damage") * 100 / p.Field<int>("level_Health"), p.Field<int>("damage_Percent"));
            // On level 1 no earlier damage exists, so the total must equal this level's damage.
            Assert.Equal(p.Field<int>("level_Damage"), p.Field<int>("total_Damage"));
            // Each spawn roll passes with the damage percentage as its chance: make it sure.
            p.Set("damage_Percent", 100);
            // An enemy of any of the three kinds satisfies the wait.
            yield return p.Until(() => p.Field<Helicopter[]>("helicopters").Any(e => e.alive) || p.Field<Soldier[]>("soldiers").Any(e => e.alive) || p.Field<Tank[]>("tanks").Any(e => e.alive), 400, "an enemy");
        }

        [Fact]
        public void DestroyingOneHalfOfACarWrecksAndScoresBoth()
        {
            Play.Run(WreckACar);
        }

        static IEnumerable WreckACar(Play p)
        {
            yield return p.ToGame();
            Level[] level = p.Field<Level[]>("level");
            // The front half is the first tile named "Car … 1/2", and its trigger holds the index
            // of the other half.
            Level front = level.First(t => t.name.StartsWith("Car ") && t.name.EndsWith(" 1/2"));
            Level back = level[front.trigger];
            // The link must hold both ways, so the back half's trigger leads back to the same
            // front object.
            Assert.Same(front, level[back.trigger]);
            // Over the car's front half, firing straight down.
            p.Set("saucerXY", new Vector2(front.position.X + 16 - 64, 128));
            p.Axis(Play.RightY, 32767);
            p.Axis(Play.TriggerRight, 32767);
            yield return p.Until(() => !front.alive, 600, "the car's fall");
            Assert.False(back.alive);
            // Level damage adds both halves' full health, so the back half scores without being
            // shot.
            Assert.Equal(front.maxHealth + back.maxHealth, p.Field<int>("level_Damage"));
        }

        [Fact]
        public void JumpInTrialLeadsToTheBreakAndBackToTheTitle()
        {
            Play.Run(JumpToTheBreak);
        }

        [Fact]
        public void JumpInTheFullVersionBuildsTheNextLevels()
        {
            Play.Run(JumpThroughLevels);
        }

        /// <summary>
        /// These shared jump steps are yielded as a nested sequence, and arrival names the screen
        /// the jump must reach.
        /// </summary>
        static IEnumerable Jump(Play p, string arrival)
        {
            // A click of both sticks does nothing short of the level's target.
            p.Hold(Play.LeftStick, true); p.Hold(Play.RightStick, true);
            yield return p.Wait(2);
            Assert.False(p.Field<bool>("levelJump"));
            // Damage is raised to exactly level_Percent while both sticks stay held, so reaching
            // the target at equality is enough for the jump.
            p.Set("damage_Percent", p.Field<int>("level_Percent"));
            yield return p.Wait(2);
            p.Hold(Play.LeftStick, false); p.Hold(Play.RightStick, false);
            Assert.True(p.Field<bool>("levelJump"));
            // Callers pass "Break" from the trial and "Game" from the full version.
            yield return p.Until(() => p.Screen == arrival, 1000, arrival);
        }

        static IEnumerable JumpToTheBreak(Play p)
        {
            yield return p.ToGame();
            yield return Jump(p, "Break");
            // As the wait's label says, buffering reaching 1 marks the purchase prompt.
            yield return p.Until(() => p.Field<byte>("buffering") == 1, 400, "the purchase prompt");
            // In the trial with a profile allowed to buy, X leaves trial mode set and shows no
            // failed-purchase notice.
            yield return p.Press(Play.X);
            Assert.True(Guide.IsTrialMode);
            Assert.False(p.Field<bool>("failedPurchase"));
            // B asks for confirmation, and A then accepts it and leads to the title.
            yield return p.Press(Play.B);
            Assert.True(p.Field<bool>("confirmation"));
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Screen == "Title", 200, "the title");
            // The menu counts as ready only in the Menu phase, with textToggle_A on and no
            // transition running; after that, Down must land on entry 1.
            yield return p.Until(() => p.Phase == "Menu" && p.Field<bool>("textToggle_A") && !p.Field<bool>("transition"), 1000, "the menu");
            yield return p.Press(Play.Down);
            Assert.Equal(1, p.Field<byte>("titleSelect"));
        }

        static IEnumerable JumpThroughLevels(Play p)
        {
            // The full version is set before play starts, so the jump leads on to the next level
            // instead of the Break screen.
            Guide.IsTrialMode = false;
            yield return p.ToGame();
            // Each level's health is added in turn, for example 400 + 500 + 600 = 1500, and
            // total_Health must equal that sum after level 3.
            int health = p.Field<int>("level_Health");
            for (int next = 2; next <= 3; next++)
            {
                yield return Jump(p, "Game");
                yield return p.Until(() => p.Field<byte>("gameLevel") == next, 1000, "level " + next);
                // Each new level starts again with no damage and the jump flag cleared.
                Assert.Equal(0, p.Field<int>("damage_Percent"));
                Assert.False(p.Field<bool>("levelJump"));
                health += p.Field<int>("level_Health");
                // The next jump waits until the saucer has landed back at Y 128.
                yield return p.Until(() => p.Field<Vector2>("saucerXY").Y == 128, 600, "the saucer's landing");
            }
            Assert.Equal(p.Field<int>("total_Health"), health);
        }
    }
}
