/// <summary>
/// Holds a title, value and note as strings; a new empty record defaults Value to "1*" and the
/// other two to empty strings.
/// </summary>
public sealed class TextRecord
{
	public string Title = string.Empty;

	public string Value = "1*";

	public string Note = string.Empty;


	public TextRecord()
	{
		Title = string.Empty;
		Value = "1*";
		Note = string.Empty;
	}

	public TextRecord(string title, string value, string note)
	{
		Title = title;
		Value = value;
		Note = note;
	}

	public TextRecord(TextRecord other)
	{
		Title = other.Title;
		Value = other.Value;
		Note = other.Note;
	}
}
