/// <summary>
/// JSON 構文要素から参照型要素への変換設定。
/// </summary>
public class ConversionContext
{
	private bool ignoreUnknownFields;
	
	private bool autoMapping;
	
	private bool throwOnCastError = true;
	
	public ConversionContext()
	{
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetIgnoreUnknownFields(bool value)
	{
		ignoreUnknownFields = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public bool IsIgnoreUnknownFields()
	{
		return ignoreUnknownFields;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetThrowOnCastError(bool value)
	{
		throwOnCastError = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public bool IsThrowOnCastError()
	{
		return throwOnCastError;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public void SetAutoMapping(bool value)
	{
		autoMapping = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public bool IsAutoMapping()
	{
		return autoMapping;
	}
}
