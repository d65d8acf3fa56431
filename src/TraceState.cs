public class TraceState
{
	private bool active;
	
	public TraceState()
	{
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetActive(bool value)
	{
		active = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public bool IsActive()
	{
		return active;
	}
}
