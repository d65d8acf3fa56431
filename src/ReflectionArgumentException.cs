/*
 * Describes failures when values are mapped onto a type's fields, through static factories over a
 * private constructor. Each message joins decoded fragments with the type, the value's runtime
 * type or the field name. The StackTrace override trims the trace through TraceFilter.
 */
using System;

public class ReflectionArgumentException : ArgumentException
{
    private ReflectionArgumentException(string message) : base(message)
  {
  }

  public override string StackTrace
  {
    get
    {


      return TraceFilter.FilterStackTrace(base.StackTrace);
    }
  }

  internal static ReflectionArgumentException CreateTypeError(Type type, string fieldName)
  {

    // The field part is optional: FormatFieldName returns an empty string for a null or empty
    // name, so the message then holds only the type between its fixed fragments.
    return new ReflectionArgumentException(StringDecoder.DecodeTypeErrorText("nJiLls6Xi5PXk41dlZCak5eL0pOa3pmuUw") + type + StringDecoder.DecodeTypeErrorText("vg==") + FormatFieldName(fieldName) + StringDecoder.DecodeTypeErrorText("bw=="));
  }

  internal static ReflectionArgumentException CreateConversionError(Type type, string fieldName)
  {

    return new ReflectionArgumentException(StringDecoder.DecodeConversionErrorText("nJiLls6Xi5PXk41dlZCak5eL0pOa3pmuUw") + type + StringDecoder.DecodeConversionErrorText("Mw==") + FormatFieldName(fieldName) + StringDecoder.DecodeConversionErrorText("bw=="));
  }

  internal static ReflectionArgumentException CreateAssignError(JsonValue value, Type type, string fieldName)
  {

    // Uses value.GetType(), the runtime type of the JsonValue, so a subclass shows its own name
    // instead of JsonValue.
    return new ReflectionArgumentException(StringDecoder.DecodeAssignErrorText("k4yFmVtVlZGah5xcio+TlcyDk5pd3YjMXdGXm5WLhoqMW1qG") + value.GetType() + StringDecoder.DecodeAssignErrorText("1Z2Uj9eek9GZmpuaib6ch5tbVpGRmoecXIqPk5XMg5Oazp2OjZaGlo2di4BXXtOHmYmcXJaajZSWXJyZm4g=") + type + StringDecoder.DecodeAssignErrorText("Ug==") + FormatFieldName(fieldName));
  }

  internal static ReflectionArgumentException CreateFieldNotFoundError(string fieldName, Type type)
  {

    // Unlike the other factories, this one inserts the field name directly rather than through
    // FormatFieldName, so an empty name still produces the surrounding fragments.
    return new ReflectionArgumentException(StringDecoder.DecodeFieldErrorText("SWFuJ3QgZmluZCBmaWVsZCBuYW1lZCAn") + fieldName + StringDecoder.DecodeFieldErrorText("1+CxrtZ5WNeVg9mShZRYkIXYl4lV0ZOamFyX3peJhNiTn9CiiFvTi5jXloZqW5Zc0omM25KHWNKXipo=") + type + StringDecoder.DecodeFieldErrorText("1ourXEzUjIyD2YGfi9WDk9KJg4vRfdGcidabn5Hbm4Q="));
  }

  internal static ReflectionArgumentException CreateUnsupportedTypeError(Type type)
  {

    return new ReflectionArgumentException(StringDecoder.DecodeUnsupportedTypeText("kZaOalSdk4XUhpmFXFaRhYOYlV2dkH7agonTiI5vmY/Tk5xmlI/Yh5qAiYZb3YiJepyQktGc") + type + StringDecoder.DecodeUnsupportedTypeText("1ourXEzCkJOrkYKNUlmfm4eGhphCloeKlNmLiZNdYJ6OfJOHmw=="));
  }

  private static string FormatFieldName(string fieldName)
  {


    if (!string.IsNullOrEmpty(fieldName))
    {


      return StringDecoder.DecodeFieldNameText("dShmaWVsZCAi") + fieldName + StringDecoder.DecodeFieldNameText("dyk=");
    }

    return string.Empty;
  }
}
