/// <summary>
/// Shared static state: player score, language index and key total.
/// </summary>
public static class Modules
{
	public static float scorePlayer;
	public static int indexLanguage;
	public static int totalKey;
}
