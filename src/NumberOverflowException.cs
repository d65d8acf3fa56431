/*
 * An OverflowException for a number outside a target type's range. The message joins decoded
 * fragments with the value, the type name, and that type's minimum and maximum, all passed in as
 * strings. The stack trace is filtered through TraceFilter.
 */
using System;

public class NumberOverflowException : OverflowException
{
    internal NumberOverflowException(string value, string typeName, string minValue, string maxValue) : base(string.Concat(StringDecoder.DecodeOverflowText("k4yFmVtVlZGah5xcio+TlcyDk5pdkpKEjJGXnYiemp2FkKKHk56ckoya5pOY5JWfkKg="), value, StringDecoder.DecodeOverflowText("14qdVZiWkIQ="), typeName, StringDecoder.DecodeOverflowText("1qGTk5V7nJiXXJyYlpOanJeTW+ykk52bkqKCooyKjJeK6qatnIyck51enJ4y"), minValue, StringDecoder.DecodeOverflowText("ay4="), maxValue, StringDecoder.DecodeOverflowText("GA==")))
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
