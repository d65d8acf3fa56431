/*
 * An ArgumentNullException built from a parameter name and a message, with its stack trace
 * filtered through TraceFilter.
 */
using System;

public class NullArgumentException : ArgumentNullException
{
    internal NullArgumentException(string paramName, string message) : base(paramName, message)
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
