using System;
using System.Text.RegularExpressions;

namespace ReplaceAll
{
    public static class CheckFileTypeText
    {
        /// <summary>
        /// True for a list of file patterns, each ended by ";", such as "*.htm;*.ini;" or "*.*;".
        /// An empty entry, a missing last ";", a space or a character that cannot stand in a file
        /// pattern (\ / : " &lt; &gt; |) makes it false.
        /// </summary>
        public static Boolean CheckFileTypeStr(String str)
        {
            return Regex.IsMatch(str, @"^([^\\/:""<>|;\s]+;)+\z");
        }
    }
}
