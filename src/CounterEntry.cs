/// <summary>
/// The last value an increment gave a variable: ef is its name, eg its value.
/// </summary>
public sealed class CounterEntry
{
	public string ef = string.Empty;

	public int eg;

	public CounterEntry(string name, int value)
	{
		ef = name;
		eg = value;
	}
}
