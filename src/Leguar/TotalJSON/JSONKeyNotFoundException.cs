/*
 * A KeyNotFoundException raised with a given message, whose stack trace is reported after
 * TraceFilter drops leading lines it recognizes as library frames.
 */
using System.Collections.Generic;

namespace Leguar.TotalJSON
{
    public class JSONKeyNotFoundException : KeyNotFoundException
  {
    internal JSONKeyNotFoundException(string message) : base(message)
    {



    }

    public override string StackTrace
    {
      get
      {


        return global::TraceFilter.FilterStackTrace(base.StackTrace);
      }
    }
  }
}
