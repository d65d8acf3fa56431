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

	/// <summary>
	/// Defaults to false; unlike the indentation and newline setters, nothing checks it.
	/// </summary>
	private bool singleLine;

	private bool humanReadable;

	/// <summary>
	/// Defaults to true, so SetIndentSpaceCount warns unless SetIndentUsingTabs(false) comes first.
	/// </summary>
	private bool indentUsingTabs = true;

	private int indentSpaceCount = 4;
	
	/// <summary>
	/// Starts as Default, the enum's zero value.
	/// </summary>
	private NewLineStyle newLineStyle;
	
	/// <summary>
	/// 出力オプション設定器を構築する。
	/// </summary>
	public WriterOptions()
	{
	}
	
	public void SetSingleLine(bool value)
	{
		singleLine = value;
	}
	
	public bool IsSingleLine()
	{
		return singleLine;
	}
	
	public void SetHumanReadable(bool value)
	{
		humanReadable = value;
	}
	
	public bool IsHumanReadable()
	{
		return humanReadable;
	}
	
	public void SetIndentUsingTabs(bool value)
	{
		// Only warns when human-readable output is off; the value is still stored, so call
		// SetHumanReadable(true) first.
		if (!humanReadable) {
			UnityEngine.Debug.LogWarning(StringDecoder.buy(""));
		}
		indentUsingTabs = value;
	}
	
	public bool IsIndentUsingTabs()
	{
		return indentUsingTabs;
	}
	
	public void SetIndentSpaceCount(int value)
	{
		// Warns when human-readable output is off, otherwise when tab indentation is on; the count
		// is kept either way.
		if (!humanReadable) {
			UnityEngine.Debug.LogWarning(StringDecoder.buz(""));
		} else if (indentUsingTabs) {
			UnityEngine.Debug.LogWarning(StringDecoder.buz(""));
		}
		indentSpaceCount = value;
	}
	
	public int GetIndentSpaceCount()
	{
		return indentSpaceCount;
	}
	
	public void SetNewLineStyle(WriterOptions.NewLineStyle value)
	{
		// Same pattern: a warning only, the style is always stored.
		if (!humanReadable) {
			UnityEngine.Debug.LogWarning(StringDecoder.bva(""));
		}
		newLineStyle = value;
	}
	
	public WriterOptions.NewLineStyle GetNewLineStyle()
	{
		return newLineStyle;
	}
}
