/// <summary>
/// An ArgumentValueException whose message places the runtime type name of the given object between
/// decoded fragments, with a filtered stack trace.
/// </summary>
public class UnknownTypeParameterException : ArgumentValueException
{
    internal UnknownTypeParameterException(object value, string paramName) : base(StringDecoder.DecodeUnknownTypeText("6WFyYW1ldGVyIG9iamVjdCBpcyB1bmtub3duIHR5cGUgJw==") + value.GetType().ToString() + StringDecoder.DecodeUnknownTypeText("ng=="), paramName)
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
