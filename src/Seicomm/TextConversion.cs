using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Seicomm
{
    /// <summary>
    /// Picks the text of the chosen language: index 0 Serbian Cyrillic, 1 Serbian Latin, 2 English,
    /// the order of the language menu.
    /// </summary>
    internal static class TextConversion
    {
        // Latin words that stay as they are in Cyrillic text (technical tokens and names)
        private static readonly HashSet<string> LatinTokens = new HashSet<string> { "PDF", "Pdf", "API", "UBL", "UTF", "SalesInvoiceId", "ZalvoLix" };

        private static readonly Dictionary<string, string> Digraphs = new Dictionary<string, string>
        {
            { "LJ", "Љ" }, { "Lj", "Љ" }, { "lj", "љ" }, { "NJ", "Њ" }, { "Nj", "Њ" }, { "nj", "њ" }, { "DŽ", "Џ" }, { "Dž", "Џ" }, { "dž", "џ" }
        };

        private const string Latin = "abcčćdđefghijklmnoprsštuvzžABCČĆDĐEFGHIJKLMNOPRSŠTUVZŽ";
        private const string Cyrillic = "абцчћдђефгхијклмнопрсштувзжАБЦЧЋДЂЕФГХИЈКЛМНОПРСШТУВЗЖ";

        /// <summary>
        /// A null english text means the same words in both languages; an empty one is shown empty.
        /// </summary>
        internal static string Translate(string serbian, string english)
        {
            switch (ConfigurationSettings.LanguageIndex)
            {
                case 2: return english ?? serbian;
                case 1: return serbian;
                default: return LatinToCyrillic(serbian);
            }
        }

        private static string LatinToCyrillic(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return Regex.Replace(text, @"\p{L}+", m => KeepLatin(m.Value) ? m.Value : Transliterate(m.Value));
        }

        private static bool KeepLatin(string word)
        {
            // Letters outside the Serbian alphabet (x, y, w, q) mark a foreign word such as Xml or QR.
            return LatinTokens.Contains(word) || word.IndexOfAny("xywqXYWQ".ToCharArray()) >= 0;
        }

        private static string Transliterate(string word)
        {
            var result = new StringBuilder();
            for (int i = 0; i < word.Length; i++)
            {
                if (i + 1 < word.Length && Digraphs.TryGetValue(word.Substring(i, 2), out string digraph))
                {
                    result.Append(digraph);
                    i++;
                    continue;
                }
                int index = Latin.IndexOf(word[i]);
                result.Append(index >= 0 ? Cyrillic[index] : word[i]);
            }
            return result.ToString();
        }
    }
}
