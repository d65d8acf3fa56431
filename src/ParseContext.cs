/// <summary>
/// Bundles the text being parsed with its settings and owns the CharReader over it, passing itself
/// in so the reader can raise end-of-input errors. Null settings are replaced by a default
/// FieldBase. When flexible literals are allowed, NormalizeLiteral turns each 'e' into 'E' and maps
/// four specific results to replacements. Any other input, or any input when the option is off,
/// returns the original literal.
/// </summary>
internal class ParseContext
{
    private FieldBase settings;

    private CharReader reader;

    internal ParseContext(string text, FieldBase parseSettings)
  {



    if (parseSettings == null)
    {


      parseSettings = new FieldBase();
    }

    settings = parseSettings;
    reader = new CharReader(text, parseSettings.GetStartIndex(), this);
  }

  internal CharReader GetReader()
  {


    return reader;
  }

  internal bool HasContent()
  {


    return reader.HasNonWhitespace();
  }

  internal string NormalizeLiteral(string literal)
  {


    if (settings.AllowsFlexibleLiterals())
    {

      string text = literal.Replace('e', 'E');

      if (text.Equals(StringDecoder.DecodeLiteralText("yA==")))
      {


        return StringDecoder.DecodeLiteralText("1A==");
      }

      if (text.Equals(StringDecoder.DecodeLiteralText("0w==")))
      {


        return StringDecoder.DecodeLiteralText("1g==");
      }

      if (text.Equals(StringDecoder.DecodeLiteralText("4A==")))
      {


        return StringDecoder.DecodeLiteralText("0g==");
      }

      if (text.Equals(StringDecoder.DecodeLiteralText("4w==")))
      {


        return StringDecoder.DecodeLiteralText("0w==");
      }
    }

    return literal;
  }

  internal bool UsesLenientParsing()
  {


    return settings.UsesLenientParsing();
  }

  internal string GetSourceName()
  {


    return settings.GetSourceName();
  }
}
