// Stand-in for the Pri.Forms UI library: a modal message box with the given text, caption and
// buttons, at least width pixels wide, that returns the button pressed.
using System.Drawing;
using System.Windows.Forms;

namespace Pri.Forms {
	public class PriMessageBox : Form {
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, PriTheme theme, int width) {
			using (var box = new PriMessageBox()) {
				box.Text = caption;
				box.FormBorderStyle = FormBorderStyle.FixedDialog;
				box.StartPosition = FormStartPosition.CenterParent;
				box.MinimizeBox = box.MaximizeBox = box.ShowInTaskbar = false;
				box.AutoSize = true;
				box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				var layout = new FlowLayoutPanel() { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
				layout.Controls.Add(new Label() { Text = text, AutoSize = true, MinimumSize = new Size(width, 0) });
				var row = new FlowLayoutPanel() { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, MinimumSize = new Size(width, 0) };
				foreach (var result in Results(buttons)) {
					var button = new Button() { Text = result.ToString(), DialogResult = result };
					row.Controls.Add(button);
					if (box.AcceptButton == null) box.AcceptButton = button;
				}
				layout.Controls.Add(row);
				box.Controls.Add(layout);
				return box.ShowDialog(owner);
			}
		}

		// Buttons in the order Windows shows them; the first is the default.
		private static DialogResult[] Results(MessageBoxButtons buttons) {
			switch (buttons) {
				case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
				case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
				case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
				case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
				case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
				default: return new[] { DialogResult.OK };
			}
		}
	}
}
