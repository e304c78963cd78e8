using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace sai2SManager {
	public static partial class Config {
		public static Options Options = new Options();
		/// <summary>
		/// The folder the program runs from, where its settings, resources and shared theme files are.
		/// </summary>
		public static string DirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		public static string DirSai2 { get => Path.Combine(DirPath, "sai2.exe"); }
		public static string DirSai2SIni { get => Path.Combine(DirPath, "sai2SManager.ini"); }
		public static string DirResourcePath { get => Path.Combine(DirPath, "resources"); }
		/// <summary>
		/// Where shared theme files are written; not DirPath, where they would be imported at the next start.
		/// </summary>
		public static string DirThemePath { get => Path.Combine(DirPath, "themes"); }

		/// <summary>
		/// The built-in groups. Each pattern holds its colour in the three bytes after its first
		/// byte, in B, G, R order.
		/// </summary>
		public static List<Group> DefaultGroups() {
			return new List<Group>() {
				new Group() {
					Description = "Text",
					Matches = new List<Match>() {
						DefaultMatch(1, 1, 18, "Text (Normal)", "B0B0B0"),
						DefaultMatch(2, 2, 19, "Text (Hovered)", "B0B0B0"),
					}
				},
				new Group() {
					Description = "Icons",
					Matches = new List<Match>() {
						DefaultMatch(3, 45, 20, "Tool Icons", "B0B0B0"),
						DefaultMatch(4, 46, 21, "Layer Icons", "B0B0B0"),
						DefaultMatch(5, 47, 10, "Button Icons", "709090"),
					}
				},
			};
		}

		private static Match DefaultMatch(int id, int themeID, int patternID, string name, string rgb) {
			return new Match() {
				ID = id,
				ThemeID = themeID,
				PatternID = patternID,
				Name = name,
				DefaultRGB = rgb,
				CustomRGB = rgb,
				SigOffset = 1,
				Length = 3,
				DefaultBytes = MemoryManager.StringToBytes(rgb, true),
				CustomBytes = MemoryManager.StringToBytes(rgb, true)
			};
		}
	}
}
