/*
 * Writes small executables with chosen ProductVersion values as sai2.exe and checks how Config
 * maps them to SAI2Version. It also checks that GenerateBinary makes Config use the sai2.exe
 * embedded in the program instead.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

namespace sai2SManager {
	public class VersionTests {
		/// <summary>
		/// Writes an empty executable whose ProductVersion is productVersion.
		/// </summary>
		private static void MakeExe(string path, string productVersion) {
			// AssemblyBuilderAccess.Save lets the dynamic assembly be written to disk, into the
			// folder of the given path.
			var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("sai2"), AssemblyBuilderAccess.Save, Path.GetDirectoryName(path));
			assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyInformationalVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { productVersion }));
			// The informational version becomes the ProductVersion in the version resource made
			// here.
			assembly.DefineVersionInfoResource();
			assembly.DefineDynamicModule("sai2", Path.GetFileName(path));
			assembly.Save(Path.GetFileName(path));
		}

		[Fact]
		public void VersionComesFromSai2BesideTheProgram() {
			using (new TestFolder()) {
				// A fresh Options makes sure GenerateBinary is off, so the sai2.exe beside the
				// program is read.
				Config.Options = new Options();
				MakeExe(Config.DirSai2, "2020.04.10");
				Assert.Equal(SAI2Version.v2020_04_10, Config.SAI2Version);

				// A "Preview." prefix still gives the matching version.
				MakeExe(Config.DirSai2, "Preview.2022.12.01");
				Assert.Equal(SAI2Version.v2022_12_01, Config.GetSai2Version());
				Assert.Equal("v2022_12_01", Config.GetSai2VersionText());
				Assert.True(Config.IsSai2VersionSupported());

				// The .bak copy holds a supported version but is not read; only sai2.exe counts.
				MakeExe(Config.DirSai2 + ".bak", "2020.04.10");
				MakeExe(Config.DirSai2, "1.2.3.4");
				Assert.Equal(SAI2Version.v2023_07_11, Config.GetSai2Version());
				Assert.False(Config.IsSai2VersionSupported());
				// A true second argument makes it true even for an empty text, and a given text
				// such as "2020_04_10" is checked in place of the file.
				Assert.True(Config.IsSai2VersionSupported("", true));
				Assert.True(Config.IsSai2VersionSupported("2020_04_10"));

				// Supported versions are listed with a 'v' and dots, separated by spaces, oldest
				// first; the newest is the default.
				Assert.Equal("v2020.04.10 v2022.12.01 v2023.07.11", Config.GetSai2SupportedVersions());
				Assert.Equal("v2023.07.11", Config.GetSai2DefaultVersion());
			}
		}

		[Fact]
		public void GenerateBinaryReadsTheEmbeddedSai2() {
			using (new TestFolder()) {
				Config.Options = new Options() { GenerateBinary = true };
				// SAI2ResourceVersion is reset before reading, and the file beside the program
				// says 2020.04.10. Getting v2022_12_01 therefore shows the embedded sai2.exe was
				// read instead.
				ResourceManager.SAI2ResourceVersion = "";
				MakeExe(Config.DirSai2, "2020.04.10");

				Assert.Equal(SAI2Version.v2022_12_01, Config.SAI2Version);
			}
		}

		[Fact]
		public void EmbeddedResourcesAreLoadedByName() {
			var beside = Path.Combine(Path.GetDirectoryName(typeof(Config).Assembly.Location), "sai2.exe");
			// The embedded sai2.exe must match, byte for byte, the copy beside the test assembly.
			// An unknown resource name throws InvalidOperationException.
			Assert.Equal(File.ReadAllBytes(beside), ResourceManager.LoadBinaryResource("sai2.exe"));
			Assert.Throws<InvalidOperationException>(() => ResourceManager.LoadBinaryResource("missing.dll"));
		}
	}
}
