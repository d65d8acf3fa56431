/*
 * An ArgumentOutOfRangeException that records the parameter name, the offending integer and a
 * message, with its stack trace filtered through TraceFilter.
 */
using System;

public class RangeArgumentException : ArgumentOutOfRangeException
{
    internal RangeArgumentException(string paramName, int actualValue, string message) : base(paramName, actualValue, message)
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
