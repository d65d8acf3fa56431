/*
 * An argument exception carrying a message and a parameter name, with its stack trace filtered
 * through TraceFilter.
 */
using System;

public class ArgumentValueException : ArgumentException
{
    internal ArgumentValueException(string message, string paramName) : base(message, paramName)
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
