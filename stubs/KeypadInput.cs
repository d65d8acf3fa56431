// Stand-in for the terminal's keypad and barcode reader (a device): listeners get every reading.
public static class KeypadInput
{
    public delegate void KeypadCallback(string code, int typeResult);

    private static KeypadCallback listeners;

    public static void AddKeyListener(KeypadCallback listener)
    {
        listeners += listener;
    }

    public static void RemoveKeyListener(KeypadCallback listener)
    {
        listeners -= listener;
    }

    /// <summary>Stand-in only: hands one reading to every listener, as the device does when it reads a key or a code.</summary>
    public static void Read(string code, int typeResult)
    {
        listeners?.Invoke(code, typeResult);
    }
}
