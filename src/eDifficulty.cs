/*
 * Difficulty levels in rising order, which Player.GetDifficulty returns as 0 to 2.
 */
#region enums

public enum eDifficulty
{
    easy,
    medium,
    hard
}
#endregion
