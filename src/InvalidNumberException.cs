/*
 * A FormatException for number text that cannot be used. Its message joins decoded fragments
 * around the offending value and, in the two-argument form, a detail string. Its stack trace goes
 * through TraceFilter.
 */
using System;

public class InvalidNumberException : FormatException
{
    internal InvalidNumberException(string value, string detail) : base(StringDecoder.DecodeNumberText("k4yFmVtQmpKdlqlLjpOakZeA0ZucnV2Hi9eck1OajpCV0pyTWV2FjZed0Y6H0rSdllKNjI+gYJGbXZCF0Ka7lFpUlo+Wk52ciYCRX4WHiqPUm6dapqW2cw==") + value + StringDecoder.DecodeNumberText("1ZuVnKSb37id0q6enJOZhZrSoI+YmoaanXeTm5eW44KurNK4uFW3f6mWl2ycm5KX3pmi3ruuSZ6Kgpyaj4Cg346gnpx2nJqfi87SrKKR") + detail)
  {

  }

  internal InvalidNumberException(string value) : base(StringDecoder.DecodeNumberValueText("YU51bWJlciB2YWx1ZSAo") + value + StringDecoder.DecodeNumberValueText("1ZuVnK2y3rm03qeKkP2JmZChl0KpjpScvezOpNGZk3OajZWaj4GAqHWQipno1KOMo6qDi46pfZfor5aO65iGquCfoZWLaZaO94mOnJuPgYS013SP3IWM1plH4JuUioi56qCXtounrrWw3pClgak="))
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
