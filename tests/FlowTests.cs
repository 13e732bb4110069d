/*
 * Drives whole play-throughs of the game, from the title to a result. Each fact hands Play.Run a
 * static script, which runs in a fresh game process and is stepped one frame at a time, yielding
 * nested steps such as ToGame or Press. Scripts reach screens by pad presses and by setting God's
 * private fields, then assert on those fields and on the save file. Runs given the same save
 * folder share one storage device, so a later run can read what an earlier one saved.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using Invasion_One;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace Saucer.Tests
{
    public class FlowTests
    {
        /// <summary>
        /// Shared tail of the runs that save: High Scores ignores the pad until Settled, so B is
        /// pressed only once its flame has come and gone.
        /// </summary>
        static IEnumerable ScoresToTitle(Play p)
        {
            yield return p.Until(() => p.Settled, 300, "the table to settle");
            yield return p.BackToTheMenu(300);
        }

        [Fact]
        public void PauseResumesAndQuitsToTheTitle()
        {
            Play.Run(PauseAndQuit);
        }

        static IEnumerable PauseAndQuit(Play p)
        {
            yield return p.ToGame();
            // Start toggles the pause; the third press below leaves the game paused for the quit
            // steps.
            yield return p.Press(Play.Start);
            Assert.True(p.Field<bool>("paused"));
            yield return p.Press(Play.Start);
            Assert.False(p.Field<bool>("paused"));
            yield return p.Press(Play.Start);
            // While paused, B opens the quit confirmation and a second B cancels it without
            // unpausing.
            yield return p.Press(Play.B);
            Assert.True(p.Field<bool>("confirmation"));
            yield return p.Press(Play.B);
            Assert.False(p.Field<bool>("confirmation"));
            Assert.True(p.Field<bool>("paused"));
            // B reopens the confirmation and A accepts it, which must return to the title with the
            // pause cleared.
            yield return p.Press(Play.B);
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Screen == "Title", 400, "the title");
            Assert.Equal("Title", p.Phase);
            Assert.False(p.Field<bool>("paused"));
        }

        [Fact]
        public void GameOverRanksTheScoreSavesItAndAFreshStartLoadsIt()
        {
            // Both runs use this folder, so the second, fresh process reads the file the first one
            // saved.
            string saves = Directory.CreateTempSubdirectory("saucer-tests-").FullName;
            Play.Run(GameOver, saves);
            Play.Run(LoadSavedScores, saves);
        }

        static IEnumerable GameOver(Play p)
        {
            yield return p.ToGame();
            // A zero hull ends the game, and the 90 set as the total is the score that gets
            // ranked.
            p.Set("total_Percent", 90);
            p.Set("hull", 0);
            yield return p.Until(() => p.Screen == "Storage_Saving", 800, "the save screen");
            Assert.Equal(Environment.UserName, p.Field<string>("name_1st"));
            Assert.Equal(90, p.Field<int>("score_1st"));
            Assert.Equal("Stormcrow", p.Field<string>("name_2nd"));
            Assert.Equal(87, p.Field<int>("score_2nd"));
            Assert.Equal(23, p.Field<int>("score_9th"));
            yield return p.Saved();
            yield return ScoresToTitle(p);
        }

        static IEnumerable LoadSavedScores(Play p)
        {
            yield return p.ToDisplay();
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Phase == "Loaded", 2000, "the Loaded notice");
            Assert.Equal(Environment.UserName, p.Field<string>("name_1st"));
            Assert.Equal(90, p.Field<int>("score_1st"));
            Assert.Equal(23, p.Field<int>("score_9th"));
        }

        [Fact]
        public void UnreachableStorageShowsNotConnectedAndBGoesOn()
        {
            // The device's folder would lie under a plain file, so it can never be made.
            string file = Path.GetTempFileName();
            Play.Run(NotConnected, Path.Combine(file, "data"));
            // A save file that cannot be read, and one that cannot be written over.
            string saves = Directory.CreateTempSubdirectory("saucer-tests-").FullName;
            Directory.CreateDirectory(Path.Combine(saves, "Saucer", "Invasion One"));
            File.WriteAllText(Path.Combine(saves, "Saucer", "Invasion One", "IOSave.sav"), "<?xml version=\"1.0\"?><Data><name_1st>Pil");
            Play.Run(NotConnected, saves);
            saves = Directory.CreateTempSubdirectory("saucer-tests-").FullName;
            Directory.CreateDirectory(Path.Combine(saves, "Saucer", "Invasion One", "IOSave.sav"));
            // File.Exists is false for a folder, so loading at start-up finds no file, and only
            // the save after game over fails.
            Play.Run(SaveFails, saves);
        }

        static IEnumerable SaveFails(Play p)
        {
            yield return p.ToGame();
            p.Set("hull", 0);
            yield return p.Until(() => p.Screen == "Storage_Saving", 800, "the save screen");
            yield return p.Until(() => p.Field<bool>("notConnected"), 1000, "the Not Connected notice");
            // B gives up the save and still moves on to High Scores.
            yield return p.Press(Play.B);
            yield return p.Until(() => p.Screen == "HighScores", 1000, "the high scores");
        }

        static IEnumerable NotConnected(Play p)
        {
            yield return p.ToDisplay();
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Field<bool>("notConnected"), 2000, "the Not Connected notice");
            // A retries the device and must fail again; B then gives up and goes on to the menu.
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Field<bool>("notConnected"), 100, "the retry's Not Connected notice");
            yield return p.Press(Play.B);
            yield return p.Until(() => p.Phase == "Menu", 1000, "the menu");
            // Nothing was loaded, so the default table, topped by 87, stays.
            Assert.Equal(87, p.Field<int>("score_1st"));
        }

        [Fact]
        public void JumpOutOfTheLastLevelWinsThroughEndingCreditsAndSaving()
        {
            Play.Run(Win);
        }

        static IEnumerable Win(Play p)
        {
            Guide.IsTrialMode = false;
            yield return p.ToGame();
            p.Set("gameLevel", 3);
            // level_Percent still holds level 1's target of 50 from LevelBuilder. The script
            // expects that meeting it lets both sticks together start the jump, which out of level
            // 3 leads to the ending.
            p.Set("damage_Percent", p.Field<int>("level_Percent"));
            p.Set("total_Percent", 61);
            yield return p.Press(Play.LeftStick, Play.RightStick);
            yield return p.Until(() => p.Screen == "Ending", 1000, "the ending");
            yield return p.Until(() => p.Screen == "Credits", 5000, "the credits");
            yield return p.Until(() => p.Screen == "Storage_Saving", 10000, "the save screen");
            yield return p.Saved();
            // 61 beats the default 4th place (52) but not the 3rd (63).
            Assert.Equal("4th", p.Field<string>("newScore"));
            // Reading the file itself checks the table as written, not just God's fields.
            God.Data saved;
            using (FileStream file = File.OpenRead(Play.SaveFile))
                saved = (God.Data)new XmlSerializer(typeof(God.Data)).Deserialize(file);
            Assert.Equal(Environment.UserName, saved.name_4th);
            Assert.Equal(61, saved.score_4th);
            Assert.Equal(63, saved.score_3rd);
            Assert.Equal(52, saved.score_5th);
            yield return ScoresToTitle(p);
        }
    }
}
