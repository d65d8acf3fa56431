public class FieldBase
{
	private bool enabled = true;
	
	private int count;
	
	private bool flag;
	
	private string text;
	
	
	public void SetEnabled(bool value)
	{
		enabled = value;
	}
	
	public bool IsEnabled()
	{
		return enabled;
	}
	
	public void SetCount(int value)
	{
		count = value;
	}

	public int GetCount()
	{
		return count;
	}

	public void SetFlag(bool value)
	{
		flag = value;
	}
	
	public bool GetFlag()
	{
		return flag;
	}
	
	public void SetText(string value)
	{
		text = value;
	}

	public string GetText()
	{
		return text;
	}
}
