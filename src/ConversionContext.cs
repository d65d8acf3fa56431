/// <summary>
/// JSON 構文要素から参照型要素への変換設定。
/// </summary>
public class ConversionContext
{
	/// <summary>
	/// Defaults to false, like autoMapping; these flags are only stored and returned here, with no
	/// checks.
	/// </summary>
	private bool ignoreUnknownFields;
	
	private bool autoMapping;
	
	/// <summary>
	/// The only flag here that starts as true.
	/// </summary>
	private bool throwOnCastError = true;
	
	public void SetIgnoreUnknownFields(bool value)
	{
		ignoreUnknownFields = value;
	}
	
	public bool IsIgnoreUnknownFields()
	{
		return ignoreUnknownFields;
	}
	
	public void SetThrowOnCastError(bool value)
	{
		throwOnCastError = value;
	}
	
	public bool IsThrowOnCastError()
	{
		return throwOnCastError;
	}

	/// <summary>
	/// Each setter just overwrites its flag, so calls can come in any order.
	/// </summary>
	public void SetAutoMapping(bool value)
	{
		autoMapping = value;
	}
	
	public bool IsAutoMapping()
	{
		return autoMapping;
	}
}
