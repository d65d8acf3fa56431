/*
 * An ArgumentException whose message can be extended, after a decoded separator, with the runtime
 * type of a given value, optionally with a parameter name. The stack trace is filtered through
 * TraceFilter.
 */
using System;

public class TypeArgumentException : ArgumentException
{
    internal TypeArgumentException(string message) : base(message)
  {

  }

  internal TypeArgumentException(string message, object value) : base(message + StringDecoder.DecodeTypeSuffix("p1w=") + value.GetType())
  {

  }

  internal TypeArgumentException(string message, object value, string paramName) : base(message + StringDecoder.DecodeTypeSuffixWithParam("p1w=") + value.GetType(), paramName)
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
