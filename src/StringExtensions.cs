using System;
using System.Collections.Generic;
using System.Text;

public static class StringExtensions
{
  public static String ToUnicodeEscapedChars(this String source)
  {
    // Both null and empty input return null, not an empty string.
    if (String.IsNullOrEmpty(source))
    {
      return null;
    }

    StringBuilder result = new StringBuilder();
    foreach (char curChar in source)
    {
      switch (curChar)
      {
        case '{':
        case '}':
        case '\\':
          {
            // Braces and backslashes are RTF syntax, so unescaped ones would end groups or start
            // control words.
            result.Append("\\" + curChar); break;
          }
        default:
          {
            if (curChar <= 127)
              result.Append(curChar);
            else
              result.Append("\\u" + (short)curChar + "?");
            break;
          }
      }
    }
    return result.ToString();
  }

  /// <summary>
  /// Replaces digits and listed symbols and Arabic letters with \'hh code-page escapes and leaves
  /// other characters unchanged.
  /// </summary>
  public static String ToRtfChars(this String source)
  {
    if (String.IsNullOrEmpty(source))
    {
      return null;
    }

    // The table is rebuilt on every call, and a duplicate key would throw when it is built.
    Dictionary<char, string> lookupTable = new Dictionary<char, string>()
    {
      //(數字, \'<十六進位>)
        {'0', "\\'30"},
        {'1', "\\'31"},
        {'2', "\\'32"},
        {'3', "\\'33"},
        {'4', "\\'34"},
        {'5', "\\'35"},
        {'6', "\\'36"},
        {'7', "\\'37"},
        {'8', "\\'38"},
        {'9', "\\'39"},
      //(特殊符號, \'<十六進位>)
        {'ھ', "\\'AA"},
        {'°', "\\'B0"},
        {'•', "\\'B7"},
      //(阿拉伯文, \'<十六進位>)
        //'ہ'    "ہ"   U+06C1   &#1729;    HEH GOAL
        {'ہ', "\\'C0"},
        //'ء'    "ء"   U+0621   &#1569;    HAMZA
        {'ء', "\\'C1"},
        //'آ'    "آ"   U+0622   &#1570;    ALEF WITH MADDA ABOVE
        {'آ', "\\'C2"},
        //'أ'    "أ"   U+0623   &#1571;    ALEF WITH HAMZA ABOVE
        {'أ', "\\'C3"},
        //'ؤ'    "ؤ"   U+0624   &#1572;    WAW WITH HAMZA ABOVE
        {'ؤ', "\\'C4"},
        //'إ'    "إ"   U+0625   &#1573;    ALEF WITH HAMZA BELOW
        {'إ', "\\'C5"},
        //'ئ'    "ئ"   U+0626   &#1574;    YEH WITH HAMZA ABOVE
        {'ئ', "\\'C6"},
        //'ا'    "ا"   U+0627   &#1575;    ALEF
        {'ا', "\\'C7"},
        //'ب'    "ب"   U+0628   &#1576;    BEH
        {'ب', "\\'C8"},
        //'ة'    "ة"   U+0629   &#1577;    TEH MARBUTA
        {'ة', "\\'C9"},
        //'ت'    "ت"   U+062A   &#1578;    TEH
        {'ت', "\\'CA"},
        //'ث'    "ث"   U+062B   &#1579;    THEH
        {'ث', "\\'CB"},
        //'ج'    "ج"   U+062C   &#1580;    JEEM
        {'ج', "\\'CC"},
        //'ح'    "ح"   U+062D   &#1581;    HAH
        {'ح', "\\'CD"},
        //'خ'    "خ"   U+062E   &#1582;    KHAH
        {'خ', "\\'CE"},
        //'د'    "د"   U+062F   &#1583;    DAL
        {'د', "\\'CF"},
        //'ذ'    "ذ"   U+0630   &#1584;    THAL
        {'ذ', "\\'D0"},
        //'ر'    "ر"   U+0631   &#1585;    REH
        {'ر', "\\'D1"},
        //'ز'    "ز"   U+0632   &#1586;    ZAIN
        {'ز', "\\'D2"},
        //'س'    "س"   U+0633   &#1587;    SEEN
        {'س', "\\'D3"},
        //'ش'    "ش"   U+0634   &#1588;    SHEEN
        {'ش', "\\'D4"},
        //'ص'    "ص"   U+0635   &#1589;    SAD
        {'ص', "\\'D5"},
        //'ض'    "ض"   U+0636   &#1590;    DAD
        {'ض', "\\'D6"},
        //'ط'    "ط"   U+0637   &#1591;    TAH
        {'ط', "\\'D8"},
        //'ظ'    "ظ"   U+0638   &#1592;    ZAH
        {'ظ', "\\'D9"},
        //'ع'    "ع"   U+0639   &#1593;    AIN
        {'ع', "\\'DA"},
        //'غ'    "غ"   U+063A   &#1594;    GHAIN
        {'غ', "\\'DB"},
        //'ف'    "ف"   U+0641   &#1601;    FEH
        {'ف', "\\'DD"},
        //'ق'    "ق"   U+0642   &#1602;    QAF
        {'ق', "\\'DE"},
        //'ك'    "ك"   U+0643   &#1603;    KAF
        {'ك', "\\'DF"},
        //'ل'    "ل"   U+0644   &#1604;    LAM
        {'ل', "\\'E1"},
        //'م'    "م"   U+0645   &#1605;    MEEM
        {'م', "\\'E3"},
        //'ن'    "ن"   U+0646   &#1606;    NOON
        {'ن', "\\'E4"},
        //'ه'    "ه"   U+0647   &#1607;    HEH
        {'ه', "\\'E5"},
        //'و'    "و"   U+0648   &#1608;    WAW
        {'و', "\\'E6"},
        //'ى'    "ى"   U+0649   &#1609;    ALEF MAKSURA
        {'ى', "\\'EC"},
        //'ي'    "ي"   U+064A   &#1610;    YEH
        {'ي', "\\'ED"},
        //'ً'    "ً"   U+064B   &#1611;    FATHATAN
        {'ً', "\\'F0"},
        //'ٌ'    "ٌ"   U+064C   &#1612;    DAMMATAN
        {'ٌ', "\\'F1"},
        //'ٍ'    "ٍ"   U+064D   &#1613;    KASRATAN
        {'ٍ', "\\'F2"},
        //'َ'    "َ"   U+064E   &#1614;    FATHA
        {'َ', "\\'F3"},
        //'ُ'    "ُ"   U+064F   &#1615;    DAMMA
        {'ُ', "\\'F5"},
        //'ِ'    "ِ"   U+0650   &#1616;    KASRA
        {'ِ', "\\'F6"},
        //'ّ'    "ّ"   U+0651   &#1617;    SHADDA
        {'ّ', "\\'F8"},
        //'ْ'    "ْ"   U+0652   &#1618;    SUKUN
        {'ْ', "\\'FA"},
        {'ے', "\\'FF"}
    };

    StringBuilder sb = new StringBuilder();//字串串接用
    if (lookupTable != null)
    {
      foreach (char curChar in source)
      {
        // ContainsKey and then the indexer means two lookups per mapped character.
        if (lookupTable.ContainsKey(curChar))
          sb.Append(lookupTable[curChar].ToLower());
        else
          sb.Append(curChar);
      }
    }
    return sb.ToString();
  }

  /// <summary>
  /// Wraps the source in a minimal RTF document, replacing each lowercase 'e' with the mapped form
  /// of one substituted character.
  /// </summary>
  public static String ToRtfTest(this String source)
  {
    if (String.IsNullOrEmpty(source))
    {
      return null;
    }

    char[] eWithDiaeresis = Encoding.Unicode.GetChars(new byte[2] { 235, 0 });//235為帶分音符號的小寫e字母(ë)
    StringBuilder sb = new StringBuilder();
    foreach (char curChar in source)
    {
      // Only lowercase 'e' is matched, so 'E' passes through.
      if (curChar == 'e')
        sb.Append(new string(eWithDiaeresis).ToRtfChars());
      else if (curChar == '{' || curChar == '}' || curChar == '\\')
        sb.Append("\\" + curChar);
      else
        sb.Append(curChar);
    }
    return @"{\rtf {\fonttbl {\f0 Times New Roman;}} \f0\fs12 " + sb.ToString() + @"}";
  }
}
