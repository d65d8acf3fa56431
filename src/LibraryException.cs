/*
 * A general exception with a plain message, whose stack trace is filtered through TraceFilter.
 */
using System;

public class LibraryException : Exception
{
    internal LibraryException(string message) : base(message)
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
