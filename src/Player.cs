public static class Player
{
	// A new game sets the player's choice.
	public static eDifficulty difficulty = eDifficulty.medium;
	
	public static int GetDifficulty()
	{
		return (int)difficulty;
	}
}
