/// <summary>
/// Pairs a label with a count and an enabled flag; the parameterless constructor gives an empty
/// label, zero and false, and the copy constructor duplicates all three fields.
/// </summary>
public sealed class TaggedCount
{
	public string Label = string.Empty;

	public int Count;

	public bool IsEnabled = false;

	public TaggedCount()
	{
		Label = string.Empty;
		Count = 0;
		IsEnabled = false;
	}

	public TaggedCount(string label, int count, bool isEnabled)
	{
		Label = label;
		Count = count;
		
		if (isEnabled)
		{
			IsEnabled = true;
		}
		else
		{
			IsEnabled = false;
		}
	}

	public TaggedCount(TaggedCount other)
	{
		Label = other.Label;
		Count = other.Count;

		if (other.IsEnabled)
		{
			IsEnabled = true;
		}
		else
		{
			IsEnabled = false;
		}
	}
}
