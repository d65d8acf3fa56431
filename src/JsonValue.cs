using System;

/// <summary>
/// JSON 構文要素の抽象クラス.
/// </summary>
public abstract class JsonValue{

	/// <summary>
	/// JSON テキスト生成器へ自分をプリントする。
	/// </summary>
	/// <param name="writer">JSON テキスト生成器</param>
	internal abstract void WriteTo(CodeWriter writer);

	/// <summary>
	/// 自分を JSON 構文要素とは異なる参照型要素で表現する。
	/// </summary>
	/// <param name="type">型</param>
	/// <param name="path">JSON パス</param>
	/// <param name="context">変換設定</param>
	/// <returns>参照型要素</returns>
	internal abstract object ConvertTo(Type type, string path, ConversionContext context);

	/// <summary>
	/// JSON 構文要素であるインスタンスを生成する。
	/// </summary>
	protected JsonValue()
	{
	}

	/// <summary>
	/// 既定の出力オプションで JSON テキストを出力する。
	/// </summary>
	/// <returns>JSON テキスト</returns>
	public virtual string CreateString()
	{
		return CreateString(new WriterOptions());
	}

	/// <summary>
	/// 指定の出力オプションで JSON テキストを出力する。
	/// </summary>
	/// <param name="options">出力オプション</param>
	/// <returns>JSON テキスト</returns>
	public virtual string CreateString(WriterOptions options)
	{
		CodeWriter writer = new CodeWriter(options);
		WriteTo(writer);
		return writer.GetText();
	}
}
