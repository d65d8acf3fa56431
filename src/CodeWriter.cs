/*
 * Collects output text in a StringBuilder and adds spaces, line breaks and indentation only when
 * the options ask for human-readable output. The constructor picks the indent unit (a decoded
 * string in tab mode, otherwise a run of spaces) and the line break once. The write methods then
 * append characters, and the ones that take an indent change adjust a running indent level before
 * writing that many indent units. GetText returns everything written so far.
 */
using UnityEngine;

internal class CodeWriter
{
    private WriterOptions options;

    private System.Text.StringBuilder builder;

    private string indentText;

    private int indentLevel;

    private string newLine;


    internal CodeWriter(WriterOptions writerOptions)
  {



    options = writerOptions;
    builder = new System.Text.StringBuilder();

    if (writerOptions.IsHumanReadable())
    {


      if (writerOptions.IsIndentUsingTabs())
      {


        indentText = StringDecoder.DecodeIndentText("BA==");
      }
      else
      {


        indentText = new string(' ', writerOptions.GetIndentSpaceCount());
      }

      indentLevel = 0;
    }

    newLine = GetNewLine();


  }

  internal void WriteChar(char c)
  {


    builder.Append(c);
  }

  internal void WriteCharWithSpace(char c, bool addSpace)
  {


    builder.Append(c);

    if (addSpace)
    {

      if (options.IsHumanReadable())
      {


        builder.Append(' ');
      }

    }
  }

  internal void WriteString(string text)
  {


    builder.Append(text);
  }

  internal void WriteCharPair(char first, char second)
  {


    builder.Append(first);

    if (options.IsHumanReadable())
    {


      builder.Append(' ');
    }

    builder.Append(second);
  }

  internal void WriteCharAndIndent(char c, int indentChange)
  {


    builder.Append(c);

    if (options.IsHumanReadable())
    {


      builder.Append(newLine);
      // The level changes before the indent is written, so +1 after an opening character indents
      // the next line one step deeper; at level 1 with change +1, two indent units follow the
      // break.
      indentLevel += indentChange;

      for (int i = 0; i < indentLevel; i++)
      {


        builder.Append(indentText);
      }
    }
  }

  internal void WriteIndentAndChar(int indentChange, char c)
  {

    if (options.IsHumanReadable())
    {


      // Here the break and the indent come before the character, so a closing character written
      // with -1 lands at the outer level.
      builder.Append(newLine);
      indentLevel += indentChange;

      for (int i = 0; i < indentLevel; i++)
      {


        builder.Append(indentText);
      }
    }

    builder.Append(c);
  }

  internal bool IsSingleLine()
  {


    return options.IsSingleLine();
  }

  internal string GetText()
  {


    return builder.ToString();
  }

  private string GetNewLine()
  {

    if (options.GetNewLineStyle() == WriterOptions.NewLineStyle.Default)
    {


      return System.Environment.NewLine;
    }

    if (options.GetNewLineStyle() == WriterOptions.NewLineStyle.Lf)
    {


      return StringDecoder.DecodeNewLineText("Og==");
    }

    if (options.GetNewLineStyle() == WriterOptions.NewLineStyle.CrLf)
    {


      return StringDecoder.DecodeNewLineText("PQo=");
    }

    // An unrecognized style is logged and then treated like Default.
    Debug.LogError(StringDecoder.DecodeNewLineText("WwhbHEpSXVFeWlZqHV1HXkoRXVddV10sUVddW11aEBhaSlFcSl0YXVtRXlBdUU5YXUpoUV9bV1QcSl4YV1tZXV1TSl1dWVESWE0tSllZXhhUS1lYIVJeHl5dWUpoUU5dWRNTSllYVVFdWVMxWVdZWFVfTg=="));

    return System.Environment.NewLine;
  }
}
