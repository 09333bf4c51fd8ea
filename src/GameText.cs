/*
 * Maps text keys to the display strings that Trl.Get looks up.
 */
using System.Collections.Generic;

public static class GameText
{
	public static Dictionary<string, string> texts = new Dictionary<string, string>
	{
		{ "tEnemiesLeft", "Enemies left:" },
		{ "tMission1", "The Ford" },
		{ "tAnna", "Captain Anna" },
		{ "tBorg", "Sergeant Borg" }
	};
}
