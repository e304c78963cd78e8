using Pri.Forms;
using System.Windows.Forms;
using static sai2SManager.WinApi;

namespace sai2SManager {
	/// <summary>
	/// The main window: loads the settings when it opens, and imports shared themes when another
	/// instance tells it to.
	/// </summary>
	public class MainForm : PriForm {
		private readonly Messenger Messenger = new Messenger();

		public MainForm() {
			Text = "sai2SManager";
			Load += (sender, e) => Config.Load(this);
			Messenger.CheckForThemes += (sender, e) => Config.LoadSharedThemes(this);
		}

		protected override void WndProc(ref Message m) {
			if (m.Msg == WM_COPYDATA) Messenger.HandleMessage(m);
			base.WndProc(ref m);
		}
	}
}
