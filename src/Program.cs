using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace sai2SManager {
	public static class Program {
		/// <summary>
		/// Given the path of a shared theme file, copies it where Config.LoadSharedThemes looks, and
		/// tells a running instance to import it, or starts and imports it when the window loads.
		/// </summary>
		[STAThread]
		public static void Main(string[] args) {
			Memory.Load();
			if (args.Length > 0 && args[0].EndsWith(".sai2STheme", StringComparison.OrdinalIgnoreCase)) {
				var target = Path.Combine(Config.DirPath, Path.GetFileName(args[0]));
				if (Path.GetFullPath(args[0]) != Path.GetFullPath(target)) File.Copy(args[0], target, true);
				var current = Process.GetCurrentProcess();
				var running = Process.GetProcessesByName(current.ProcessName).FirstOrDefault(p => p.Id != current.Id && p.MainWindowHandle != IntPtr.Zero);
				if (running != null) {
					new Messenger().Send(MessageID.CheckForThemes, target, running.MainWindowHandle);
					return;
				}
			}
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
