using System.Collections.Generic;

namespace sai2SManager {
	/// <summary>
	/// One colour in sai2.exe: where its pattern is found, and its default and custom colour.
	/// </summary>
	public class Match {
		public int? ID { get; set; }
		public int ThemeID { get; set; }
		public int PatternID { get; set; }
		public List<int> ResourceIDS { get; set; } = new List<int>();
		public string Name { get; set; }
		public string DefaultRGB { get; set; }
		public string CustomRGB { get; set; }
		public string PatchedRGB { get; set; }
		public int SigOffset { get; set; }
		public int Offset { get; set; }
		public int Length { get; set; }
		public int Step { get; set; }
		public int ReplaceMode { get; set; }
		public int LPad { get; set; }
		public int RPad { get; set; }
		public byte[] DefaultBytes { get; set; }
		public byte[] CustomBytes { get; set; }
	}
}
