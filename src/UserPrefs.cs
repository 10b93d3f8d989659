/// <summary>
/// Holds the level number that Program.Load stores before Start runs.
/// </summary>
public static class UserPrefs {
	public static int currentLevel;
}
