/*
 * Tests that the start menu's settings are saved to and loaded from an XML file under
 * GameDriver.StorageRoot. Every test begins and ends with that file deleted, and some first write
 * their own valid or unparseable file. Each test then drives a GameDriver with pad presses to the
 * Options volume screens. Results are checked by deserializing the file with XmlSerializer, by the
 * digit sprites of the last drawn frame, and by the game's output and Guide visibility.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace PlayBlockSelect.Tests
{
    /// <summary>The start menu's settings file, save0001.sav, read and written through the storage stand-in.</summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// readSaveFile, writeSaveFile and every assertion use this one path, so it must match
        /// where the game itself writes its settings.
        /// </summary>
        static readonly string saveFile = Path.Combine(GameDriver.StorageRoot, "PlayBlockSelect", "save0001.sav");

        // Each test starts, and leaves, without a settings file, so no other test loads one.
        public SettingsTests() => deleteSaveFile();

        /// <summary>
        /// xUnit calls Dispose after each test even when an assertion fails, so a file saved by one
        /// test never reaches the next.
        /// </summary>
        public void Dispose() => deleteSaveFile();

        static void deleteSaveFile()
        {
            // File.Delete throws when the folder is missing, as it is before anything has been
            // saved, so the existence check comes first.
            if (File.Exists(saveFile))
            {
                File.Delete(saveFile);
            }
        }

        static void writeSaveFile(Action<Stream> write)
        {
            // File.Create fails if the folder does not exist yet, so the folder is created first.
            Directory.CreateDirectory(Path.GetDirectoryName(saveFile));
            // File.Create empties any existing file, and the stream is disposed before returning
            // so the game can open the file afterwards.
            using (FileStream stream = File.Create(saveFile))
            {
                write(stream);
            }
        }

        static StartMenuData readSaveFile()
        {
            using (FileStream stream = File.OpenRead(saveFile))
            {
                // Called with no file present, this throws instead of returning defaults, so a
                // save that never happened fails the test.
                return (StartMenuData)new XmlSerializer(typeof(StartMenuData)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Bytes that are not XML, so the game's settings load fails and takes its error path.
        /// </summary>
        static void writeDamagedSaveFile() => writeSaveFile(stream => stream.Write("this is not xml"u8));

        /// <summary>Startup → Options → the volume screen on the given Options row (3 SFX, 4 Music).</summary>
        static void openVolumeScreen(GameDriver game, int optionsRow)
        {
            // One Down and A open Options, then the loop presses Down optionsRow − 2 times, once
            // for SFX (3) and twice for Music (4), before A opens that screen.
            game.Press("Down 83");
            game.Press("A");
            for (int row = 2; row < optionsRow; row++)
            {
                game.Press("Down 83");
            }
            game.Press("A");
        }

        /// <summary>The source rectangles of the digit sprites (depth 0.13) of the last frame, in order.</summary>
        static string[] digitsShown()
        {
            // The first "(x,y,w,h)" group of each digit line is taken in draw order, so it can be
            // compared item by item with digitSprites.
            return SpriteBatch.LastFrame.Where(line => line.EndsWith(" depth 0.13")).Select(line => Regex.Match(line, @"\(\d+,\d+,\d+,\d+\)").Value).ToArray();
        }

        static string[] digitSprites(GameDriver game, string number)
        {
            // One clip per character, so "30" gives the StartMenu clips named "3" and "0".
            return number.Select(digit => game.Clip("StartMenu", digit.ToString())).ToArray();
        }

        [Fact]
        public void AStepLeftOnTheSfxScreenThenAWritesTheNewVolumeToTheSaveFile()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                openVolumeScreen(game, 3);
                // Left changes the volume without writing the file; only the A below saves it.
                game.Press("Left 83");
                Assert.False(File.Exists(saveFile));

                game.Press("A");

                StartMenuData saved = readSaveFile();
                // One Left step from full SFX volume leaves 0.9, compared to three decimals, and
                // music stays at 1.0.
                Assert.Equal(0.9, saved.sfxVolume, 3);
                Assert.Equal(1.0, saved.musicVolume, 3);
            }
        }

        [Fact]
        public void ASaveFileIsLoadedAtTheStartMenuAndItsMusicVolumeIsShown()
        {
            // Music and its held copy are both 0.3, so the Music screen shows 30, the volume times
            // 100.
            writeSaveFile(stream => new XmlSerializer(typeof(StartMenuData)).Serialize(stream, new StartMenuData { musicVolume = 0.3f, holdMusicVolume = 0.3f }));
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                openVolumeScreen(game, 4);

                Assert.Equal(digitSprites(game, "30"), digitsShown());
                // No message box shows the file loaded without the error path.
                Assert.DoesNotContain("message box:", game.Output);
            }
        }

        [Fact]
        public void ADamagedSaveFileShowsTheLoadingErrorAndTheDefaultSettingsAreUsed()
        {
            writeDamagedSaveFile();
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                // Loading happens as the menu comes up, so the test waits for the Guide box rather
                // than a fixed number of ticks.
                game.TickUntil(() => Guide.IsVisible);
                Assert.Contains("message box: Loading Settings Error", game.Output);

                // A closes the box, after which the settings in use must match a fresh
                // StartMenuData: the same three volumes and empty score and unlockable lists.
                game.Press("A");

                Assert.False(Guide.IsVisible);
                StartMenuData defaults = new StartMenuData();
                StartMenuData used = game.Data.myStartMenuData;
                Assert.Equal(new[] { defaults.sfxVolume, defaults.musicVolume, defaults.holdMusicVolume }, new[] { used.sfxVolume, used.musicVolume, used.holdMusicVolume });
                Assert.Empty(used.highScores);
                Assert.Empty(used.unlockables);
            }
        }

        [Fact]
        public void AfterADamagedSaveFileTheNextSaveReplacesIt()
        {
            // Fault: the stream on the damaged file was left open, so the save failed with
            // "Storage Device Removed" and saves were turned off.
            writeDamagedSaveFile();
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                game.TickUntil(() => Guide.IsVisible);
                // A closes the loading error, then one Left on the Music screen lowers music to
                // 0.9 and A saves.
                game.Press("A");
                openVolumeScreen(game, 4);
                game.Press("Left 83");
                game.Press("A");
                // Extra ticks let any save error reach the output or reopen the Guide before the
                // checks.
                game.Tick(30);

                // The save must succeed: no Storage Device Removed message, no Guide, and a file
                // that now parses with music and held music both at 0.9.
                Assert.DoesNotContain("Storage Device Removed", game.Output);
                Assert.False(Guide.IsVisible);
                StartMenuData saved = readSaveFile();
                Assert.Equal(0.9, saved.musicVolume, 3);
                Assert.Equal(0.9, saved.holdMusicVolume, 3);
            }
        }
    }
}
