/*
 * Checks how Config loads and saves sai2SManager.ini: first-run defaults, the delayed save,
 * migration of older versions, and how stored matches and themes are merged with the built-in
 * ones. Each test works in its own TestFolder, so the settings file starts either absent or as the
 * test wrote it.
 */
using Newtonsoft.Json.Linq;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace sai2SManager {
	public class SettingsTests {
		/// <summary>
		/// A user theme whose only element maps ID 9 to colour 9. No built-in match has ID 9, so it
		/// shows whether stored elements are kept.
		/// </summary>
		private static readonly string StoredTheme = "{\"Author\":\"Me\",\"Name\":\"Mine\",\"Version\":\"4.2\",\"Elements\":{\"9\":9}}";

		/// <summary>
		/// Returns the settings as Load rewrote them. WaitForSave waits for text different from
		/// what was written, so this helper times out if Load leaves the file as it was.
		/// </summary>
		private static JObject LoadFrom(TestFolder folder, string settings) {
			File.WriteAllText(Config.DirSai2SIni, settings);
			Config.Load();
			return folder.WaitForSave(settings);
		}

		[Fact]
		public void FirstRunSavesDefaultsAboutASecondLater() {
			using (var folder = new TestFolder()) {
				Config.Load();
				// Load does not write right away; the defaults only appear after the save delay.
				Assert.False(File.Exists(Config.DirSai2SIni));

				var settings = folder.WaitForSave();
				Assert.Equal("4.2", (string)settings["Version"]);
				Assert.Equal("Lanlelia_Dark Mode", (string)settings["SelectedTheme"]);
				Assert.Equal(Config.DefaultGroups().Select(g => g.Description), settings["Groups"].Select(g => (string)g["Description"]));
				Assert.Equal(new[] { "Dark Mode", "Dark Mode [Rose]" }, settings["Themes"].Select(t => (string)t["Name"]));
				foreach (var theme in new[] { "Lanlelia_Dark Mode", "Lanlelia_Dark Mode [Rose]" }) {
					Assert.True(Directory.Exists(Path.Combine(Config.DirResourcePath, theme, "24bit")));
					Assert.True(Directory.Exists(Path.Combine(Config.DirResourcePath, theme, "32bit")));
				}
			}
		}

		[Fact]
		public void SavingIsDebounced() {
			using (var folder = new TestFolder()) {
				// Two saves 600 ms apart, with the file still missing 600 ms after the second. The
				// second call must have put off the first save's write past the 1200 ms point.
				Config.Save();
				Thread.Sleep(600);
				Config.Save();
				Thread.Sleep(600);
				Assert.False(File.Exists(Config.DirSai2SIni));
				folder.WaitForSave();

				// A settings file held open by another program is reported, and the program goes on.
				MemoryManager.StatusMessage = "";
				// FileShare.None blocks the write. The save fails in the background and only sets
				// the status message, within 10 seconds, without throwing here.
				using (new FileStream(Config.DirSai2SIni, FileMode.Open, FileAccess.Read, FileShare.None)) {
					Config.Save();
					Assert.True(SpinWait.SpinUntil(() => MemoryManager.StatusMessage != "", 10000));
				}
				Assert.Contains("Save Settings Failed", MemoryManager.StatusMessage);
			}
		}

		[Fact]
		public void OldVersionsAreMigrated() {
			using (var folder = new TestFolder()) {
				// From version 1.0 the selected theme falls back to the default, and the stored
				// user theme is dropped.
				var reset = LoadFrom(folder, "{\"Version\":\"1.0\",\"SelectedTheme\":\"Me_Mine\",\"Themes\":[" + StoredTheme + "]}");
				Assert.Equal("Lanlelia_Dark Mode", (string)reset["SelectedTheme"]);
				Assert.DoesNotContain("Mine", reset["Themes"].Select(t => (string)t["Name"]));

				// From version 3.0 the user theme is kept, but the groups are rebuilt from the
				// defaults. The stored FF0000 is lost, Text (Normal) is back to B0B0B0, and the
				// number of matches equals the built-in count.
				var regrouped = LoadFrom(folder, "{\"Version\":\"3.0\",\"SelectedTheme\":\"Me_Mine\",\"Themes\":[" + StoredTheme + "],\"Groups\":[{\"Description\":\"Text\",\"Matches\":[{\"ID\":1,\"CustomRGB\":\"FF0000\"}]}]}");
				Assert.Equal("4.2", (string)regrouped["Version"]);
				Assert.Equal("Mine", (string)regrouped["Themes"].Single()["Name"]);
				Assert.Equal(Config.DefaultGroups().SelectMany(g => g.Matches).Count(), regrouped["Groups"].SelectMany(g => g["Matches"]).Count());
				Assert.Equal("B0B0B0", (string)regrouped["Groups"][0]["Matches"][0]["CustomRGB"]);

				// From version 4.1 a '#' in the selected theme name becomes '_'.
				var renamed = LoadFrom(folder, "{\"Version\":\"4.1\",\"SelectedTheme\":\"Me#Mine\",\"Themes\":[" + StoredTheme + "]}");
				Assert.Equal("4.2", (string)renamed["Version"]);
				Assert.Equal("Me_Mine", (string)renamed["SelectedTheme"]);
			}
		}

		[Fact]
		public void StoredMatchKeepsOnlyItsCustomColour() {
			using (var folder = new TestFolder()) {
				// Nothing here asks for a save: the refreshed groups stay in memory.
				File.WriteAllText(Config.DirSai2SIni, "{\"Version\":\"4.2\",\"Themes\":[" + StoredTheme + "],\"Groups\":[{\"Description\":\"Icons\",\"Matches\":[{\"ID\":5,\"Name\":\"Old\",\"PatternID\":0,\"DefaultRGB\":\"000000\",\"CustomRGB\":\"#12 34 56\"},{\"ID\":77,\"Name\":\"Unknown\",\"CustomRGB\":\"#FFFFFF\"}]},{\"Description\":\"Gone\",\"Matches\":[{\"ID\":1,\"CustomRGB\":\"#FFFFFF\"}]}]}");
				Config.Load();

				// Groups keep their stored order and descriptions, including one the defaults
				// don't have.
				Assert.Equal(new[] { "Icons", "Gone" }, Config.Groups.Select(g => g.Description));
				var match = Config.Groups[0].Matches[0];
				// '#' and spaces are removed to give "123456", and the bytes are reversed to 56 34
				// 12 for the B, G, R order.
				Assert.Equal("123456", match.CustomRGB);
				Assert.Equal(new byte[] { 0x56, 0x34, 0x12 }, match.CustomBytes);
				// Name, PatternID and default colour are taken from built-in match 5, not from the
				// stored values.
				Assert.Equal("Button Icons", match.Name);
				Assert.Equal(10, match.PatternID);
				Assert.Equal("709090", match.DefaultRGB);
				Assert.Equal(new byte[] { 0x90, 0x90, 0x70 }, match.DefaultBytes);
				// Matches with no built-in counterpart keep their custom colour as stored, '#'
				// included.
				Assert.Equal("#FFFFFF", Config.Groups[0].Matches[1].CustomRGB);
				Assert.Equal("#FFFFFF", Config.Groups[1].Matches.Single().CustomRGB);
			}
		}

		[Fact]
		public void ThemeWithBlankVersionGetsDefaultThemeVersionAndElements() {
			using (var folder = new TestFolder()) {
				// The first theme's version is only a space, so it counts as blank.
				var settings = LoadFrom(folder, "{\"Version\":\"4.2\",\"Themes\":[{\"Author\":\"Me\",\"Name\":\"Blank\",\"Version\":\" \",\"Elements\":{\"9\":9}}," + StoredTheme + "]}");

				Assert.Equal("4.2", (string)settings["Themes"][0]["Version"]);
				// A blank-version theme gets version 4.2 and elements rebuilt from DefaultGroups,
				// mapping each match ID to its ThemeID: 1→1, 2→2, 3→45, 4→46, 5→47.
				Assert.Equal(new JObject { ["1"] = 1, ["2"] = 2, ["3"] = 45, ["4"] = 46, ["5"] = 47 }, settings["Themes"][0]["Elements"]);
				// The theme with a real version keeps its own 9→9 element.
				Assert.Equal(9, Config.Themes[1].Elements[9]);
			}
		}
	}
}
