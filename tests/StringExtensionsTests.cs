/*
 * Checks the three string extension methods with xUnit: RTF escaping of braces, backslashes and
 * non-ASCII characters, lowercase hex escapes, wrapping in a Times New Roman RTF document, and a
 * null result for null or empty input.
 */
using System;
using Xunit;

public class StringExtensionsTests
{
  [Fact]
  public void ToUnicodeEscapedCharsEscapesRtfSyntaxAndNonAscii()
  {
    // U+0627 is 1575 in decimal; U+8A9E is 35486, and 35486 - 65536 gives -30050.
    Assert.Equal("a\\{b\\}\\\\c \\u1575?", "a{b}\\c \u0627".ToUnicodeEscapedChars());
    // Above U+7FFF the number is written as a signed 16-bit value.
    Assert.Equal("\\u-30050?", "\u8A9E".ToUnicodeEscapedChars());
  }

  [Fact]
  public void ToRtfCharsEscapesMappedCharsInLowercaseHex()
  {
    Assert.Equal("Ab \\'31 \\'c7", "Ab 1 \u0627".ToRtfChars());
  }

  [Fact]
  public void ToRtfTestWrapsSourceAndReplacesLowercaseE()
  {
    // Only the lowercase e becomes ë; the uppercase E is kept.
    Assert.Equal("{\\rtf {\\fonttbl {\\f0 Times New Roman;}} \\f0\\fs12 Ex\u00EB}", "Exe".ToRtfTest());
    Assert.Equal("{\\rtf {\\fonttbl {\\f0 Times New Roman;}} \\f0\\fs12 \\{x\\}\\\\}", "{x}\\".ToRtfTest());
  }

  [Theory]
  [InlineData(null)]
  [InlineData("")]
  public void NullOrEmptyGivesNull(String source)
  {
    Assert.Null(source.ToUnicodeEscapedChars());
    Assert.Null(source.ToRtfChars());
    Assert.Null(source.ToRtfTest());
  }
}
