using System.Collections.Generic;
using System.Drawing;

namespace sai2SManager {
	/// <summary>
	/// The settings object written to sai2SManager.ini. A new Options holds the defaults.
	/// </summary>
	public class Options {
		public string Version { get; set; } = Config._Version;
		public bool GenerateBinary { get; set; }
		public string SelectedTheme { get; set; } = Config.DefaultThemeAuthor + "_" + Config.DefaultThemeName;
		public bool ApplyFontListFix { get; set; }
		public List<Color> SavedColors { get; set; } = new List<Color>();
		public List<Theme> Themes { get; set; } = new List<Theme>();
		public List<Group> Groups { get; set; } = new List<Group>();
	}
}
