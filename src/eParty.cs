/*
 * The sides a unit can belong to, which UnitManager counts and searches by.
 */
#region enums

public enum eParty
{
    player,
    enemy
}
#endregion
