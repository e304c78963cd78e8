using Pri.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace sai2SManager {
	/// <summary>
	/// On the calling thread's message loop: closes each message box that opens, keeping its caption
	/// and text, and with closeMainWindow, closes the main window once no box is open.
	/// </summary>
	public sealed class BoxCloser : IDisposable {
		public readonly List<string> Boxes = new List<string>();
		private readonly Timer Timer = new Timer() { Interval = 100 };

		public BoxCloser(bool closeMainWindow = false) {
			Timer.Tick += (sender, e) => {
				var forms = Application.OpenForms.Cast<Form>().ToList();
				foreach (var box in forms.OfType<PriMessageBox>()) {
					Boxes.Add(box.Text + ":" + Texts(box));
					box.Close();
				}
				if (closeMainWindow && forms.Count == 1 && forms[0] is MainForm) forms[0].Close();
			};
			Timer.Start();
		}

		private static string Texts(Control control) {
			return string.Concat(control.Controls.Cast<Control>().Select(c => c.Text + Texts(c)));
		}

		public void Dispose() {
			Timer.Dispose();
		}
	}
}
