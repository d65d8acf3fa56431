/// <summary>
/// Holds one on/off flag, off until SetActive(true) is called.
/// </summary>
public class TraceState
{
	private bool active;
	
	public void SetActive(bool value)
	{
		active = value;
	}
	
	public bool IsActive()
	{
		return active;
	}
}
