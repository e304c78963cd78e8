// Stand-in for the host executable sai2.exe: it does nothing; only its ProductVersion is read.
namespace sai2SManager {
	public static class Sai2Stub {
		public static void Main() {
		}
	}
}
