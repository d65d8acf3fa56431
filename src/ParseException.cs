/*
 * Builds argument exceptions for parsing failures through static factories, because the
 * constructor is private. Each factory appends decoded fragments, the reader's line and column
 * from CharReader.GetLocation, and in some cases a snippet of the text before the current
 * position. A suffix naming the source is added when the settings supply one.
 */
using System;

public class ParseException : ArgumentException
{
    private ParseException(string message) : base(message)
  {
  }

  internal static ParseException Create(string message, FieldBase settings)
  {

    return new ParseException(message + GetSettingsSuffix(settings));
  }

  internal static ParseException CreateAtLocation(string message, ParseContext context)
  {

    CharReader reader = context.GetReader();
    return new ParseException(message + StringDecoder.DecodeParseSeparator("uy0g") + reader.GetLocation() + GetContextSuffix(context));
  }

  internal static ParseException CreateWithSnippet(string message, ParseContext context)
  {

    CharReader reader = context.GetReader();
    // The snippet holds up to 32 characters ending at the reader's current position, so it shows
    // the text just consumed.
    return new ParseException(message + StringDecoder.DecodeParseNearText("Li0g") + reader.GetLocation() + StringDecoder.DecodeParseNearText("IiBuZWFyOiA=") + reader.GetSnippet(32) + GetContextSuffix(context));
  }

  internal static ParseException CreateUnexpectedEnd(ParseContext context)
  {

    CharReader reader = context.GetReader();
    // A shorter snippet of 16 characters is used here, also ending at the reader's position.
    return new ParseException(StringDecoder.DecodeEndOfInputText("qF9fW9yflpSEQyEg") + reader.GetLocation() + StringDecoder.DecodeEndOfInputText("9yBuZWFyOiA=") + reader.GetSnippet(16) + GetContextSuffix(context));
  }

  internal static ParseException CreateUnexpectedInput(ParseContext context)
  {

    CharReader reader = context.GetReader();
    return new ParseException(StringDecoder.DecodeUnexpectedText("qF9fW9ihoYt6WVBe5JmXg4FbXoO7foV21ZWCqFLUk6ndfK9b") + reader.GetLocation() + StringDecoder.DecodeUnexpectedText("/SBuZWFyOiA=") + reader.GetSnippet(32) + GetContextSuffix(context));
  }

  private static string GetContextSuffix(ParseContext context)
  {


    if (context != null)
    {


      return GetSourceSuffix(context.GetSourceName());
    }

    return GetSourceSuffix(null);
  }

  internal static string GetSettingsSuffix(FieldBase settings)
  {


    if (settings != null)
    {


      return GetSourceSuffix(settings.GetSourceName());
    }

    return GetSourceSuffix(null);
  }

  internal static string GetSourceSuffix(string sourceName)
  {


    // FormatWithPrefix returns an empty string for a null name, so errors without a source name
    // get no suffix.
    return TraceFilter.FormatWithPrefix(sourceName, StringDecoder.DecodeParseText("RGFyc2U="));
  }

  public override string StackTrace
  {
    get
    {


      return TraceFilter.FilterStackTrace(base.StackTrace);
    }
  }
}
