/*
 * One theme colour with an ID, a name, an RGB hex string and an enabled flag.
 */
namespace sai2SManager {
	public class ThemeColor {
		public bool Enabled { get; set; }
		public int ID { get; set; }
		public string Name { get; set; }
		public string RGB { get; set; }

		public ThemeColor(bool Enabled, int ID, string Name, string RGB) {
			this.Enabled = Enabled;
			this.ID = ID;
			this.Name = Name;
			this.RGB = RGB;
		}
	}
}
