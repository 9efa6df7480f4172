/// <summary>
/// Stand-in for the program's hidden string table, which is not part of this source. It decodes
/// nothing: each string comes back as its own number written as text.
/// </summary>
public static class StringTable
{
	public static string Get(int id)
	{
		return id.ToString();
	}
}
