/*
 * Runs Program.Main from start to finish. BoxCloser closes the main window once it is the only
 * form left, so Application.Run returns and the test can check what was saved.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace sai2SManager {
	public class StartTests {
		[Fact]
		public void MainLoadsTablesOpensWindowAndLoadsSettings() {
			using (var folder = new TestFolder())
			using (var closer = new BoxCloser(closeMainWindow: true)) {
				// Without arguments, Main loads the Memory tables, opens the window, and the
				// window's Load writes the default themes and their resource folders with no
				// message box.
				Program.Main(new string[0]);

				Assert.NotEmpty(Memory.Resources);
				Assert.Empty(closer.Boxes);
				var settings = folder.WaitForSave();
				Assert.Equal(new[] { "Dark Mode", "Dark Mode [Rose]" }, settings["Themes"].Select(t => (string)t["Name"]));
				Assert.True(Directory.Exists(Path.Combine(Config.DirResourcePath, "Lanlelia_Dark Mode", "32bit")));
			}
		}

		[Fact]
		public void LaunchingWithThemeFileImportsIt() {
			using (var source = new TestFolder())
			using (var folder = new TestFolder())
			using (var closer = new BoxCloser(closeMainWindow: true)) {
				var themeFile = source.File("Me_Launched.sai2STheme");
				File.WriteAllText(themeFile, "{\"Author\":\"Me\",\"Name\":\"Launched\",\"Version\":\"4.2\"}");

				// Main finds no other window to message, so it copies the file into DirPath and
				// starts the window. The window's Load imports the file and removes the copy.
				Program.Main(new[] { themeFile });

				Assert.Contains("[New] Me_Launched", Assert.Single(closer.Boxes));
				var settings = folder.WaitForSave();
				Assert.Contains("Launched", settings["Themes"].Select(t => (string)t["Name"]));
				Assert.False(File.Exists(folder.File("Me_Launched.sai2STheme")));
			}
		}
	}
}
