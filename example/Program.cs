using System;

// Prints the three RTF forms of each command-line argument, one a line.
public static class Program
{
  public static void Main(String[] args)
  {
    foreach (String arg in args)
    {
      Console.WriteLine(arg.ToUnicodeEscapedChars());
      Console.WriteLine(arg.ToRtfChars());
      Console.WriteLine(arg.ToRtfTest());
    }
  }
}
