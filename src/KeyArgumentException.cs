/*
 * An argument exception whose parameter name comes from a decoded string, with its stack trace
 * filtered through TraceFilter.
 */
using System;

public class KeyArgumentException : ArgumentException
{
    internal KeyArgumentException(string message) : base(message, StringDecoder.DecodeKeyText("yGV5"))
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
