using System.Collections.Generic;

namespace sai2SManager {
	/// <summary>
	/// The three tables of Memory, each starting empty.
	/// </summary>
	public class MemoryOptions {
		public List<int> Patches { get; set; } = new List<int>();
		public List<Pattern> Patterns { get; set; } = new List<Pattern>();
		public List<Resource> Resources { get; set; } = new List<Resource>();
	}
}
