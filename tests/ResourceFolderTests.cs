/*
 * Takes a theme's resource folder through create, rename, rename of a missing folder, and removal
 * inside a fresh program folder.
 */
using System.IO;
using Xunit;

namespace sai2SManager {
	public class ResourceFolderTests {
		[Fact]
		public void FoldersAreRenamedRemovedAndFound() {
			using (new TestFolder()) {
				var folder = ResourceManager.CreateThemeResourceDirectory("Me_Old");
				// The folder that was just made already has a 24bit subfolder, because the file is
				// written straight into it.
				File.WriteAllBytes(Path.Combine(folder, "24bit", "ColourWheel_100.bmp"), new byte[] { 1 });
				Assert.True(ResourceManager.ThemeResourceDirectoryExists("Me_Old"));

				ResourceManager.UpdateThemeResourceDirectory("Me_Old", "Me_New");
				Assert.False(ResourceManager.ThemeResourceDirectoryExists("Me_Old"));
				Assert.True(File.Exists(Path.Combine(Config.DirResourcePath, "Me_New", "24bit", "ColourWheel_100.bmp")));

				// Renaming a folder that does not exist creates the new one, with its 32bit
				// subfolder, instead of failing.
				ResourceManager.UpdateThemeResourceDirectory("Me_Missing", "Me_Created");
				Assert.True(Directory.Exists(Path.Combine(Config.DirResourcePath, "Me_Created", "32bit")));

				ResourceManager.RemoveThemeResourceDirectory("Me_New");
				Assert.False(ResourceManager.ThemeResourceDirectoryExists("Me_New"));
			}
		}
	}
}
