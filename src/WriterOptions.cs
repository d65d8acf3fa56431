/// <summary>
/// JSON テキスト出力方法を指定するオプション設定器。
/// </summary>
public class WriterOptions
{
	/// <summary>
	/// 改行の種類。
	/// </summary>
	public enum NewLineStyle
	{
		Default,
		Lf,
		CrLf
	};

	private bool extraFlag;

	private bool humanReadable;

	private bool indentUsingTabs = true;

	private int indentSpaceCount = 4;
	
	private NewLineStyle newLineStyle;
	
	/// <summary>
	/// 出力オプション設定器を構築する。
	/// </summary>
	public WriterOptions()
	{
	}
	
    [System.Runtime.CompilerServices.SpecialName]
	public void SetExtraFlag(bool value)
	{
		extraFlag = value;
	}
	
    [System.Runtime.CompilerServices.SpecialName]
	public bool GetExtraFlag()
	{
		return extraFlag;
	}
	
    [System.Runtime.CompilerServices.SpecialName]
	public void SetHumanReadable(bool value)
	{
		humanReadable = value;
	}
	
    [System.Runtime.CompilerServices.SpecialName]
	public bool IsHumanReadable()
	{
		return humanReadable;
	}
	
    [System.Runtime.CompilerServices.SpecialName]
	public void SetIndentUsingTabs(bool value)
	{
		if (!humanReadable) {
			UnityEngine.Debug.LogWarning(StringDecoder.buy(""));
		}
		indentUsingTabs = value;
	}
	
    [System.Runtime.CompilerServices.SpecialName]
	public bool IsIndentUsingTabs()
	{
		return indentUsingTabs;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetIndentSpaceCount(int value)
	{
		if (!humanReadable) {
			UnityEngine.Debug.LogWarning(StringDecoder.buz(""));
		} else if (indentUsingTabs) {
			UnityEngine.Debug.LogWarning(StringDecoder.buz(""));
		}
		indentSpaceCount = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public int GetIndentSpaceCount()
	{
		return indentSpaceCount;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public void SetNewLineStyle(WriterOptions.NewLineStyle value)
	{
		if (!humanReadable) {
			UnityEngine.Debug.LogWarning(StringDecoder.bva(""));
		}
		newLineStyle = value;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public WriterOptions.NewLineStyle GetNewLineStyle()
	{
		return newLineStyle;
	}
}
