/// <summary>
/// Holds the SOUND and MUSIC pref keys and a shared static skip flag.
/// </summary>
public class Constants {
	public static bool SHOULD_SKIP;
	public const string SOUND = "SOUND";
	public const string MUSIC = "MUSIC";
}
