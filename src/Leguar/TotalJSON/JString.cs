using System;
using System.Text;

namespace Leguar.TotalJSON{	
/// <summary>
/// JSON 文字列末端構文要素.
/// </summary>
public class JString : JsonValue
{
		/// <summary>
		/// 16 進数のテーブル.
		/// </summary>
		private const string HexDigits = "0123456789ABCDEF";

		/// <summary>
		/// 文字列値.
		/// </summary>
		private string stringValue;

		/// <summary>
		/// JSON 文字列末端構文要素を構築する。
		/// </summary>
		/// <param name="value">文字列値</param>
		/// <exception cref="NullArgumentException">[valueが null] のとき。</exception>
		public JString(string value)
		{
			if (value == null) {
				throw new NullArgumentException(StringDecoder.but(""), StringDecoder.but(""));
			}
			stringValue = value;
		}

		/// <summary>
		/// すべての JSON 要素に共通な文字列出力メソッド。
		/// </summary>
		/// <returns>文字列表現</returns>
		public override string ToString()
		{
			int length = stringValue.Length;
			if (length == 0) {
				return StringDecoder.buu("");
			}
			return string.Concat(new object[]{StringDecoder.buu(""), stringValue, StringDecoder.buu("CCAo"), length, StringDecoder.buu(""), length <= 1 ? string.Empty : StringDecoder.buu("WQ=="), StringDecoder.buu("A10=")});
		}

		/// <summary>
		/// すべての JSON 要素に共通な等値評価メソッド。
		/// </summary>
		/// <param name="obj">評価対象の要素</param>
		/// <returns>同一なら true</returns>
		public override bool Equals(object obj)
		{
			//以下の１～４のチェックを行う。
			//１）objがnullのときは false に帰着する。
			if (obj == null) {
				return false;
			}
			//２）objの参照型が JString ではないときは false に帰着する。
			if (!(obj is JString)) {
				return false;
			}
			//３）obj は JString であることが確定。
			//obj の参照型を JString に合わせキャストして変数 other へ代入する。
			JString other = (JString)obj;
			//４）other は JString であることが確定。
			//this の文字列値が other の文字列値に等しければ true に
			//等しくなければ false に帰着する。
			return stringValue.Equals(other.Value());
		}

		/// <summary>
		/// すべての JSON 要素に共通な一意値取得メソッド。
		/// 文字列値を使用するので同じ文字列値を持つ JSON 要素は一意値が重複する。
		/// </summary>
		/// <returns>一意値</returns>
		public override int GetHashCode()
		{
			return stringValue.GetHashCode();
		}

		/// <summary>
		/// 文字列値を返す。
		/// </summary>
		/// <returns>文字列値</returns>
		public string Value()
		{
			return stringValue;
		}

		/// <summary>
		/// JSON テキスト生成器へ自分をプリントする。
		/// </summary>
		/// <param name="writer">JSON テキスト生成器</param>
		internal override void WriteTo(CodeWriter writer)
		{
			WriteEscaped(writer, stringValue);
		}

		/// <summary>
		/// 文字列値を JSON テキストへ変換し、JSON テキスト生成器へプリントする。
		/// </summary>
		/// <param name="writer">JSON テキスト生成器</param>
		/// <param name="text">文字列値</param>
		internal static void WriteEscaped(CodeWriter writer, string text)
		{
			writer.WriteChar('"');
			char c;
			string source = text;
			for (int i = 0; i < source.Length; i++) {
				c = source[i];
				if (c == '"') {
					writer.WriteString(StringDecoder.buv("bCI="));
				} else if (c == '\\') {
					writer.WriteString(StringDecoder.buv("bFw="));
				} else if (c == '/' && writer.IsSingleLine()) {
					writer.WriteString(StringDecoder.buv("bC8="));
				} else if (c == 8) {
					writer.WriteString(StringDecoder.buv("bGI="));
				} else if (c == 12) {
					writer.WriteString(StringDecoder.buv("bGY="));
				} else if (c == '\n') {
					writer.WriteString(StringDecoder.buv("bG4="));
				} else if (c == '\r') {
					writer.WriteString(StringDecoder.buv("bHI="));
				} else if (c == '\t') {
					writer.WriteString(StringDecoder.buv("bHQ="));
				} else if (c < ' ' || c > '~') {
					if (c < 16) {
						writer.WriteString(StringDecoder.buv("bHUwMDA="));
						writer.WriteChar(StringDecoder.buv("")[c]);
					} else if (c < 256) {
						writer.WriteString(StringDecoder.buv("bHUwMA=="));
						writer.WriteChar(StringDecoder.buv("")[c / 16]);
						writer.WriteChar(StringDecoder.buv("")[c % 16]);
					} else if (c < 4096) {
						writer.WriteString(StringDecoder.buv("bHUw"));
						writer.WriteChar(StringDecoder.buv("")[c / 256]);
						writer.WriteChar(StringDecoder.buv("")[c % 256 / 16]);
						writer.WriteChar(StringDecoder.buv("")[c % 16]);
					} else {
						writer.WriteString(StringDecoder.buv("bHU="));
						writer.WriteChar(StringDecoder.buv("")[c / 4096]);
						writer.WriteChar(StringDecoder.buv("")[c % 4096 / 256]);
						writer.WriteChar(StringDecoder.buv("")[c % 256 / 16]);
						writer.WriteChar(StringDecoder.buv("")[c % 16]);
					}
				} else {
					writer.WriteChar(c);
				}
			}
			writer.WriteChar('"');
		}

		/// <summary>
		/// JSONパーサーのカーソル位置から、JSON 文字列末端構文要素である JString の
		/// パースを行う。
		/// </summary>
		/// <param name="context">JSONパーサー</param>
		/// <param name="expectQuote">[開始の引用符を読み取るなら true] / [そうでないなら false]</param>
		/// <returns>構築した JString</returns>
		/// <exception cref="ParseException">JSON フォーマットエラー。</exception>
		internal static JString ReadJString(ParseContext context, bool expectQuote)
		{
			CharReader reader = context.GetReader();
			if (expectQuote) {
				char first;
				if (!reader.TryReadChar(out first)) {
					throw ParseException.CreateAtLocation(StringDecoder.buw(""), context);
				}
				if (first != '"') {
					throw ParseException.CreateAtLocation(string.Concat(StringDecoder.buw(""), first, StringDecoder.buw("")), context);
				}
			}
			return new JString(ReadRawString(context));
		}

		/// <summary>
		/// JSONパーサーのカーソル位置から、JSON 文字列値から参照型変数
		/// として返すための文字列をパースする。
		/// </summary>
		/// <param name="context">JSONパーサー</param>
		/// <returns>文字列</returns>
		/// <exception cref="ParseException">JSON フォーマットエラー。</exception>
		internal static string ReadRawString(ParseContext context)
		{
			CharReader reader = context.GetReader();
			StringBuilder builder = new StringBuilder();
			while (true) {
				char c = reader.ReadChar();
				if (c == '"') {
					return builder.ToString();
				}
				if (c == '\\') {
					c = reader.ReadChar();
					switch (c)
					{
					case '"':
					case '\\':
					case '/':
						break;
					default:
						if (c == 'b') {
							c = '\b';
						} else if (c == 'f') {
							c = '\f';
						} else if (c == 'n') {
							c = '\n';
						} else if (c == 'r') {
							c = '\r';
						} else if (c == 't') {
							c = '\t';
						} else if (c == 'u') {
							int code = 0;
							for (int i = 0; i < 4; i++) {
								c = reader.ReadChar();
								int digit = StringDecoder.bux("").IndexOf(char.ToUpperInvariant(c));
								if (digit < 0) {
									throw ParseException.CreateWithSnippet(string.Concat(StringDecoder.bux(""), c, StringDecoder.bux("")), context);
								}
								code = code * 16 + digit;
							}
							c = (char)code;
						} else {
							throw ParseException.CreateWithSnippet(string.Concat(StringDecoder.bux(""), c, StringDecoder.bux("")), context);
						}
						break;
					}
				}
				builder.Append(c);
			}
		}

		/// <summary>
		/// JSON 文字列末端構文要素を、指定された参照型の
		/// 変数が参照する値として返すメソッド。
		/// JSON 文字列は String 型の値以外に変換できない。
		/// </summary>
		/// <param name="type">型</param>
		/// <param name="path">JSON パス。これは新しく生成される例外への引数の指定にのみ使われる。</param>
		/// <param name="context">変換設定。</param>
		/// <returns>文字列値</returns>
		/// <exception cref="ReflectionArgumentException">指定された型に変換できないとき</exception>
		internal override object ConvertTo(Type type, string path, ConversionContext context)
		{
			if (type == typeof(string)) {
				return Value();
			}
			throw ReflectionArgumentException.CreateAssignError(this, type, path);
		}
}
}
