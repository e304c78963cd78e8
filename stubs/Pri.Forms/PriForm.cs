// Stand-in for the Pri.Forms UI library: a plain Form that carries a theme.
using System.Windows.Forms;

namespace Pri.Forms {
	public class PriForm : Form {
		public PriTheme Theme { get; set; }
	}
}
