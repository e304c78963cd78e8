namespace sai2SManager {
	/// <summary>
	/// A bitmap carried in a shared theme file.
	/// </summary>
	public class ThemeResource {
		public int ID { get; set; }
		public int BitDepth { get; set; }
		public byte[] Data { get; set; }

		public ThemeResource(int ID, int BitDepth, byte[] Data) {
			this.ID = ID;
			this.BitDepth = BitDepth;
			this.Data = Data;
		}
	}
}
