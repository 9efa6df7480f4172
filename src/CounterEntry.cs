/// <summary>
/// The last value an increment gave a named variable.
/// </summary>
public sealed class CounterEntry
{
	public string Name = string.Empty;

	public int Value;

	public CounterEntry(string name, int value)
	{
		Name = name;
		Value = value;
	}
}
