internal class CharReader
{
    private string source;

    private int sourceLength;

    private int position;

    private ParseContext context;

    private char lastChar;

    private int line;

    private int column;

    private char savedLastChar;

    private int savedLine;

    private int savedColumn;


    internal CharReader(string text, int startPosition, ParseContext parseContext)
  {


    source = text;
    sourceLength = text.Length;
    position = startPosition;
    context = parseContext;
    lastChar = '\0';
    line = 1;
    column = 0;
  }

  internal bool HasNonWhitespace()
  {

    for (int i = 0; i < source.Length; i++)
    {

      char c = source[i];

      if (!IsWhitespace(c))
      {


        return true;
      }
    }

    return false;
  }

  internal bool TryReadChar(out char c)
  {


    do
    {

      if (position >= sourceLength)
      {

        c = '\0';
        return false;
      }

      c = ReadChar();
    }
    while (IsWhitespace(c));

    return true;
  }

  internal char ReadNonWhitespace()
  {

    char c;

    do
    {

      c = ReadChar();
    }
    while (IsWhitespace(c));

    return c;
  }

  internal char ReadChar()
  {

    if (position >= sourceLength)
    {


      throw ParseException.CreateUnexpectedEnd(context);
    }

    savedLastChar = lastChar;
    savedLine = line;
    savedColumn = column;
    char c = source[position];
    position++;

    if (c == '\n' || c == '\r')
    {

      if ((c == '\n' && lastChar != '\r') || (c == '\r' && lastChar != '\n'))
      {


        line++;
        column = 0;
      }

    }
    else
    {


      column++;
    }

    lastChar = c;
    return c;
  }

  internal bool ReadMatch(string expected)
  {

    for (int i = 0; i < expected.Length; i++)
    {

      char c = expected[i];

      if (ReadChar() != c)
      {

        return false;
      }
    }

    return true;
  }

  internal int GetPosition()
  {


    return position;
  }

  internal void Backtrack()
  {


    position--;
    lastChar = savedLastChar;
    line = savedLine;
    column = savedColumn;
  }

  internal string GetSubstringFrom(int start)
  {


    return source.Substring(start, position - start);
  }

  internal string GetLocation()
  {


    return StringDecoder.DecodeLocationText("92luZSA=") + line + StringDecoder.DecodeLocationText("4rCdwqu7l5w=") + column;
  }

  internal string GetSnippet(int length)
  {

    int start = position - length;

    if (start < 0)
    {

      length += start;
      start = 0;
    }

    if (start + length > sourceLength)
    {

      length = sourceLength - start;
    }

    if (length == 0)
    {


      return string.Empty;
    }

    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

    if (start > 0)
    {


      stringBuilder.Append(StringDecoder.DecodeEllipsis("hC4u"));
    }

    stringBuilder.Append(source.Substring(start, length));

    if (start + length < sourceLength)
    {


      stringBuilder.Append(StringDecoder.DecodeEllipsis("hC4u"));
    }

    return stringBuilder.ToString();
  }

  private bool IsWhitespace(char c)
  {


    return c == ' ' || c == '\t' || c == '\n' || c == '\r';
  }
}
