/*
 * Exports a theme with its bitmaps to a compressed .sai2STheme file and imports it into another
 * program folder. It also checks how plain, path-escaping and unreadable theme files are handled,
 * using BoxCloser to record each result box.
 */
using Newtonsoft.Json.Linq;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace sai2SManager {
	public class SharedThemeTests {
		public SharedThemeTests() {
			// xUnit builds a new instance per test, so the Memory tables are loaded before each
			// one.
			Memory.Load();
		}

		/// <summary>
		/// Copies the file into DirPath, where LoadSharedThemes looks, and gives it a window to own
		/// its message boxes. File.Copy does not overwrite, so a leftover file of the same name
		/// would make this throw.
		/// </summary>
		private static bool Import(string file) {
			File.Copy(file, Path.Combine(Config.DirPath, Path.GetFileName(file)));
			using (var window = new MainForm()) return Config.LoadSharedThemes(window);
		}

		[Fact]
		public void SharedThemeIsExportedAndImported() {
			using (var source = new TestFolder()) {
				var theme = new Theme() { Author = "Me", Name = "Shared", Version = "4.2" };
				var folder = ResourceManager.CreateThemeResourceDirectory("Me_Shared");
				File.WriteAllBytes(Path.Combine(folder, "24bit", "ColourWheel_100.bmp"), new byte[] { 1, 2, 3 });
				File.WriteAllBytes(Path.Combine(folder, "32bit", "303.bmp"), new byte[] { 4, 5 });
				// Two bitmaps have names that match Memory resources; Unknown.bmp matches none.
				File.WriteAllBytes(Path.Combine(folder, "24bit", "Unknown.bmp"), new byte[] { 6 });

				Assert.True(Config.SaveSharedTheme(theme));
				var shared = Path.Combine(Config.DirThemePath, "Me_Shared.sai2STheme");
				Assert.Contains(shared, MemoryManager.StatusMessage);
				// The shared file is compressed, and decompressing it gives UTF-8 JSON.
				var json = JObject.Parse(Encoding.UTF8.GetString(ResourceManager.Decompress(File.ReadAllBytes(shared))));
				// Only the two known bitmaps are exported. ColourWheel_100 becomes ID 25 at 24
				// bits, "303.bmp" becomes ID 303 at 32 bits, and Unknown.bmp is left out.
				Assert.Equal(new[] { "25:24", "303:32" }, json["Resources"].Select(r => r["ID"] + ":" + r["BitDepth"]).OrderBy(r => r));

				// Exporting with no theme returns false and only sets a status message.
				Assert.False(Config.SaveSharedTheme(null));
				Assert.Contains("You must first select a theme", MemoryManager.StatusMessage);

				using (var target = new TestFolder())
				using (var closer = new BoxCloser()) {
					Config.Load();
					// Catches the first save after Load, so the import's own save can be told
					// apart from it.
					var before = target.WaitForSave();

					Assert.True(Import(shared));
					Assert.Contains("[New] Me_Shared (+2 Resources)", closer.Boxes.Last());
					// After a successful import, the copied file is gone from DirPath. This is
					// also why the second Import's File.Copy works.
					Assert.False(File.Exists(target.File("Me_Shared.sai2STheme")));
					var imported = Path.Combine(Config.DirResourcePath, "Me_Shared");
					Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(imported, "24bit", "ColourWheel_100.bmp")));
					// Resource 303 is written under its name from the resource table, not under
					// "303.bmp".
					Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(imported, "32bit", "PanelSeekbarCheckboxComboboxTextbox_Disabled_100-125.bmp")));
					var settings = target.WaitForSave(before.ToString());
					Assert.Contains("Shared", settings["Themes"].Select(t => (string)t["Name"]));

					// Importing the same author and name again reports Updated and does not add a
					// second theme.
					Assert.True(Import(shared));
					Assert.Contains("[Updated] Me_Shared (+2 Resources)", closer.Boxes.Last());
					Assert.Single(Config.Themes, t => t.Name == "Shared");
					target.WaitForSave();
				}
			}
		}

		[Fact]
		public void PlainUnsafeAndBrokenThemeFiles() {
			using (var source = new TestFolder())
			using (var target = new TestFolder())
			using (var closer = new BoxCloser()) {
				Config.Load();
				var before = target.WaitForSave();

				// Plain, uncompressed JSON is accepted as well. Data holds the bitmap bytes as
				// base64 text.
				File.WriteAllText(source.File("plain.sai2STheme"), "{\"Author\":\"Me\",\"Name\":\"Plain\",\"Version\":\"4.2\",\"Resources\":[{\"ID\":25,\"BitDepth\":24,\"Data\":\"AQID\"}]}");
				Assert.True(Import(source.File("plain.sai2STheme")));
				Assert.Contains("[New] Me_Plain (+1 Resources)", closer.Boxes.Last());
				target.WaitForSave(before.ToString());

				// An author of "../.." would point outside the resources folder. The import
				// returns false, removes the copied file, adds no theme and makes no folder
				// anywhere under the target.
				File.WriteAllText(source.File("unsafe.sai2STheme"), "{\"Author\":\"../..\",\"Name\":\"Escaped\",\"Version\":\"4.2\",\"Resources\":[{\"ID\":25,\"BitDepth\":24,\"Data\":\"AQID\"}]}");
				Assert.False(Import(source.File("unsafe.sai2STheme")));
				Assert.False(File.Exists(target.File("unsafe.sai2STheme")));
				Assert.DoesNotContain(Config.Themes, t => t.Name == "Escaped");
				Assert.Empty(Directory.GetDirectories(target.Path, "*Escaped", SearchOption.AllDirectories));

				File.WriteAllText(source.File("broken.sai2STheme"), "not a theme");
				// Text that is not a theme returns false and shows an error box.
				Assert.False(Import(source.File("broken.sai2STheme")));
				Assert.StartsWith("sai2SManager - Error:", closer.Boxes.Last());
				// Only the plain file's box and the error box opened; the rejected path-escaping
				// file showed none.
				Assert.Equal(2, closer.Boxes.Count);
			}
		}
	}
}
