using System;
using System.Linq;

namespace sai2SManager {
	public static class MemoryManager {
		/// <summary>
		/// The last status to show the user.
		/// </summary>
		public static string StatusMessage = "";

		/// <summary>
		/// Hex pairs, spaces allowed, to bytes. reverse gives them back to front, so an RGB colour
		/// comes out in the B, G, R order of the BMP resources.
		/// </summary>
		public static byte[] StringToBytes(string hex, bool reverse) {
			hex = hex.Replace(" ", "");
			var bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
			if (reverse) Array.Reverse(bytes);
			return bytes;
		}
	}
}
