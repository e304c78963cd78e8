namespace sai2SManager {
	/// <summary>
	/// Resource types of an executable's icons.
	/// </summary>
	public enum ICONSResources {
		RT_ICON = 3,
		RT_GROUP_ICON = 14
	}
}
