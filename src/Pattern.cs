namespace sai2SManager {
	/// <summary>
	/// A byte signature in sai2.exe, as space-separated hex pairs.
	/// </summary>
	public class Pattern {
		public int ID { get; }
		public string Signature { get; }
		public string SecondSignature { get; }

		public Pattern(int ID, string Signature, string SecondSignature) {
			this.ID = ID;
			this.Signature = Signature;
			this.SecondSignature = SecondSignature;
		}
	}
}
