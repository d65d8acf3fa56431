/*
 * Represents a JSON number by keeping its text literal rather than a binary value. Every
 * constructor turns its input into that string, and every As accessor parses it back on demand.
 * Text given by callers is checked by the state machine in FindFormatError. Text met during
 * parsing is scanned by ScanNumber through ParseNumber and then passed to the parse context for
 * normalization. Floating-point inputs are formatted so the text parses back to the same value,
 * and ConvertTo routes reflection-based conversion to the accessor matching the target type.
 */
using System;
using System.Globalization;

namespace Leguar.TotalJSON {
public class JNumber : JsonValue {
	/// <summary>
	/// Number text; equality, hashing, output and every conversion work from this string alone.
	/// </summary>
	private string literal;

	public JNumber(string text) {
		// FindFormatError returns null for valid text and a message otherwise; a null text throws
		// NullReferenceException at text.Length before any message is built.
		string error = FindFormatError(text);
		if (error != null) {
			throw new ArgumentValueException(StringDecoder.DecodeTextError("") + text + StringDecoder.DecodeTextError("") + error, StringDecoder.DecodeTextError(""));
		}
		this.literal = text;
	}

	public JNumber(int value) {
		// Integers are written in invariant culture without any decimal marker, so -42 becomes the
		// literal -42.
		literal = FormatLong(value);
	}

	public JNumber(long value) {
		literal = FormatLong(value);
	}

	public JNumber(float value) {
		// NaN and both infinities have no JSON number form, so they are rejected before any
		// formatting.
		if (float.IsNaN(value)) {
			throw new ArgumentValueException(StringDecoder.DecodeFloatError("+Xv+Dlb+3u/O"), StringDecoder.DecodeFloatError("w3VtYmVyQXNGbG9hdA=="));
		}
		if (float.IsPositiveInfinity(value)) {
			throw new ArgumentValueException(StringDecoder.DecodeFloatError("+Xv+Dlb+3u/O"), StringDecoder.DecodeFloatError("w3VtYmVyQXNGbG9hdA=="));
		}
		if (float.IsNegativeInfinity(value)) {
			throw new ArgumentValueException(StringDecoder.DecodeFloatError("+Xv+Dlb+3u/O"), StringDecoder.DecodeFloatError("w3VtYmVyQXNGbG9hdA=="));
		}
		this.literal = FormatFloat(value);
	}

	public JNumber(double value) {
		if (double.IsNaN(value)) {
			throw new ArgumentValueException(StringDecoder.DecodeDoubleError("+Xv+Dlb+3u/O"), StringDecoder.DecodeDoubleError("w3VtYmVyQXNEb3VibGU="));
		}
		if (double.IsPositiveInfinity(value)) {
			throw new ArgumentValueException(StringDecoder.DecodeDoubleError("+Xv+Dlb+3u/O"), StringDecoder.DecodeDoubleError("w3VtYmVyQXNEb3VibGU="));
		}
		if (double.IsNegativeInfinity(value)) {
			throw new ArgumentValueException(StringDecoder.DecodeDoubleError("+Xv+Dlb+3u/O"), StringDecoder.DecodeDoubleError("w3VtYmVyQXNEb3VibGU="));
		}
		this.literal = FormatDouble(value);
	}

	public JNumber(decimal value) {
		// decimal.ToString keeps the value's scale, so 1.50m stays 1.50; only text with no point
		// or exponent, such as 5m giving 5, gets the marker appended.
		this.literal = EnsureDecimalMarker(value.ToString(CultureInfo.InvariantCulture));
	}

	private JNumber(string text, ParseContext context) {
		// Used only by ParseNumber; ScanNumber has already checked the shape, so the text goes to
		// the parse context instead of FindFormatError.
		literal = context.NormalizeLiteral(text);
	}

	public override string ToString() {
		// Wraps the literal in strings from StringDecoder; AsString gives the bare literal.
		return StringDecoder.DecodeDisplay("") + literal + StringDecoder.DecodeDisplay("KA==");
	}

	public override bool Equals(object other) {
		if (other == null) {
			return false;
		}
		if (!(other is JNumber)) {
			return false;
		}
		JNumber number = (JNumber)other;
		// Comparison is on literal text, not numeric value: JNumber("1.0") and JNumber("1.00")
		// both validate but are not equal.
		return literal.Equals(number.AsString());
	}

	public override int GetHashCode() {
		// Hashes the same string that Equals compares, so equal numbers always hash alike.
		return literal.GetHashCode();
	}

	public long AsLong() {
		try {
			// Default integer parsing allows no point or exponent, so a literal such as 1.5 or 1e3
			// raises FormatException and becomes InvalidNumberException, while 9223372036854775808
			// overflows.
			return long.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			// The overflow exception carries the target type's range as strings for its message.
			throw new NumberOverflowException(literal, StringDecoder.DecodeLongName("MWkBXeeEgk/h"), string.Empty + long.MinValue, string.Empty + long.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeLongName("MWkBXeeEgk/h"));
		}
	}

	public ulong AsULong() {
		try {
			// A negative literal such as -1 overflows here and is reported with the range 0 to
			// ulong.MaxValue.
			return ulong.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeULongName("NWg5Yp+CgU3h"), string.Empty + 0UL, string.Empty + ulong.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeULongName("NWg5Yp+CgU3h"));
		}
	}

	public int AsInt() {
		try {
			// Same pattern as AsLong with a narrower range; 2147483648 already overflows.
			return int.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeIntName("6250"), string.Empty + int.MinValue, string.Empty + int.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeIntName("6250"));
		}
	}

	public uint AsUInt() {
		try {
			return uint.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeUIntName("XmludA=="), string.Empty + 0U, string.Empty + uint.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeUIntName("XmludA=="));
		}
	}

	public short AsShort() {
		try {
			return short.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeShortName("yP8aY0x+SQk="), string.Empty + short.MinValue, string.Empty + short.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeShortName("yP8aY0x+SQk="));
		}
	}

	public ushort AsUShort() {
		try {
			return ushort.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeUShortName("LXNob3J0"), string.Empty + ushort.MinValue, string.Empty + ushort.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeUShortName("LXNob3J0"));
		}
	}

	public byte AsByte() {
		try {
			// Values outside 0 to 255, such as 256 or -1, take the overflow path.
			return byte.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeByteName("/nl0ZQ=="), string.Empty + byte.MinValue, string.Empty + byte.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeByteName("/nl0ZQ=="));
		}
	}

	public sbyte AsSByte() {
		try {
			return sbyte.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeSByteName("7mJ5dGU="), string.Empty + sbyte.MinValue, string.Empty + sbyte.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal, StringDecoder.DecodeSByteName("7mJ5dGU="));
		}
	}

	public double AsDouble() {
		try {
			// Depending on the runtime, a too-large literal such as 1e400 either throws
			// OverflowException or parses to infinity; the infinity check sends both cases to the
			// same catch.
			double result = double.Parse(literal, CultureInfo.InvariantCulture);
			if (double.IsInfinity(result)) {
				throw new OverflowException();
			}
			return result;
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeDoubleName("am91Ymxl"), string.Empty + double.MinValue, string.Empty + double.MaxValue);
		}
	}

	public float AsFloat() {
		try {
			// Float range is much smaller than double, so 1e39 already reaches this overflow path.
			float result = float.Parse(literal, CultureInfo.InvariantCulture);
			if (float.IsInfinity(result)) {
				throw new OverflowException();
			}
			return result;
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeFloatName("2GxvYXQ="), string.Empty + float.MinValue, string.Empty + float.MaxValue);
		}
	}

	public decimal AsDecimal() {
		try {
			// Decimal parsing accepts a point but not, by default, an exponent, so 1e3 ends in
			// InvalidNumberException here.
			return decimal.Parse(literal, CultureInfo.InvariantCulture);
		} catch (OverflowException) {
			throw new NumberOverflowException(literal, StringDecoder.DecodeDecimalName("O2VjaW1hbA=="), string.Empty + decimal.MinValue, string.Empty + decimal.MaxValue);
		} catch (FormatException) {
			throw new InvalidNumberException(literal);
		}
	}

	public string AsString() {
		return this.literal;
	}

	internal override void WriteTo(CodeWriter writer) {
		// Writes the stored literal unchanged, so output keeps the exact text that was given or
		// parsed.
		writer.WriteString(AsString());
	}

	internal static JNumber ParseNumber(ParseContext context, char first) {
		CharReader reader = context.GetReader();
		// The caller has already consumed the first character and passes it in as first, so the
		// number starts one position back.
		int start = reader.GetPosition() - 1;
		bool valid = ScanNumber(reader, first);
		if (!valid) {
			// The message includes the text from the start through the character that broke the
			// pattern.
			throw ParseException.CreateWithSnippet(StringDecoder.DecodeParseError("") + reader.GetSubstringFrom(start) + StringDecoder.DecodeParseError("5Q=="), context);
		}
		// ScanNumber succeeds only after reading one character past the number, so stepping back
		// leaves that delimiter, such as the comma after 12, for the caller.
		reader.Backtrack();
		string text = reader.GetSubstringFrom(start);
		return new JNumber(text, context);
	}

	/// <summary>
	/// State numbers match FindFormatError: 4 integer digits, 5 after a point, 6 fraction digits, 7
	/// after E/e, 9 exponent digits. States 5 and 7 fail on anything but a digit or sign, while the
	/// other states end the number with true on any character that cannot continue it.
	/// </summary>
	private static bool ScanNumber(CharReader reader, char current) {
		if (current == '-') {
			current = reader.ReadChar();
		}
		int state;
		// A leading zero may only be followed by a point or an exponent. Anything else, including
		// another digit, ends the number after the zero, so 012 scans as 0 and leaves 12 unread.
		if (current == '0') {
			current = reader.ReadChar();
			if (current == '.') {
				state = 5;
			} else if (current == 'e' || current == 'E') {
				state = 7;
			} else {
				return true;
			}
		} else if (current >= '1' && current <= '9') {
			state = 4;
		} else {
			return false;
		}
		while (true) {
			current = reader.ReadChar();
			if (state == 4) {
				if (current >= '0' && current <= '9') {
					state = 4;
				} else if (current == '.') {
					state = 5;
				} else if (current == 'e' || current == 'E') {
					state = 7;
				} else {
					return true;
				}
			} else if (state == 5) {
				if (current >= '0' && current <= '9') {
					state = 6;
				} else {
					return false;
				}
			} else if (state == 6) {
				if (current >= '0' && current <= '9') {
					state = 6;
				} else if (current == 'e' || current == 'E') {
					state = 7;
				} else {
					return true;
				}
			} else if (state == 7) {
				// The sign and the digit after it are read and checked in one step, taking the
				// place of the separate sign state 8 used by FindFormatError.
				if (current == '+' || current == '-') {
					current = reader.ReadChar();
					if (current >= '0' && current <= '9') {
						state = 9;
					} else {
						return false;
					}
				} else if (current >= '0' && current <= '9') {
					state = 9;
				} else {
					return false;
				}
			} else if (state == 9) {
				if (current >= '0' && current <= '9') {
					state = 9;
				} else {
					return true;
				}
			}
		}
	}

	private static string FindFormatError(string text) {
		int length = text.Length;
		// States: 1 start, 2 after minus, 3 after a lone leading zero, 4 integer digits, 5 after
		// point, 6 fraction digits, 7 after E/e, 8 after exponent sign, 9 exponent digits. For
		// example, -0.5e+3 passes through 1, 2, 3, 5, 6, 7, 8 and 9 and ends valid.
		int state = 1;
		for (int i = 0; i < length; i++) {
			char c = text[i];
			if (state == 1) {
				if (c == '-') {
					state = 2;
				} else if (c == '0') {
					state = 3;
				} else if (c >= '1' && c <= '9') {
					state = 4;
				} else {
					return StringDecoder.DecodeValidationError("WG52YWxpZCBmaXJzdCBjaGFyYWN0ZXIgJw==") + c + StringDecoder.DecodeValidationError("Niwgc2hvdWxkIGJlIGRpZ2l0IG9yIG1pbnVzIHNpZ24=");
				}
			} else if (state == 2) {
				if (c == '0') {
					state = 3;
				} else if (c >= '1' && c <= '9') {
					state = 4;
				} else {
					return StringDecoder.DecodeValidationError("VHhwZWN0aW5nIGF0IGxlYXN0IG9uZSBkaWdpdCBhZnRlciBtaW51cyBzaWduLCBnb3QgJw==") + c + StringDecoder.DecodeValidationError("NiBpbnN0ZWFk");
				}
			} else if (state == 3) {
				if (c == '.') {
					state = 5;
				} else if (c == 'e' || c == 'E') {
					state = 7;
				} else {
					return StringDecoder.DecodeValidationError("Xm5seSBkZWNpbWFsIHBvaW50IG9yIEUvZSBjYW4gZm9sbG93IG51bWJlciBzdGFydGluZyB3aXRoIDAgb3IgLTAsIGdvdCAn") + c + StringDecoder.DecodeValidationError("NiBpbnN0ZWFk");
				}
			} else if (state == 4) {
				if (c == '.') {
					state = 5;
				} else if (c == 'e' || c == 'E') {
					state = 7;
				} else if (c < '0' || c > '9') {
					return StringDecoder.DecodeValidationError("WG52YWxpZCBjaGFyYWN0ZXIgJw==") + c + StringDecoder.DecodeValidationError("NiAoYmVmb3JlIHBvc3NpYmxlIGRlY2ltYWwgcG9pbnQgb3IgRS9lKQ==");
				}
			} else if (state == 5) {
				if (c >= '0' && c <= '9') {
					state = 6;
				} else {
					return StringDecoder.DecodeValidationError("X2VlZCBhdCBsZWFzdCBvbmUgZGlnaXQgYWZ0ZXIgZGVjaW1hbCBwb2ludCwgZ290ICc=") + c + StringDecoder.DecodeValidationError("NiBpbnN0ZWFk");
				}
			} else if (state == 6) {
				if (c == 'e' || c == 'E') {
					state = 7;
				} else if (c < '0' || c > '9') {
					return StringDecoder.DecodeValidationError("WG52YWxpZCBjaGFyYWN0ZXIgJw==") + c + StringDecoder.DecodeValidationError("NiBhZnRlciBkZWNpbWFsIHBvaW50");
				}
			} else if (state == 7) {
				if (c == '+' || c == '-') {
					state = 8;
				} else if (c >= '0' && c <= '9') {
					state = 9;
				} else {
					return StringDecoder.DecodeValidationError("VHhwZWN0aW5nIGRpZ2l0IG9yIHBsdXMvbWludXMgc2lnbiBhZnRlciBFL2UsIGdvdCAn") + c + StringDecoder.DecodeValidationError("NiBpbnN0ZWFk");
				}
			} else if (state == 8) {
				if (c >= '0' && c <= '9') {
					state = 9;
				} else {
					return StringDecoder.DecodeValidationError("VHhwZWN0aW5nIGRpZ2l0IGFmdGVyIHBsdXMvbWludXMgc2lnbiBhZnRlciBFL2UsIGdvdCAn") + c + StringDecoder.DecodeValidationError("NiBpbnN0ZWFk");
				}
			} else if (state == 9) {
				if (c < '0' || c > '9') {
					return StringDecoder.DecodeValidationError("WG52YWxpZCBjaGFyYWN0ZXIgJw==") + c + StringDecoder.DecodeValidationError("NiBpbiBkaWdpdHMgYWZ0ZXIgRS9l");
				}
			}
		}
		// Input that ends in a non-accepting state gets a message chosen by that state. Ending in
		// 3, 4, 6 or 9 returns null. For example, the empty string stays in state 1, and 12. stops
		// in state 5.
		if (state == 1) {
			return StringDecoder.DecodeValidationError("QnRyaW5nIGlzIGVtcHR5");
		}
		if (state == 2) {
			return StringDecoder.DecodeValidationError("QnRyaW5nIGNvbnRhaW5zIG9ubHkgbWludXMgc2lnbg==");
		}
		if (state == 5) {
			return StringDecoder.DecodeValidationError("X28gZGlnaXRzIGFmdGVyIGRlY2ltYWwgcG9pbnQ=");
		}
		if (state == 7) {
			return StringDecoder.DecodeValidationError("X2VlZCBhdCBsZWFzdCBvbmUgZGlnaXQgYWZ0ZXIgRS9l");
		}
		if (state == 8) {
			return StringDecoder.DecodeValidationError("X2VlZCBhdCBsZWFzdCBvbmUgZGlnaXQgYWZ0ZXIgcGx1cy9taW51cyBzaWduIGFmdGVyIEUvZQ==");
		}
		return null;
	}

	private string FormatFloat(float value) {
		// Default formatting is tried first and kept only if it parses back to exactly the same
		// float.
		string text = value.ToString(CultureInfo.InvariantCulture);
		text = EnsureDecimalMarker(text);
		try {
			float parsed = float.Parse(text, CultureInfo.InvariantCulture);
			if (parsed.Equals(value)) {
				return text;
			}
		} catch (OverflowException) {
		}
		// When the short form loses precision, a second format from StringDecoder gets the same
		// round-trip check; if that also fails, the first text is returned anyway.
		string exact = value.ToString(StringDecoder.DecodeFloatFormat("yw=="), CultureInfo.InvariantCulture);
		exact = EnsureDecimalMarker(exact);
		try {
			if (float.Parse(exact, CultureInfo.InvariantCulture).Equals(value)) {
				return exact;
			}
		} catch (Exception) {
		}
		return text;
	}

	private string FormatDouble(double value) {
		// Same two-step round-trip scheme as FormatFloat, applied to double.
		string text = value.ToString(CultureInfo.InvariantCulture);
		text = EnsureDecimalMarker(text);
		try {
			double parsed = double.Parse(text, CultureInfo.InvariantCulture);
			if (parsed.Equals(value)) {
				return text;
			}
		} catch (OverflowException) {
		}
		string exact = value.ToString(StringDecoder.DecodeDoubleFormat("9Q=="), CultureInfo.InvariantCulture);
		exact = EnsureDecimalMarker(exact);
		try {
			if (double.Parse(exact, CultureInfo.InvariantCulture).Equals(value)) {
				return exact;
			}
		} catch (Exception) {
		}
		return text;
	}

	private static string EnsureDecimalMarker(string text) {
		// Adds a suffix from StringDecoder only when the text has no point and no exponent, which
		// sets floating and decimal literals apart from integer ones; 2.5 and 1E+20 pass
		// unchanged.
		if (text.IndexOf('E') == -1 && text.IndexOf('e') == -1 && text.IndexOf('.') == -1) {
			text = text + StringDecoder.DecodeSuffix("zzA=");
		}
		return text;
	}

	private static string FormatLong(long value) {
		return value.ToString(CultureInfo.InvariantCulture);
	}

	internal override object ConvertTo(Type type, string name, ConversionContext context) {
		// Matching is by exact type, so anything not listed, such as int? or object, falls through
		// to CreateAssignError. Each accessor's own overflow or format exception passes out
		// unchanged.
		if (type == typeof(float)) {
			return AsFloat();
		}
		if (type == typeof(double)) {
			return AsDouble();
		}
		if (type == typeof(decimal)) {
			return AsDecimal();
		}
		if (type == typeof(int)) {
			return AsInt();
		}
		if (type == typeof(long)) {
			return AsLong();
		}
		if (type == typeof(short)) {
			return AsShort();
		}
		if (type == typeof(byte)) {
			return AsByte();
		}
		if (type == typeof(uint)) {
			return AsUInt();
		}
		if (type == typeof(ulong)) {
			return AsULong();
		}
		if (type == typeof(ushort)) {
			return AsUShort();
		}
		if (type == typeof(sbyte)) {
			return AsSByte();
		}
		throw ReflectionArgumentException.CreateAssignError(this, type, name);
	}
}
}
