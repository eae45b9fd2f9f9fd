/// <summary>
/// Groups two achievement identifier strings as compile-time constants.
/// </summary>
public static class GPGSIds {
	public const string achievement_first_investigation = "ACHIEVEMENT_ID_PLACEHOLDER_1";
	public const string achievement_training_complete = "ACHIEVEMENT_ID_PLACEHOLDER_2";
}
