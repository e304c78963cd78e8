/*
 * Feeds WM_COPYDATA messages straight into a MainForm and checks that only the CheckForThemes ID
 * makes it import a theme file that arrived after the window loaded.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static sai2SManager.WinApi;

namespace sai2SManager {
	public class MessengerTests {
		private static void Deliver(Form window, MessageID id) {
			var data = new Messenger().Serialize(id, "themes");
			// The struct is copied to unmanaged memory because lParam must point at it. The
			// finally block frees that memory even if handling throws.
			var copyData = Marshal.AllocCoTaskMem(Marshal.SizeOf(data));
			try {
				Marshal.StructureToPtr(data, copyData, false);
				var m = Message.Create(window.Handle, WM_COPYDATA, IntPtr.Zero, copyData);
				// Runs the window's own message handling on this thread, with no SendMessage.
				window.WindowTarget.OnMessage(ref m);
			}
			finally {
				Marshal.FreeCoTaskMem(copyData);
			}
		}

		[Fact]
		public void CheckForThemesMessageImportsThemesThatArrivedAfterTheStart() {
			using (var folder = new TestFolder())
			using (var closer = new BoxCloser())
			using (var window = new MainForm()) {
				window.Show();
				var before = folder.WaitForSave();
				File.WriteAllText(folder.File("late.sai2STheme"), "{\"Author\":\"Me\",\"Name\":\"Late\",\"Version\":\"4.2\"}");

				// An unknown ID is ignored: the theme file is left in place and no box opens.
				Deliver(window, (MessageID)99);
				Assert.True(File.Exists(folder.File("late.sai2STheme")));

				Deliver(window, MessageID.CheckForThemes);
				Assert.Contains("[New] Me_Late", Assert.Single(closer.Boxes));
				Assert.Contains(Config.Themes, t => t.Name == "Late");
				// Waits until the settings file differs from its state before the import, which
				// shows the import caused a save.
				folder.WaitForSave(before.ToString());
			}
		}
	}
}
