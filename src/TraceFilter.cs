/*
 * Static helpers: a test for which fields count as serialized, formatting of an optional value
 * behind a prefix, and trimming of leading library frames from stack traces.
 */
using System.Reflection;
using UnityEngine;

internal class TraceFilter
{

  internal static bool IsSerializedField(FieldInfo field)
  {


    if (field.IsPublic)
    {


      // Avoid 'public const' fields
      if (!field.IsLiteral)
      {


        return true;
      }
    }

    // A non-public field counts only when it carries Unity's SerializeField attribute; inherited
    // attributes are not searched.
    if (field.GetCustomAttributes(typeof(SerializeField), false).Length > 0)
    {


      return true;
    }



    return false;
  }

  internal static string FormatWithPrefix(string value, string prefix)
  {


    if (value != null)
    {


      return StringDecoder.DecodePrefixText("1S0g") + prefix + StringDecoder.DecodePrefixText("6C4u") + value + StringDecoder.DecodePrefixText("1w==");
    }

    return string.Empty;
  }

  internal static string FilterStackTrace(string stackTrace)
  {

    if (stackTrace == null)
    {
      return null;
    }

    string text = stackTrace;
    bool unchanged = true;

    while (true)
    {


      // Drops leading lines while each one looks like a library frame, and returns the rest at the
      // first line that does not. The last line has no newline after it, so it is never dropped,
      // and a newline at index 0 also stops the loop. If nothing was dropped, the original string
      // is returned.
      int lineEnd = FindLineEnd(text);

      if (lineEnd <= 0)
      {


        break;
      }

      unchanged = false;

      if (!IsLibraryFrame(text.Substring(0, lineEnd)))
      {


        return text;
      }

      text = text.Substring(lineEnd + 1);
    }

    if (!unchanged)
    {


      return text;
    }

    return stackTrace;
  }

  private static int FindLineEnd(string text)
  {


    return text.IndexOf('\n');
  }

  private static bool IsLibraryFrame(string line)
  {

    int markerIndex = line.IndexOf(StringDecoder.DecodeTraceMarker("2ioI2A=="));

    if (markerIndex < 0)
    {


      return false;
    }

    int parenIndex = line.IndexOf('(');

    // A line counts as a library frame only when the marker appears before any '(' or '<', so a
    // marker inside an argument list or a generic part does not match.
    if (parenIndex > 0 && parenIndex < markerIndex)
    {


      return false;
    }

    int angleIndex = line.IndexOf('<');

    if (angleIndex > 0 && angleIndex < markerIndex)
    {


      return false;
    }

    return true;
  }
}
