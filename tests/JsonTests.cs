/*
 * Exercises the TotalJSON value types, the code writer and the trace and field helpers through
 * xUnit facts and theories. The JNumber tests cover parsing from text, keeping that text for
 * output, conversion through ConvertTo with a fresh ConversionContext, equality and hashing, and
 * the exceptions for bad text, non-finite values and values that do not fit the target type. The
 * JString tests cover quoting, conversion and refusing null. The writer tests replay the same
 * calls on writers built from different WriterOptions, and the filter tests feed sample traces and
 * reflected fields to TraceFilter.
 */
using System;
using System.Reflection;
using Leguar.TotalJSON;
using UnityEngine;
using Xunit;

public class JsonTests
{
    [Fact]
    public void NumbersAndStringsBuildConvertAndWrite()
    {
        // A number built from text keeps that exact text for output, so CreateString returns
        // "-12.5e2" rather than a reformatted value, while AsDouble still yields -1250.
        JNumber text = new JNumber("-12.5e2");
        Assert.Equal(-1250.0, text.AsDouble());
        Assert.Equal("-12.5e2", text.CreateString());
        // A long-backed number converted to int comes back as a boxed int equal to 42.
        Assert.Equal(42, new JNumber(42L).ConvertTo(typeof(int), "n", new ConversionContext()));
        // The float 0.25 writes as "0.25", and the double 0.1 reads back as exactly 0.1.
        Assert.Equal("0.25", new JNumber(0.25f).AsString());
        Assert.Equal(0.1, new JNumber(0.1).AsDouble());
        Assert.Equal(2.50m, new JNumber(2.50m).AsDecimal());
        // Equality follows the number as written: 7 and "7" are equal with equal hash codes, but
        // "7.0" differs from 7, and a JString holding the same characters is not equal to a
        // JNumber.
        Assert.Equal(new JNumber(7), new JNumber("7"));
        Assert.Equal(new JNumber(7).GetHashCode(), new JNumber("7").GetHashCode());
        Assert.NotEqual(new JNumber("7.0"), new JNumber(7));
        Assert.False(new JNumber(7).Equals(new JString("7")));

        JString word = new JString("bingo");
        Assert.Equal("bingo", word.Value());
        Assert.Equal("\"bingo\"", word.CreateString());
        Assert.Equal("bingo", word.ConvertTo(typeof(string), "w", new ConversionContext()));
        Assert.Equal(new JString("bingo"), word);
        Assert.Equal(word.GetHashCode(), new JString("bingo").GetHashCode());
        Assert.False(word.Equals(null));
        // A null string is refused at construction instead of being stored.
        Assert.Throws<NullArgumentException>(() => new JString(null));
        // Conversions across kinds fail: a string to int, or a number to string, throws
        // ReflectionArgumentException.
        Assert.Throws<ReflectionArgumentException>(() => word.ConvertTo(typeof(int), "w", new ConversionContext()));
        Assert.Throws<ReflectionArgumentException>(() => text.ConvertTo(typeof(string), "n", new ConversionContext()));
    }

    /// <summary>
    /// Each row breaks one rule of the JSON number grammar: empty text, a sign with no digits, a
    /// leading zero followed by another digit, a dot or exponent with no digits after it, or a
    /// stray letter after any part.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("-")]
    [InlineData("a")]
    [InlineData("-a")]
    [InlineData("01")]
    [InlineData("1a")]
    [InlineData("1.")]
    [InlineData("1.a")]
    [InlineData("1.5a")]
    [InlineData("1e")]
    [InlineData("1ea")]
    [InlineData("1e+")]
    [InlineData("1e+a")]
    [InlineData("1e5a")]
    public void BadNumberTextIsRefused(string text)
    {
        Assert.Throws<ArgumentValueException>(() => new JNumber(text));
    }

    [Fact]
    public void NaNAndInfinitiesAreRefused()
    {
        // JSON has no literal for NaN or the infinities, so both the float and the double
        // constructors refuse all three.
        Assert.Throws<ArgumentValueException>(() => new JNumber(float.NaN));
        Assert.Throws<ArgumentValueException>(() => new JNumber(float.PositiveInfinity));
        Assert.Throws<ArgumentValueException>(() => new JNumber(float.NegativeInfinity));
        Assert.Throws<ArgumentValueException>(() => new JNumber(double.NaN));
        Assert.Throws<ArgumentValueException>(() => new JNumber(double.PositiveInfinity));
        Assert.Throws<ArgumentValueException>(() => new JNumber(double.NegativeInfinity));
    }

    /// <summary>
    /// Each row converts text to one target type, then checks that the boxed result has exactly
    /// that type and prints back as the same text; for example "-3" to sbyte gives (sbyte)-3, which
    /// prints "-3".
    /// </summary>
    [Theory]
    [InlineData(typeof(float), "3.5")]
    [InlineData(typeof(double), "3.5")]
    [InlineData(typeof(decimal), "3.5")]
    [InlineData(typeof(int), "-3")]
    [InlineData(typeof(long), "-3")]
    [InlineData(typeof(short), "-3")]
    [InlineData(typeof(byte), "3")]
    [InlineData(typeof(uint), "3")]
    [InlineData(typeof(ulong), "3")]
    [InlineData(typeof(ushort), "3")]
    [InlineData(typeof(sbyte), "-3")]
    public void ConvertsToEachNumericType(Type type, string text)
    {
        object value = new JNumber(text).ConvertTo(type, "n", new ConversionContext());
        Assert.IsType(type, value);
        // The invariant culture keeps the decimal point a dot, so "3.5" compares equal whatever
        // the machine's locale is.
        Assert.Equal(text, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// The rows fall into two kinds: values beyond the target's range give NumberOverflowException
    /// (3000000000 exceeds int's 2147483647, 256 exceeds byte's 255, 1e39 exceeds float's roughly
    /// 3.4e38, 29 nines exceed decimal's roughly 7.9e28, -1 is below zero for each unsigned type),
    /// while fractional or exponent text sent to an integer or decimal type gives
    /// InvalidNumberException.
    /// </summary>
    [Theory]
    [InlineData(typeof(int), "3000000000", typeof(NumberOverflowException))]
    [InlineData(typeof(long), "9999999999999999999", typeof(NumberOverflowException))]
    [InlineData(typeof(short), "40000", typeof(NumberOverflowException))]
    [InlineData(typeof(byte), "256", typeof(NumberOverflowException))]
    [InlineData(typeof(sbyte), "-129", typeof(NumberOverflowException))]
    [InlineData(typeof(uint), "-1", typeof(NumberOverflowException))]
    [InlineData(typeof(ulong), "-1", typeof(NumberOverflowException))]
    [InlineData(typeof(ushort), "70000", typeof(NumberOverflowException))]
    [InlineData(typeof(float), "1e39", typeof(NumberOverflowException))]
    [InlineData(typeof(double), "1e309", typeof(NumberOverflowException))]
    [InlineData(typeof(decimal), "99999999999999999999999999999", typeof(NumberOverflowException))]
    [InlineData(typeof(int), "1.5", typeof(InvalidNumberException))]
    [InlineData(typeof(long), "1e3", typeof(InvalidNumberException))]
    [InlineData(typeof(short), "1.5", typeof(InvalidNumberException))]
    [InlineData(typeof(byte), "1.5", typeof(InvalidNumberException))]
    [InlineData(typeof(sbyte), "1.5", typeof(InvalidNumberException))]
    [InlineData(typeof(uint), "1.5", typeof(InvalidNumberException))]
    [InlineData(typeof(ulong), "1.5", typeof(InvalidNumberException))]
    [InlineData(typeof(ushort), "1.5", typeof(InvalidNumberException))]
    [InlineData(typeof(decimal), "1e3", typeof(InvalidNumberException))]
    public void ConversionErrorsAreReported(Type type, string text, Type error)
    {
        // Record.Exception catches the throw so the test can check its exact type, that the
        // message quotes the offending text, and that the stack trace includes ConvertTo.
        Exception thrown = Record.Exception(() => new JNumber(text).ConvertTo(type, "n", new ConversionContext()));
        Assert.IsType(error, thrown);
        Assert.Contains(text, thrown.Message);
        Assert.Contains("ConvertTo", thrown.StackTrace);
    }

    [Fact]
    public void WriterFollowsItsOptions()
    {
        // Default options write compactly, with no line breaks, no indentation and nothing inside
        // an empty pair, giving "{[]}".
        CodeWriter compact = new CodeWriter(new WriterOptions());
        // WriteCharAndIndent opens a level with +1 and WriteIndentAndChar closes it with -1; the
        // same three calls are made on both writers, so only the options differ.
        compact.WriteCharAndIndent('{', 1);
        compact.WriteCharPair('[', ']');
        compact.WriteIndentAndChar(-1, '}');
        Assert.Equal("{[]}", compact.GetText());

        WriterOptions options = new WriterOptions();
        options.SetHumanReadable(true);
        options.SetIndentUsingTabs(false);
        options.SetIndentSpaceCount(2);
        // Human-readable output with two-space indentation breaks the line after "{", indents the
        // pair by two spaces, writes a space inside the empty pair, and returns to column zero for
        // "}".
        CodeWriter pretty = new CodeWriter(options);
        pretty.WriteCharAndIndent('{', 1);
        pretty.WriteCharPair('[', ']');
        pretty.WriteIndentAndChar(-1, '}');
        string newLine = Environment.NewLine;
        Assert.Equal("{" + newLine + "  [ ]" + newLine + "}", pretty.GetText());
        Assert.False(pretty.IsSingleLine());

        // One text per style, stored at the index given by the style's integer value.
        string[] lines = new string[3];
        foreach (WriterOptions.NewLineStyle style in Enum.GetValues<WriterOptions.NewLineStyle>())
        {
            options.SetNewLineStyle(style);
            CodeWriter writer = new CodeWriter(options);
            // An indent change of zero still ends the line in human-readable mode, so each
            // writer's text is "{" plus that style's line break; the first style must match
            // Environment.NewLine and all three texts must differ.
            writer.WriteCharAndIndent('{', 0);
            lines[(int)style] = writer.GetText();
        }
        Assert.Equal("{" + newLine, lines[0]);
        Assert.Equal(3, new System.Collections.Generic.HashSet<string>(lines).Count);

        // Turning on single-line in the shared options makes IsSingleLine true even though
        // human-readable is still on.
        options.SetSingleLine(true);
        Assert.True(new CodeWriter(options).IsSingleLine());
    }

    /// <summary>
    /// Leading frames whose method belongs to the marker type are removed up to the first other
    /// frame; the marker inside an argument list or inside angle brackets does not count, frames
    /// after the first kept one stay even if they match, and null passes through as null.
    /// </summary>
    [Theory]
    [InlineData("  at M.Read()\n  at Game.Play()", "  at Game.Play()")]
    [InlineData("  at M.Read()\n  at M.Parse()\n  at Game.Play()", "  at Game.Play()")]
    [InlineData("  at Game.Play()\n  at M.Read()", "  at Game.Play()\n  at M.Read()")]
    [InlineData("  at Game.Run(M)\n  at Game.Play()", "  at Game.Run(M)\n  at Game.Play()")]
    [InlineData("  at <M>b__0\n  at Game.Play()", "  at <M>b__0\n  at Game.Play()")]
    [InlineData("  at Game.Play()", "  at Game.Play()")]
    [InlineData(null, null)]
    public void StackTraceLosesLeadingLibraryFrames(string trace, string expected)
    {
        // The marker comes from DecodeTraceMarker and replaces every "M" in both the input and the
        // expected trace, so the rows can be written with a short placeholder letter.
        string marker = StringDecoder.DecodeTraceMarker("2ioI2A==");
        Assert.Equal(expected?.Replace("M", marker), TraceFilter.FilterStackTrace(trace?.Replace("M", marker)));
    }

    /// <summary>
    /// One field of each kind the serialization rule has to tell apart; Sum only reads the two
    /// private fields.
    /// </summary>
    class Fields
    {
        public int open;
        public const int Fixed = 1;
        [SerializeField] private int kept;
        private int hidden;
        public int Sum() { return kept + hidden; }
    }

    /// <summary>
    /// Public instance fields and private fields carrying SerializeField count as serialized; a
    /// public const and a plain private field do not.
    /// </summary>
    [Theory]
    [InlineData("open", true)]
    [InlineData("Fixed", false)]
    [InlineData("kept", true)]
    [InlineData("hidden", false)]
    public void SerializedFieldsArePublicOrMarked(string name, bool serialized)
    {
        // Static and non-public are both in the binding flags so the const and the two private
        // fields are found as well.
        FieldInfo field = typeof(Fields).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        Assert.Equal(serialized, TraceFilter.IsSerializedField(field));
    }
}
