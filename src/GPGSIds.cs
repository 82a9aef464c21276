/// <summary>
/// Holds string constants naming the achievement and leaderboard identifiers in one static class,
/// so other code refers to each by constant name.
/// </summary>
public static class GPGSIds
{
	public const string achievement_master = "YOUR_ACHIEVEMENT_MASTER_ID";
	public const string achievement_advanced = "YOUR_ACHIEVEMENT_ADVANCED_ID";
	public const string achievement_skilled = "YOUR_ACHIEVEMENT_SKILLED_ID";
	public const string leaderboard_bottle_down_score = "YOUR_LEADERBOARD_SCORE_ID";
	public const string achievement_expert = "YOUR_ACHIEVEMENT_EXPERT_ID";
	public const string achievement_proficient = "YOUR_ACHIEVEMENT_PROFICIENT_ID";
}
