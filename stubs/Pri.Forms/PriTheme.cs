// Stand-in for the Pri.Forms UI library: the type of PriForm.Theme, which the program only hands on.
namespace Pri {
	public class PriTheme {
	}
}
