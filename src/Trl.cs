public static class Trl
{
	public static string Get(string key)
	{
		// Whole texts and speakers' names that are no key pass through unchanged.
		return GameText.texts.TryGetValue(key, out var text) ? text : key;
	}
}
