/*
 * A theme that names, for each colour match, which of its colours to use, and carries its own
 * colours and bitmaps.
 */
using System.Collections.Generic;

namespace sai2SManager {
	public class Theme {
		public string Author { get; set; }
		public string Name { get; set; }
		public string Version { get; set; }
		/// <summary>
		/// Match ID to ThemeColor ID.
		/// </summary>
		public Dictionary<int?, int> Elements { get; set; } = new Dictionary<int?, int>();
		/// <summary>
		/// Unlike Elements, Colors and Resources start as null until they are set.
		/// </summary>
		public List<ThemeColor> Colors { get; set; }
		public List<ThemeResource> Resources { get; set; }
	}
}
