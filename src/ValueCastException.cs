/// <summary>
/// A TypeCastException reporting a value that could not be converted to a named type, identified
/// either by its text plus a detail string or by an index. Both messages are assembled from decoded
/// fragments and passed to the protected message-only TypeCastException constructor. The StackTrace
/// override applies the same TraceFilter trimming as the base class.
/// </summary>
public class ValueCastException : TypeCastException
{
    internal ValueCastException(string value, string typeName, string detail) : base(StringDecoder.DecodeValueCastText("k4yFmVtVlZGah5xcio+TlcyDk5pdmpzbhYednMyZlJuXqk+anZuD0pSel4+e05PCmltbmoVcipGalKN5") + value + StringDecoder.DecodeValueCastText("DSBhcyA=") + typeName + StringDecoder.DecodeValueCastText("393NgZ3bmZetoqGF0ZCG1oiEXZyZroaKiZmfi5lbWtGbi5mXmZye0ZyViplaWNaQkZiaXoSWkInYmqDQlqSUj5PRhNKXmJyOk8yYkZiYjGWYhJdbg6JV1siDVp2JqNK80p7TrNGenZfYhIfbm5PYmltQsVtvhc/gkaaSn5uQZY3Ih5ODydGP0IejkNOUj5Kam5uRipGgkpiVnJamXojZmY2YW5G611qhZn/S1JxinYVmysSIlpR0qNWEP36Wk5LUiZfXjXuf2Jvah47Ul9rOjqqPm5Pe") + detail)
  {

  }

  internal ValueCastException(int index, string typeName) : base(string.Concat(StringDecoder.DecodeIndexCastText("zFbKTzuLZMxo18xWU9RQVVLKX9Nbyk9WTNTVUNTOXlHSZudqT1VYSNZhSWnRa1XTXVlJX0ma0FdCa11OS8tYTR7dbcxez19nQJhES9tYW93SV9NYS8x2Y1BOyUi6"), index, StringDecoder.DecodeIndexCastText("7mFzIA=="), typeName, StringDecoder.DecodeIndexCastText("yCfeVctWV0iNM1dO")))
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
