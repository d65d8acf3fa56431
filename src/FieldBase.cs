public class FieldBase
{
	private bool enabled = true;
	
	private int count;
	
	private bool flag;
	
	private string text;
	
	
	public FieldBase()
	{
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetEnabled(bool value)
	{
		enabled = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public bool IsEnabled()
	{
		return enabled;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetCount(int value)
	{
		count = value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public int GetCount()
	{
		return count;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public void SetFlag(bool value)
	{
		flag = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public bool GetFlag()
	{
		return flag;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetText(string value)
	{
		text = value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public string GetText()
	{
		return text;
	}
}
