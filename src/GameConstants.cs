/// <summary>
/// Values shared across the game. DNAProfileId is the profile id of the signed-in analytics session.
/// </summary>
public static class GameConstants {
	public static string DNAProfileId;
}
