namespace sai2SManager {
	/// <summary>
	/// What a WM_COPYDATA message between instances asks for, carried in dwData.
	/// </summary>
	public enum MessageID {
		CheckForThemes = 1
	}
}
