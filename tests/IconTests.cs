/*
 * Builds icon files in memory and checks that ResourceManager.InjectIcon stores them as one group
 * resource plus one image resource per image. It also checks that a failed injection throws and
 * leaves no resource folder behind.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Xunit;

namespace sai2SManager {
	public class IconTests {
		/// <summary>
		/// A bitmap icon image: its 40-byte header, then pixel bytes of one value.
		/// </summary>
		private static byte[] Image(int size, ushort bitCount, byte fill) {
			// Pixel bytes are size * size * bitCount / 8 after the 40-byte header. For 16 pixels
			// at 32 bits this is 1024, for 1064 bytes in all.
			var image = Enumerable.Repeat(fill, 40 + size * size * bitCount / 8).ToArray();
			BitConverter.GetBytes(40).CopyTo(image, 0);
			BitConverter.GetBytes(size).CopyTo(image, 4);
			// Icon image headers give twice the real height, because the image and its mask are
			// stacked.
			BitConverter.GetBytes(size * 2).CopyTo(image, 8);
			BitConverter.GetBytes((ushort)1).CopyTo(image, 12);
			BitConverter.GetBytes(bitCount).CopyTo(image, 14);
			return image;
		}

		/// <summary>
		/// Writes the standard .ico layout: a 6-byte header of reserved 0, type 1 and image count,
		/// then a 16-byte directory entry per image, then the images.
		/// </summary>
		private static byte[] Ico(params byte[][] images) {
			using (var stream = new MemoryStream())
			using (var writer = new BinaryWriter(stream)) {
				writer.Write((ushort)0);
				writer.Write((ushort)1);
				writer.Write((ushort)images.Length);
				// Image data starts after the header and all entries, so with two images the first
				// begins at 6 + 32 = 38 and the second 1064 bytes after it.
				var offset = 6 + 16 * images.Length;
				foreach (var image in images) {
					var size = BitConverter.ToInt32(image, 4);
					// Width and height bytes, then a colour count and reserved byte of 0. This is
					// only right for sizes under 256, which is all these tests use.
					writer.Write(new byte[] { (byte)size, (byte)size, 0, 0 });
					writer.Write((ushort)1);
					writer.Write(BitConverter.ToUInt16(image, 14));
					writer.Write(image.Length);
					writer.Write(offset);
					offset += image.Length;
				}
				foreach (var image in images) writer.Write(image);
				writer.Flush();
				return stream.ToArray();
			}
		}

		[Fact]
		public void IconIsWrittenAsGroupAndImages() {
			using (var folder = new TestFolder()) {
				var exe = folder.File("app.exe");
				File.WriteAllBytes(exe, new byte[] { 0x4D, 0x5A });
				var small = Image(16, 32, 0x11);
				var large = Image(32, 24, 0x22);
				File.WriteAllBytes(folder.File("app.ico"), Ico(small, large));
				var icon = new ResourceManager.IconFile();
				icon.Load(folder.File("app.ico"));

				ResourceManager.InjectIcon(exe, folder.File("app.ico"), 1, 100);

				var resources = exe + ".res";
				// The expected names begin with the resource type and then the ID. The group is
				// type 14 with the given ID 1, and the images are type 3 with IDs counting up from
				// 100, in file order.
				Assert.Equal(new[] { "14_1_0", "3_100_0", "3_101_0" }, Directory.GetFiles(resources).Select(Path.GetFileName).OrderBy(f => f));
				Assert.Equal(icon.CreateIconGroupData(100), File.ReadAllBytes(Path.Combine(resources, "14_1_0")));
				Assert.Equal(small, File.ReadAllBytes(Path.Combine(resources, "3_100_0")));
				Assert.Equal(large, File.ReadAllBytes(Path.Combine(resources, "3_101_0")));

				// An executable that can't be updated is an error, not a silent success.
				Assert.Throws<Win32Exception>(() => ResourceManager.InjectIcon(folder.File("missing.exe"), folder.File("app.ico"), 1, 100));
				Assert.False(Directory.Exists(folder.File("missing.exe.res")));
			}
		}

		[Fact]
		public void IconWithoutImagesFailsToLoad() {
			using (var folder = new TestFolder()) {
				var exe = folder.File("app.exe");
				// An icon with no images fails while it is read, before any resource folder is
				// made. This overload takes the icon bytes instead of a path.
				Assert.Throws<ArgumentOutOfRangeException>(() => ResourceManager.InjectIcon(exe, Ico(), 1, 100));
				Assert.False(Directory.Exists(exe + ".res"));
			}
		}
	}
}
