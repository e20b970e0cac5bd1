/// <summary>
/// Keys and names shared by the game's scripts.
/// </summary>
public static class GameConstants {

	// PlayerPrefs key set to 1 once the player has bought the removal of ads.
	public const string remove_Ads_Preference_Tag = "removeAds";
}
