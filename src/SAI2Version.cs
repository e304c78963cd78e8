namespace sai2SManager {
	/// <summary>
	/// The supported sai2.exe versions.
	/// </summary>
	public enum SAI2Version {
		v2020_04_10,
		v2022_12_01,
		v2023_07_11
	}
}
