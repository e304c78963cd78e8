/*
 * A titled list of colour matches that the settings store and show together.
 */
using System.Collections.Generic;

namespace sai2SManager {
	public class Group {
		public string Description { get; set; }
		public List<Match> Matches { get; set; } = new List<Match>();
	}
}
