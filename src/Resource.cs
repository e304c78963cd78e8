/*
 * Holds where one interface bitmap sits in sai2.exe, with its size, bit depth, dimensions and
 * header length. Every property is get-only, so a Resource is fixed once the constructor has set
 * all nine values.
 */
namespace sai2SManager {
	/// <summary>
	/// An interface bitmap in sai2.exe: its place, size and format.
	/// </summary>
	public class Resource {
		public int ID { get; }
		public string Name { get; }
		public int Offset { get; }
		public int[] Pair { get; }
		public int Size { get; }
		public int BitDepth { get; }
		public int Width { get; }
		public int Height { get; }
		public int HeaderLength { get; }

		public Resource(int ID, string Name, int Offset, int[] Pair, int Size, int BitDepth, int Width, int Height, int HeaderLength) {
			this.ID = ID;
			this.Name = Name;
			this.Offset = Offset;
			this.Pair = Pair;
			this.Size = Size;
			this.BitDepth = BitDepth;
			this.Width = Width;
			this.Height = Height;
			this.HeaderLength = HeaderLength;
		}
	}
}
