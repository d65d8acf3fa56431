/// <summary>
/// Holds four settings as plain state with matching setters and getters, without validating or
/// deriving anything. Flexible literals start on, lenient parsing off, the start index at zero and
/// the source name at null.
/// </summary>
public class FieldBase
{
	private bool allowFlexibleLiterals = true;
	
	private int startIndex;
	
	private bool lenientParsing;
	
	private string sourceName;
	
	
	public void SetAllowFlexibleLiterals(bool value)
	{
		allowFlexibleLiterals = value;
	}
	
	public bool AllowsFlexibleLiterals()
	{
		return allowFlexibleLiterals;
	}
	
	public void SetStartIndex(int value)
	{
		startIndex = value;
	}

	public int GetStartIndex()
	{
		return startIndex;
	}

	public void SetLenientParsing(bool value)
	{
		lenientParsing = value;
	}
	
	public bool UsesLenientParsing()
	{
		return lenientParsing;
	}
	
	public void SetSourceName(string value)
	{
		sourceName = value;
	}

	public string GetSourceName()
	{
		return sourceName;
	}
}
