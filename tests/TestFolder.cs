using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace sai2SManager {
	/// <summary>
	/// A fresh program folder: Config.DirPath points at it until disposed.
	/// </summary>
	public sealed class TestFolder : IDisposable {
		public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sai2SManager-" + Guid.NewGuid().ToString("N"));

		public TestFolder() {
			Directory.CreateDirectory(Path);
			Config.DirPath = Path;
		}

		public string File(string name) {
			return System.IO.Path.Combine(Path, name);
		}

		/// <summary>
		/// Waits for the debounced save to write settings that differ from before, and returns them.
		/// </summary>
		public JObject WaitForSave(string before = null) {
			var watch = Stopwatch.StartNew();
			while (true) {
				try {
					var text = System.IO.File.ReadAllText(Config.DirSai2SIni);
					if (text != before) return JObject.Parse(text);
				}
				catch (Exception) when (watch.ElapsedMilliseconds < 10000) {
				}
				if (watch.ElapsedMilliseconds >= 10000) throw new TimeoutException("sai2SManager.ini was not saved");
				Thread.Sleep(50);
			}
		}

		public void Dispose() {
			Directory.Delete(Path, true);
		}
	}
}
