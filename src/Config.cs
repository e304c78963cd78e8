/*
 * Keeps the program's settings in the Options object, reading them from the JSON file at
 * DirSai2SIni and writing them back. Load starts from defaults and replaces them with the stored
 * file. It then merges stored groups with the built-in definitions, adds the two built-in themes
 * when none exist, and imports any theme files left in the program directory. Changes are written
 * back through Save, which batches calls on a timer and writes the file on a thread-pool thread.
 * The static properties below all forward to the current Options object, so they read whatever
 * Load last assigned. GetSai2Version and its helpers find the SAI2 version either from the copy
 * embedded in this assembly or from the installed executable.
 */
using Newtonsoft.Json;
using Pri;
using Pri.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace sai2SManager {
	/// <summary>
	/// Stores resources for the entire program.
	/// </summary>
	public static partial class Config {
		[JsonIgnore]
		public const string DefaultThemeAuthor = "Lanlelia";
		[JsonIgnore]
		public const string DefaultThemeName = "Dark Mode";
		/// <summary>
		/// Settings-format version; Load writes it into the stored settings whenever the file
		/// carries a different one, and runs the migration steps then.
		/// </summary>
		[JsonIgnore]
		public const string _Version = "4.2";
		/// <summary>
		/// Built once per process by the first Load; ValidateThemeElements copies its Version and
		/// Elements into any theme whose Version is blank.
		/// </summary>
		[JsonIgnore]
		public static Theme DefaultTheme;
		/// <summary>
		/// Null when no save is pending; Save creates it and its own callback disposes it and sets
		/// it back to null.
		/// </summary>
		private static System.Threading.Timer ConfigTimer;
		private static readonly object ConfigTimerLock = new object();
		[JsonIgnore]
		public static SAI2Version SAI2Version { get { return GetSai2Version(); } }
		/// <summary>
		/// These forwarders go through Options, so values read before Load replaces Options belong
		/// to the old object.
		/// </summary>
		public static string Version { get => Options.Version; set => Options.Version = value; }
		public static bool GenerateBinary { get => Options.GenerateBinary; set => Options.GenerateBinary = value; }
		public static string SelectedTheme { get => Options.SelectedTheme; set => Options.SelectedTheme = value; }
		public static bool ApplyFontListFix { get => Options.ApplyFontListFix; set => Options.ApplyFontListFix = value; }
		public static List<Color> SavedColors { get => Options.SavedColors; set => Options.SavedColors = value; }
		public static List<Theme> Themes { get => Options.Themes; set => Options.Themes = value; }
		public static List<Group> Groups { get => Options.Groups; set => Options.Groups = value; }
		/// <summary>
		/// Reads the ProductVersion string either from the embedded resource whose name ends in
		/// "sai2.exe" (when GenerateBinary is set) or from the file at DirSai2. The embedded copy
		/// is written to a temp file because FileVersionInfo reads from a path, and the result is
		/// cached in ResourceManager.SAI2ResourceVersion, so extraction only happens while that
		/// cache is empty.
		/// </summary>
		public static SAI2Version GetSai2Version() {
			var FileVersion = "";
			if (GenerateBinary) {
				if (ResourceManager.SAI2ResourceVersion == "") {
					var tempFile = Path.GetTempFileName();
					var resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
					// Single throws unless exactly one resource name ends with "sai2.exe".
					using (var resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resources.Single(str => str.EndsWith("sai2.exe")))) {
						// The inner using closes the temp file before GetVersionInfo reads it.
						using (var file = new FileStream(tempFile, FileMode.Create)) resource.CopyTo(file);
						ResourceManager.SAI2ResourceVersion = FileVersionInfo.GetVersionInfo(tempFile).ProductVersion;
					}
					// GetTempFileName created a real empty file, so it is removed once the version
					// has been read.
					File.Delete(tempFile);
				}
				FileVersion = ResourceManager.SAI2ResourceVersion;
			}
			else {
				FileVersion = FileVersionInfo.GetVersionInfo(Config.DirSai2).ProductVersion;
			}

			// Matching is by substring, so "Preview.2022.12.01" selects v2022_12_01; any string
			// containing neither date, including unknown versions, falls through to v2023_07_11.
			if (FileVersion.Contains("2020.04.10")) {
				return SAI2Version.v2020_04_10;
			}

			if (FileVersion.Contains("2022.12.01")) {
				return SAI2Version.v2022_12_01;
			}

			return SAI2Version.v2023_07_11;
		}

		/// <summary>
		/// Turns an enum member into display text, e.g. v2022_12_01 becomes "v2022.12.01".
		/// </summary>
		public static string GetSai2VersionText(SAI2Version v) {
			return Enum.GetName(typeof(SAI2Version), v).Replace("_", ".");
		}

		/// <summary>
		/// Builds an enum-style name from the file's ProductVersion: "Preview.2023.07.11" loses
		/// "Preview." to give "2023.07.11", and becomes "v2023_07_11". With fromBackup the file
		/// DirSai2 + ".bak" is read instead.
		/// </summary>
		public static string GetSai2VersionText(bool fromBackup = false) {
			var FileVersion = FileVersionInfo.GetVersionInfo(fromBackup ? Config.DirSai2 + ".bak" : Config.DirSai2).ProductVersion;
			return "v" + FileVersion.Replace("Preview.", "").Replace(".", "_");
		}

		/// <summary>
		/// Accepts "2022_12_01" or "v2022_12_01": a "v" is prefixed only when none appears
		/// anywhere, so the string can match a member name. An empty argument means the installed
		/// (or backup) file's version is checked. Matching is case-sensitive.
		/// </summary>
		public static bool IsSai2VersionSupported(string v = "", bool fromBackup = false) {
			if (v == "") v = GetSai2VersionText(fromBackup);
			if (!v.Contains("v")) v = "v" + v;
			return Enum.TryParse(v, out SAI2Version _);
		}

		/// <summary>
		/// Gives "v2020.04.10 v2022.12.01 v2023.07.11", one space between each.
		/// </summary>
		public static string GetSai2SupportedVersions() {
			return GetSai2VersionText(SAI2Version.v2020_04_10) + " " + GetSai2VersionText(SAI2Version.v2022_12_01) + " " + GetSai2VersionText(SAI2Version.v2023_07_11);
		}

		public static string GetSai2DefaultVersion() {
			return GetSai2VersionText(SAI2Version.v2023_07_11);
		}

		/// <summary>
		/// Order matters: defaults, then the file, then migration, group merge, theme defaults and
		/// validation, and finally shared-theme import or a save. With a sender, which
		/// LoadSharedThemes casts to PriForm, shared themes are imported. Without one, the file is
		/// saved only if something was changed or filled in.
		/// </summary>
		public static void Load(IWin32Window sender = null) {
			bool updateSaveFile = false;
			//Load Options: Defaults / File / Runtime
			Options = new Options(); // Set Defaults
			// DefaultThemeConst reads Groups, so Groups is briefly set to the built-in groups and
			// then emptied. That leaves the later Groups.Count check to decide whether defaults
			// are stored.
			if (DefaultTheme == null) {
				// load original default theme (pulled from core code), call at runtime so it account for themes added/modified during runtime
				Groups = DefaultGroups();
				DefaultTheme = DefaultThemeConst(); // default Theme has the settings from this programs default themes generated at runtime
				Groups = new List<Group>();
			}
			if (File.Exists(Config.DirSai2SIni)) {
				var strOptions = File.ReadAllText(Config.DirSai2SIni);
				// Replace makes lists from the file take the place of the default lists rather
				// than being appended to them; TypeNameHandling.Auto honours $type names in the
				// file.
				var jsonOptions = new JsonSerializerSettings() { ObjectCreationHandling = ObjectCreationHandling.Replace, TypeNameHandling = TypeNameHandling.Auto };
				// An empty file or the literal "null" deserializes to null, which falls back to
				// defaults.
				Options = JsonConvert.DeserializeObject<Options>(strOptions, jsonOptions) ?? new Options(); // Read file
				// Settings from 1.0 and 2.0 are dropped entirely; 3.0 keeps everything except
				// groups, which the Count check below then rebuilds from defaults.
				if (Options.Version == "1.0" || Options.Version == "2.0") {
					Options = new Options(); // reset options
				} else if (Options.Version == "3.0") {
					Groups = new List<Group>(); // clear groups from options
				}
				// Check version and apply custom updates if necessary (situational)
				if (Version != _Version) // Update Code (if Version isn't updated)
				{
					// Any version change rewrites "#" to "_" in the selected theme name, e.g.
					// "Lanlelia#Dark Mode" becomes "Lanlelia_Dark Mode", and forces a save.
					Version = _Version;
					SelectedTheme = SelectedTheme.Replace("#", "_");
					updateSaveFile = true;
				}
			}
			// Empty after the steps above on first run, after a 1.0/2.0/3.0 reset, or when the
			// file stored none.
			if (Groups.Count == 0) {
				// This is useful for first-time users
				Groups = DefaultGroups();
				updateSaveFile = true;
			}
			else {
				// Update Code (if Groups do not match)
				var cDefaultGroups = DefaultGroups();
				// Stored matches keep only the user's CustomRGB, with "#" and spaces stripped.
				// Everything else is refreshed from the built-in definition with the same ID, and
				// CustomBytes is rebuilt from CustomRGB. Matches with no matching ID, and groups
				// with no matching Description, are left as they are.
				foreach (var cGroup in Groups) {
					var cDefaultGroup = cDefaultGroups.Find(x => x.Description == cGroup.Description);
					foreach (var cMatch in cGroup.Matches) {
						var cDefaultMatch = cDefaultGroup?.Matches.Find(x => x.ID == cMatch.ID);
						if (cDefaultMatch != null) {
							cMatch.PatternID = cDefaultMatch.PatternID;
							cMatch.ResourceIDS = cDefaultMatch.ResourceIDS;
							cMatch.Name = cDefaultMatch.Name;
							cMatch.DefaultRGB = cDefaultMatch.DefaultRGB;
							cMatch.CustomRGB = cMatch.CustomRGB.Replace("#", "").Replace(" ", "");
							cMatch.PatchedRGB = cDefaultMatch.PatchedRGB;
							cMatch.SigOffset = cDefaultMatch.SigOffset;
							cMatch.Offset = cDefaultMatch.Offset;
							cMatch.Length = cDefaultMatch.Length;
							cMatch.Step = cDefaultMatch.Step;
							cMatch.ReplaceMode = cDefaultMatch.ReplaceMode;
							cMatch.LPad = cDefaultMatch.LPad;
							cMatch.RPad = cDefaultMatch.RPad;
							cMatch.DefaultBytes = cDefaultMatch.DefaultBytes;
							// Rebuilt from the normalised CustomRGB, so a stored "#AB CD EF"
							// becomes "ABCDEF" before conversion.
							cMatch.CustomBytes = MemoryManager.StringToBytes(cMatch.CustomRGB, true);
						}
					}
				}
			}
			// Empty themes get both built-in themes; these use Groups as settled just above, so
			// this step must stay after the group handling.
			if (Themes.Count == 0) {
				// Override starting themes to design data
				Themes = DefaultThemes();
				updateSaveFile = true;
			}
			else {
				// Validate Values
				if (ValidateThemeElements()) updateSaveFile = true;
			}
			// Load Shared Themes
			if (sender != null) {
				// LoadSharedThemes saves on its own when it imported anything, so this path saves
				// only when nothing was imported. It does so even if updateSaveFile is false.
				if (!LoadSharedThemes(sender)) {
					Save();
				}
			}
			else {
				// Without a window, nothing is imported and the file is only written when Load
				// changed something.
				if (updateSaveFile) Save();
			}
		}

		public static void Save() {
			// Debounces saving. Every call pushes the timer's single due time to 1000 ms from now,
			// so a burst of Save calls within a second writes the file once, about a second after
			// the last call. The lock keeps the callback from clearing the timer between the null
			// check and Change.
			lock (ConfigTimerLock) {
				if (ConfigTimer == null) {
					// This constructor leaves the timer idle, with infinite due time and period,
					// until Change below schedules it.
					ConfigTimer = new System.Threading.Timer((state) => {
						lock (ConfigTimerLock) {
							// Cleared under the lock so the next Save starts a new timer. _Save
							// runs outside the lock, so a Save made during a write schedules
							// another write instead of waiting.
							ConfigTimer.Dispose();
							ConfigTimer = null;
						}
						_Save();
					});
				}
				// Infinite period makes this a one-shot timer that fires once at the latest due
				// time.
				ConfigTimer.Change(1000, Timeout.Infinite);
			}
		}

		private static void _Save() {
			// Overwrites the whole settings file with the current Options. Only the debounce timer
			// in Save calls this, so it runs on a thread-pool thread and not the UI thread, where an
			// exception would end the program: a failure is reported through StatusMessage.
			try {
				// The file is replaced in full with indented JSON of the current Options.
				File.WriteAllText(Config.DirSai2SIni, JsonConvert.SerializeObject(Options, Formatting.Indented));
			}
			catch (Exception ex) {
				MemoryManager.StatusMessage = "\nSave Settings Failed:\n" + ex.Message;
			}
		}

		/// <summary>
		/// Returns true if any theme had a blank Version. This holds even when DefaultTheme is null
		/// and nothing was changed, so callers still save.
		/// </summary>
		public static bool ValidateThemeElements() {
						bool saveFileUpdated = false;
			foreach (var theme in Themes) {
                // Update version information then update theme data
                // Check .Version is not empty, None, or Null
                if (string.IsNullOrWhiteSpace(theme.Version)) { //make sure this is not null or empty
									saveFileUpdated = true; //mark update, which will cause save file to update
                    if (DefaultTheme != null) { //reset to default theme if current theme reports to be null
                        theme.Version = DefaultTheme.Version;
                        theme.Elements = DefaultTheme.Elements;
                    }
                }
            }
			return saveFileUpdated;
		}

		/// <summary>
		/// Scans only the top level of DirPath for *.sai2STheme files. It imports each one, writes
		/// its bitmaps under the theme's resource folder, and adds the theme or replaces the one
		/// with the same Author and Name. Every file found is deleted afterwards, whether it
		/// imported, was rejected or came back null. Returns true if at least one theme was
		/// accepted; sender must be a PriForm because its Theme styles the message box.
		/// </summary>
		public static bool LoadSharedThemes(IWin32Window sender) {
			var themesShared = false;
			try {
				var directory = new DirectoryInfo(Config.DirPath);
				var sharedThemes = directory.GetFiles("*.sai2STheme", SearchOption.TopDirectoryOnly);
				var strAdded = "";
				foreach (var sharedThemeFile in sharedThemes) {
					var sharedTheme = ResourceManager.ImportTheme(sharedThemeFile.FullName);
					// The resource folder name Author_Name must resolve strictly inside
					// DirResourcePath. For example, Author "a" with Name "x\..\..\y" resolves to a
					// sibling of DirResourcePath and the theme is skipped.
					if (sharedTheme != null && IsInsideDirectory(Config.DirResourcePath, Path.Combine(Config.DirResourcePath, sharedTheme.Author + "_" + sharedTheme.Name))) {
						themesShared = true;
						// Unpack Resources
						ResourceManager.CreateThemeResourceDirectory(sharedTheme.Author + "_" + sharedTheme.Name);
						var addedResources = 0;
						if (sharedTheme.Resources != null) {
							foreach (var themeResource in sharedTheme.Resources) {
								// Each resource goes to a subfolder named by bit depth, e.g.
								// BitDepth 32 gives "32bit".
								var directoryPath = Path.Combine(Path.Combine(Config.DirResourcePath, sharedTheme.Author + "_" + sharedTheme.Name), string.Format("{0}bit", themeResource.BitDepth));
								// Only IDs found in Memory.Resources are written, under that
								// entry's Name plus ".bmp"; unknown IDs are skipped and not
								// counted.
								var resource = Memory.Resources.Find(x => x.ID == themeResource.ID);
								if (resource != null) {
									File.WriteAllBytes(Path.Combine(directoryPath, resource.Name + ".bmp"), themeResource.Data);
									addedResources++;
								}
							}
							// Emptied after writing, so the theme object stored in Themes holds no
							// bitmap data.
							sharedTheme.Resources.Clear();
						}

						// Add Theme
						var oldTheme = Themes.Find(x => x.Author == sharedTheme.Author && x.Name == sharedTheme.Name);
						if (oldTheme == null) {
							Themes.Add(sharedTheme);
							strAdded += "\n[New] " + sharedTheme.Author + "_" + sharedTheme.Name + (addedResources > 0 ? string.Format(" (+{0} Resources)", addedResources) : "");
						}
						else {
							Themes[Themes.IndexOf(oldTheme)] = sharedTheme;
							strAdded += "\n[Updated] " + sharedTheme.Author + "_" + sharedTheme.Name + (addedResources > 0 ? string.Format(" (+{0} Resources)", addedResources) : "");
						}
					}
					// Deleted on every path through the loop body, so a rejected file is not
					// retried on the next Load.
					sharedThemeFile.Delete();
				}
				if (themesShared) {
					// Fills in Version and Elements for imported themes that arrived with a blank
					// Version, before they are saved.
					ValidateThemeElements();
					Save();
					PriMessageBox.Show(sender, "Themes have been added/updated!" + strAdded, "sai2SManager", MessageBoxButtons.OK, ((PriForm)sender).Theme, 160);
				}
			}
			catch (Exception ex) {
				// Themes imported before the failure have had their files deleted, so they are
				// saved here too.
				if (themesShared) Save();
				PriMessageBox.Show(sender, "\nError while adding themes\n" + ex.Message, "sai2SManager - Error", MessageBoxButtons.OK, ((PriForm)sender).Theme, 160);
			}
			return themesShared;
		}

		/// <summary>
		/// Both paths are made absolute and given exactly one trailing separator, so base "C:\Res"
		/// does not match "C:\Resources\x": "C:\Res\" is not a prefix of "C:\Resources\x\". The
		/// strict length check means the base directory itself returns false. An empty base means
		/// the current directory, and comparison ignores case.
		/// </summary>
		private static bool IsInsideDirectory(string baseDir, string path) {
			var separators = new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
			var root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir).TrimEnd(separators) + Path.DirectorySeparatorChar;
			var full = Path.GetFullPath(path).TrimEnd(separators) + Path.DirectorySeparatorChar;
			return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Writes the theme to DirThemePath as Author_Name.sai2STheme, bundling bitmaps from its
		/// resource folder when that folder exists. Outcomes are reported through StatusMessage; it
		/// returns false for a null theme or any exception. The passed theme's Resources list is
		/// replaced as a side effect.
		/// </summary>
		public static bool SaveSharedTheme(Theme theme) {
			try {
				if (theme == null) {
					MemoryManager.StatusMessage = "\nYou must first select a theme on the Themes tab that you would like to share.";
					return false;
				}
				Directory.CreateDirectory(Config.DirThemePath);
				var filePath = Path.Combine(Config.DirThemePath, theme.Author + "_" + theme.Name + ".sai2STheme");
				// Reset first, so a theme with no resource folder exports an empty list rather
				// than whatever it held before.
				theme.Resources = new List<ThemeResource>();
				if (ResourceManager.ThemeResourceDirectoryExists(theme.Author + "_" + theme.Name)) {
					theme.Resources = ResourceManager.GetListOfThemeResources(theme.Author + "_" + theme.Name);
				}
				ResourceManager.ExportTheme(theme, filePath);
				MemoryManager.StatusMessage = "\nTheme file generated at:\n" + filePath + "\nYou can now distribute this and other people can install it by launching it in sai2SManager.";
				return true;
			}
			catch (Exception ex) {
				MemoryManager.StatusMessage = "\nShare Theme Failed:\n" + ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Creates Default theme based on matches and groups patterns
		/// </summary>
		/// <returns></returns>
		private static Theme DefaultThemeConst() {
			var elements = new Dictionary<int?, int>();
			foreach (var group in Groups) {
				foreach (var match in group.Matches) {
					if (match.ID.HasValue) {
						elements.Add(match.ID, match.ThemeID);
					}
				}
			}
			return new Theme() {
				Author = DefaultThemeAuthor,
				Name = DefaultThemeName,
				Version = Version,
				Elements = elements,
				Colors = new List<ThemeColor>() {
					new ThemeColor(true, 1, "Text (Normal)","BABABA"),
					new ThemeColor(true, 2, "Text (Hovered)","BABABA"),
					new ThemeColor(true, 3, "Text (Inactive)","9A9A9A"),
					new ThemeColor(true, 4, "Text (Disabled)","111111"),
					new ThemeColor(true, 5, "Text (Header)","BABABA"),
					new ThemeColor(true, 6, "Text (Title)","BABABA"),
					new ThemeColor(true, 7, "Text (Highlight)","EEEEEE"),
					new ThemeColor(true, 8, "Text (Button Normal)","BABABA"),
					new ThemeColor(true, 9, "Text (Button Hovered)","BABABA"),
					new ThemeColor(true, 10, "Text (Button Disabled)","BABABA"),
					new ThemeColor(true, 11, "Text (Icon Button Primary)","BABABA"),
					new ThemeColor(true, 12, "Text (Icon Button Secondary)","B2B2B2"),
					new ThemeColor(true, 13, "Text (System Button)","B2B2B2"),
					new ThemeColor(true, 14, "Text (Selected Background)","222222"),
					new ThemeColor(true, 15, "Accent A (Menu/Inactive Canvas Title)","4E4E4E"),
					new ThemeColor(true, 16, "Accent A (Menu/Inactive Canvas Title Hovered)","677187"),
					new ThemeColor(true, 17, "Accent B (Toggle Controls/Trackbar)","5E677B"),
					new ThemeColor(true, 18, "Accent B (Toggle Controls/Trackbar Hovered)","677187"),
					new ThemeColor(true, 19, "Accent C (Keybinds)","5E677B"),
					new ThemeColor(true, 20, "Accent C (Keybinds Hovered)","677187"),
					new ThemeColor(true, 21, "Accent D (Tabs/Tools/Menu Items)","5E677B"),
					new ThemeColor(true, 22, "Accent D (Tabs/Tools/Menu Items Hovered)","677187"),
					new ThemeColor(true, 23, "Accent E (Brushes/List Items)","5E677B"),
					new ThemeColor(true, 24, "Accent E (Brushes/List Items Hovered)","677187"),
					new ThemeColor(true, 25, "Accent F (Bar Controls)","5E677B"),
					new ThemeColor(true, 26, "Accent F (Bar Controls Hovered)","677187"),
					new ThemeColor(true, 27, "Accent G (Layer Buttons Selected)","5E677B"),
					new ThemeColor(true, 28, "Accent G (Layer Button Hovered)","677187"),
					new ThemeColor(true, 29, "Accent H (Layer)","5E677B"),
					new ThemeColor(true, 30, "Accent H (Layer Hovered)","677187"),

					new ThemeColor(true, 31, "Background (Window)","383838"),
					new ThemeColor(true, 32, "Background (Window Active)","3F3F3F"),
					new ThemeColor(true, 33, "Background (Window Inactive)","474747"),
					new ThemeColor(true, 34, "Background (Window Disabled)","353535"),
					new ThemeColor(true, 35, "Background (Canvas)","2D2D2D"),
					new ThemeColor(true, 36, "Background (Canvas Inactive)","4E4E4E"),
					new ThemeColor(true, 37, "Background (Button)","5A5A5A"),
					new ThemeColor(true, 38, "Background (Button Hovered)","6A6A6A"),
					new ThemeColor(true, 39, "Background (Textbox)","585858"),
					new ThemeColor(true, 40, "Background (Textbox Read Only)","585858"),
					new ThemeColor(true, 41, "Background (Textbox Disabled)","3C3C3C"),
					new ThemeColor(true, 42, "Border","222222"),
					new ThemeColor(true, 43, "Separator","222222"),
					new ThemeColor(true, 44, "Layer Options","EE0040"),
					new ThemeColor(true, 45, "Tool Icons","969696"),
					new ThemeColor(true, 46, "Layer Icons","969696"),
					new ThemeColor(true, 47, "Button Icons","8297C7"),
					new ThemeColor(true, 48, "Mouse Cursor", "EEEEEE"),

					new ThemeColor(true, 111, "DebugA","FF0000"),
					new ThemeColor(true, 112, "DebugB","00FF00"),
					new ThemeColor(true, 113, "DebugC","0000FF"),
					new ThemeColor(true, 114, "DebugD","FFFF00"),
					new ThemeColor(true, 115, "DebugE","00FFFF"),
					new ThemeColor(true, 116, "DebugF","FFFFFF"),
					new ThemeColor(true, 117, "DebugG","000000"),
				},
			};
		}

		/// <summary>
		/// Default Theme Data ONLY, do not use to update sai2SManager.ini. These are the default built-in themes.
		/// </summary>
		/// <returns></returns>
		private static List<Theme> DefaultThemes() {
			var theme = new Theme();
			theme.Author = Config.DefaultThemeAuthor;
			theme.Name = Config.DefaultThemeName;
			theme.Version = Version;
			foreach (var group in Groups) {
				foreach (var match in group.Matches) {
					if (match.ID.HasValue) {
						theme.Elements.Add(match.ID, match.ThemeID);
					}
				}
			}
			theme.Colors = new List<ThemeColor>() {
				new ThemeColor(true, 1, "Text (Normal)","BABABA"),
				new ThemeColor(true, 2, "Text (Hovered)","BABABA"),
				new ThemeColor(true, 3, "Text (Inactive)","9A9A9A"),
				new ThemeColor(true, 4, "Text (Disabled)","111111"),
				new ThemeColor(true, 5, "Text (Header)","BABABA"),
				new ThemeColor(true, 6, "Text (Title)","BABABA"),
				new ThemeColor(true, 7, "Text (Highlight)","EEEEEE"),
				new ThemeColor(true, 8, "Text (Button Normal)","BABABA"),
				new ThemeColor(true, 9, "Text (Button Hovered)","BABABA"),
				new ThemeColor(true, 10, "Text (Button Disabled)","BABABA"),
				new ThemeColor(true, 11, "Text (Icon Button Primary)","BABABA"),
				new ThemeColor(true, 12, "Text (Icon Button Secondary)","B2B2B2"),
				new ThemeColor(true, 13, "Text (System Button)","B2B2B2"),
				new ThemeColor(true, 14, "Text (Selected Background)","222222"),
				new ThemeColor(true, 15, "Accent A (Menu/Inactive Canvas Title)","4E4E4E"),
				new ThemeColor(true, 16, "Accent A (Menu/Inactive Canvas Title Hovered)","677187"),
				new ThemeColor(true, 17, "Accent B (Toggle Controls/Trackbar)","5E677B"),
				new ThemeColor(true, 18, "Accent B (Toggle Controls/Trackbar Hovered)","677187"),
				new ThemeColor(true, 19, "Accent C (Keybinds)","5E677B"),
				new ThemeColor(true, 20, "Accent C (Keybinds Hovered)","677187"),
				new ThemeColor(true, 21, "Accent D (Tabs/Tools/Menu Items)","5E677B"),
				new ThemeColor(true, 22, "Accent D (Tabs/Tools/Menu Items Hovered)","677187"),
				new ThemeColor(true, 23, "Accent E (Brushes/List Items)","5E677B"),
				new ThemeColor(true, 24, "Accent E (Brushes/List Items Hovered)","677187"),
				new ThemeColor(true, 25, "Accent F (Bar Controls)","5E677B"),
				new ThemeColor(true, 26, "Accent F (Bar Controls Hovered)","677187"),
				new ThemeColor(true, 27, "Accent G (Layer Buttons Selected)","5E677B"),
				new ThemeColor(true, 28, "Accent G (Layer Button Hovered)","677187"),
				new ThemeColor(true, 29, "Accent H (Layer)","5E677B"),
				new ThemeColor(true, 30, "Accent H (Layer Hovered)","677187"),

				new ThemeColor(true, 31, "Background (Window)","383838"),
				new ThemeColor(true, 32, "Background (Window Active)","3F3F3F"),
				new ThemeColor(true, 33, "Background (Window Inactive)","474747"),
				new ThemeColor(true, 34, "Background (Window Disabled)","353535"),
				new ThemeColor(true, 35, "Background (Canvas)","2D2D2D"),
				new ThemeColor(true, 36, "Background (Canvas Inactive)","4E4E4E"),
				new ThemeColor(true, 37, "Background (Button)","5A5A5A"),
				new ThemeColor(true, 38, "Background (Button Hovered)","6A6A6A"),
				new ThemeColor(true, 39, "Background (Textbox)","585858"),
				new ThemeColor(true, 40, "Background (Textbox Read Only)","585858"),
				new ThemeColor(true, 41, "Background (Textbox Disabled)","3C3C3C"),
				new ThemeColor(true, 42, "Border","222222"),
				new ThemeColor(true, 43, "Separator","222222"),
				new ThemeColor(true, 44, "Layer Options","EE0040"),
				new ThemeColor(true, 45, "Tool Icons","969696"),
				new ThemeColor(true, 46, "Layer Icons","969696"),
				new ThemeColor(true, 47, "Button Icons","8297C7"),
				new ThemeColor(true, 48, "Mouse Cursor", "EEEEEE"),

				new ThemeColor(true, 111, "DebugA","FF0000"),
				new ThemeColor(true, 112, "DebugB","00FF00"),
				new ThemeColor(true, 113, "DebugC","0000FF"),
				new ThemeColor(true, 114, "DebugD","FFFF00"),
				new ThemeColor(true, 115, "DebugE","00FFFF"),
				new ThemeColor(true, 116, "DebugF","FFFFFF"),
				new ThemeColor(true, 117, "DebugG","000000")
			};
			// The folder key Author_Name is the same one LoadSharedThemes and SaveSharedTheme use
			// to find theme bitmaps.
			ResourceManager.CreateThemeResourceDirectory(theme.Author + "_" + theme.Name);

			var themeRose = new Theme();
			themeRose.Author = Config.DefaultThemeAuthor;
			themeRose.Name = "Dark Mode [Rose]";
			themeRose.Version = Version;
			foreach (var group in Groups) {
				foreach (var match in group.Matches) {
					if (match.ID.HasValue) {
						themeRose.Elements.Add(match.ID, match.ThemeID);
					}
				}
			}
			themeRose.Colors = new List<ThemeColor>() {
				new ThemeColor(true, 1, "Text (Normal)","BABABA"),
				new ThemeColor(true, 2, "Text (Hovered)","BABABA"),
				new ThemeColor(true, 3, "Text (Inactive)","9A9A9A"),
				new ThemeColor(true, 4, "Text (Disabled)","111111"),
				new ThemeColor(true, 5, "Text (Header)","BABABA"),
				new ThemeColor(true, 6, "Text (Title)","BABABA"),
				new ThemeColor(true, 7, "Text (Highlight)","EEEEEE"),
				new ThemeColor(true, 8, "Text (Button Normal)","BABABA"),
				new ThemeColor(true, 9, "Text (Button Hovered)","BABABA"),
				new ThemeColor(true, 10, "Text (Button Disabled)","BABABA"),
				new ThemeColor(true, 11, "Text (Icon Button Primary)","BABABA"),
				new ThemeColor(true, 12, "Text (Icon Button Secondary)","B2B2B2"),
				new ThemeColor(true, 13, "Text (System Button)","B2B2B2"),
				new ThemeColor(true, 14, "Text (Selected Background)","222222"),
				new ThemeColor(true, 15, "Accent A (Menu/Inactive Canvas Title)","4E4E4E"),
				new ThemeColor(true, 16, "Accent A (Menu/Inactive Canvas Title Hovered)","7C6787"),
				new ThemeColor(true, 17, "Accent B (Toggle Controls/Trackbar)","715E7B"),
				new ThemeColor(true, 18, "Accent B (Toggle Controls/Trackbar Hovered)","7C6787"),
				new ThemeColor(true, 19, "Accent C (Keybinds)","715E7B"),
				new ThemeColor(true, 20, "Accent C (Keybinds Hovered)","7C6787"),
				new ThemeColor(true, 21, "Accent D (Tabs/Tools/Menu Items)","715E7B"),
				new ThemeColor(true, 22, "Accent D (Tabs/Tools/Menu Items Hovered)","7C6787"),
				new ThemeColor(true, 23, "Accent E (Brushes/List Items)","715E7B"),
				new ThemeColor(true, 24, "Accent E (Brushes/List Items Hovered)","7C6787"),
				new ThemeColor(true, 25, "Accent F (Bar Controls)","715E7B"),
				new ThemeColor(true, 26, "Accent F (Bar Controls Hovered)","7C6787"),
				new ThemeColor(true, 27, "Accent G (Layer Buttons Selected)","715E7B"),
				new ThemeColor(true, 28, "Accent G (Layer Button Hovered)","7C6787"),
				new ThemeColor(true, 29, "Accent H (Layer)","715E7B"),
				new ThemeColor(true, 30, "Accent H (Layer Hovered)","7C6787"),

				new ThemeColor(true, 31, "Background (Window)","383838"),
				new ThemeColor(true, 32, "Background (Window Active)","3F3F3F"),
				new ThemeColor(true, 33, "Background (Window Inactive)","474747"),
				new ThemeColor(true, 34, "Background (Window Disabled)","353535"),
				new ThemeColor(true, 35, "Background (Canvas)","2D2D2D"),
				new ThemeColor(true, 36, "Background (Canvas Inactive)","4E4E4E"),
				new ThemeColor(true, 37, "Background (Button)","5A5A5A"),
				new ThemeColor(true, 38, "Background (Button Hovered)","6A6A6A"),
				new ThemeColor(true, 39, "Background (Textbox)","585858"),
				new ThemeColor(true, 40, "Background (Textbox Read Only)","585858"),
				new ThemeColor(true, 41, "Background (Textbox Disabled)","3C3C3C"),
				new ThemeColor(true, 42, "Border","222222"),
				new ThemeColor(true, 43, "Separator","222222"),
				new ThemeColor(true, 44, "Layer Options","EE0040"),
				new ThemeColor(true, 45, "Tool Icons","969696"),
				new ThemeColor(true, 46, "Layer Icons","969696"),
				new ThemeColor(true, 47, "Button Icons","B082C7"),
				new ThemeColor(true, 48, "Mouse Cursor", "EEEEEE")
			};
			ResourceManager.CreateThemeResourceDirectory(themeRose.Author + "_" + themeRose.Name);
			// The order is fixed: the plain dark theme first, then Rose.
			return new List<Theme>() { theme, themeRose };
		}
	}
}
