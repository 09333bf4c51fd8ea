/*
 * Keeps every awakened unit. Its queries skip units that test false as objects, units that are
 * dead and units of other parties.
 */
using System.Collections.Generic;

public static class UnitManager
{
	public static List<Unit> units = new List<Unit>();
	
	public static int CountUnits(eParty party)
	{
		return units.FindAll(u => u && !u.dead && u.party == party).Count;
	}
	
	public static Unit GetFirstAliveUnit(eParty party)
	{
		return units.Find(u => u && !u.dead && u.party == party);
	}
}
