/*
 * Covers the title: the display-shape choice, which must leave 1280×720 and the title song
 * playing, and the score table. One run starts with an XML-serialized God.Data save in a fresh
 * temporary folder and shows its entries. A second run without that folder keeps the built-in
 * defaults.
 */
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Invasion_One;
using Xunit;

namespace Saucer.Tests
{
    public class TitleTests
    {
        /// <summary>
        /// These suffixes complete the God.Data field names name_… and score_… for the nine table
        /// places.
        /// </summary>
        static readonly string[] Ranks = { "1st", "2nd", "3rd", "4th", "5th", "6th", "7th", "8th", "9th" };

        [Fact]
        public void UpAndDownToggleTheDisplayShapeAndAConfirmsIntoTheLogoWithTheTitleSong()
        {
            Play.Run(DisplayShape);
        }

        static IEnumerable DisplayShape(Play p)
        {
            yield return p.ToDisplay();
            GraphicsDeviceManager shown = p.Field<GraphicsDeviceManager>("graphics");
            yield return p.Move(Play.Down);
            // Down selects entry 1, which is 1280×720, and Up returns to entry 0, which is
            // 1024×768.
            Assert.Equal((1, 1280, 720), (p.Field<byte>("aspectSelect"), shown.PreferredBackBufferWidth, shown.PreferredBackBufferHeight));
            yield return p.Move(Play.Up);
            Assert.Equal((0, 1024, 768), (p.Field<byte>("aspectSelect"), shown.PreferredBackBufferWidth, shown.PreferredBackBufferHeight));
            // Up from entry 0 wraps to entry 1, so A confirms 1280×720.
            yield return p.Move(Play.Up);
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Phase == "Logo", 1000, "the Logo phase");
            Assert.Equal((1280, 720), (shown.PreferredBackBufferWidth, shown.PreferredBackBufferHeight));
            // The active song must be the very Song object held in bgmTitleTheme.
            Assert.Same(p.Field<Song>("bgmTitleTheme"), MediaPlayer.Queue.ActiveSong);
        }

        [Fact]
        public void ASavedTableIsLoadedAndNoSaveKeepsTheDefaults()
        {
            // Each test run gets its own temporary folder, and the save sits at Saucer/Invasion
            // One/IOSave.sav under it.
            string saves = Directory.CreateTempSubdirectory("saucer-tests-").FullName;
            string file = Path.Combine(saves, "Saucer", "Invasion One", "IOSave.sav");
            object saved = new God.Data();
            for (int i = 0; i < 9; i++)
            {
                typeof(God.Data).GetField("name_" + Ranks[i]).SetValue(saved, "Pilot " + i);
                // Names run from Pilot 0 to Pilot 8 and scores from 250 down to 242, stored as
                // bytes.
                typeof(God.Data).GetField("score_" + Ranks[i]).SetValue(saved, (byte)(250 - i));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (Stream stream = File.Create(file)) new XmlSerializer(typeof(God.Data)).Serialize(stream, saved);
            // Only the Loaded run is given the folder, so the Defaults run starts with no save.
            Play.Run(Loaded, saves);
            Play.Run(Defaults);
        }

        static IEnumerable Loaded(Play p)
        {
            yield return p.ToDisplay();
            yield return p.Press(Play.A);
            // The Loaded notice counts as shown once messageAlpha reaches its full value of 255.
            yield return p.Until(() => p.Phase == "Loaded" && p.Field<byte>("messageAlpha") == 255, 2000, "the Loaded notice");
            for (int i = 0; i < 9; i++)
                Assert.Equal(("Pilot " + i, 250 - i), (p.Field<string>("name_" + Ranks[i]), p.Field<int>("score_" + Ranks[i])));
            yield return p.Press(Play.A);
            yield return p.Until(() => p.Phase == "Menu", 1000, "the menu");
        }

        static IEnumerable Defaults(Play p)
        {
            yield return p.ToMenu();
            // Only the first and ninth places are compared against the defaults.
            Assert.Equal(("Stormcrow", 87, "Stormcrow", 15), (p.Field<string>("name_1st"), p.Field<int>("score_1st"), p.Field<string>("name_9th"), p.Field<int>("score_9th")));
        }
    }
}
