/*
 * An InvalidCastException for a JsonValue that cannot be read as a requested type, identified by
 * key or by index. The key form adds the value's runtime type and a detail string; the index form
 * adds only the runtime type. The protected message-only constructor lets subclasses supply their
 * own text. Stack traces are filtered through TraceFilter.
 */
using System;

public class TypeCastException : InvalidCastException
{
    internal TypeCastException(string key, JsonValue value, string typeName, string detail) : base(string.Concat(StringDecoder.DecodeTypeCastText("yW1g0440YY1e5FXWV0lWXG9iamVjdCB0YW5Uyl9WeF1WRkTMVkdNRmThZmFa3IST3EZW1l5QmlGgRFNf1s1Cs5TXmMPGnJhoV2DPlZnMhN53449lYWVmdEPJcFbWaNzbZduQycyEm38="), key, StringDecoder.DecodeTypeCastText("TSB0byA="), typeName, StringDecoder.DecodeTypeCastText("yF1k1Vha"), value.GetType(), detail))
  {

  }

  internal TypeCastException(int index, JsonValue value, string typeName) : base(string.Concat(StringDecoder.DecodeIndexTypeCastText("yWFh2ExRZMuK2oqWpYmq0pR4Z4JXzEtI2MhnV5KJnoBl1ELImJdXzk7I0ZRYwoOQcVrMlIzNzrlcaH5WOYSyZXZp0XtJzlO8SE67Y5nOkMdIioRm04RW"), index, StringDecoder.DecodeIndexTypeCastText("TXRvIA=="), typeName, StringDecoder.DecodeIndexTypeCastText("yWht1Ete2lk/IKhmlVHWT4pRiNKANUGlk1qHBEWYcpRN1FKR1bNxtqyOT5aKRIeIzamKUQ=="), value.GetType()))
  {


  }

  protected TypeCastException(string message) : base(message)
  {

  }

  public override string StackTrace
  {
    get
    {


      return TraceFilter.FilterStackTrace(base.StackTrace);
    }
  }
}
