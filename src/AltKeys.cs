/*
 * Rewrites text through fixed chains of String.Replace calls, and each call works on the output of
 * the one before it, so the order of pairs inside a chain decides the result. ReplaceKeys and
 * ReplaceKeysForPractice map single characters to other characters or to short sequences.
 * ReplaceCharEnglish normalizes quotes, dashes and the spacing of punctuation. The steno methods
 * rewrite listed words before mapping characters, and ForSteno runs SteoWords, then
 * ForStenoForMangal (which itself runs SteoWordsForMangal first), then its own mapping. Every
 * method is static and returns a new string without keeping state.
 */
namespace Typing_Master
{
    /// <summary>
    /// Has only static methods and no fields, so callers can use any method alone and in any order.
    /// </summary>
    internal class AltKeys
    {
        /// <summary>
        /// Some inputs pass through more than one pair because later pairs see earlier output: 'Á'
        /// becomes 'ç' and then 'iz'. Pairs with an empty replacement delete that character. A null
        /// input throws at the first Replace, and an empty string comes back empty.
        /// </summary>
        public static string ReplaceKeys(string In)
        {
            return In.Replace('’', '\'')
                    .Replace('‘', '\'')
                    .Replace('Ÿ', 'Ù')
                   .Replace("ó", "L=")
                   .Replace('¥', '=')
                   .Replace('º', 'g')
                   .Replace("Á", "ç")
                   .Replace("Ã", "bZ")
                   .Replace("Ä", "?k")
                   .Replace('Ë', '/')
                   .Replace("Ñ", "d`")
                   .Replace("Ø", "dz")
                   .Replace("Ý", "Qz")
                   .Replace("æ", "nz")
                   .Replace("ç", "iz")
                   .Replace('è', '/')
                   .Replace("–", "n`")
                   .Replace("—", "d`")
                   .Replace('‘', '\'')
                   .Replace('’', '\'')
                   .Replace('“', '"')
                   .Replace('”', '"')
                   .Replace('ø', '¿')
                   .Replace("¨", "ks")
                   .Replace("®", "ks")
                   .Replace("È", "ha")
                   .Replace("Ê", "hZ")
                   .Replace("ą", "")
                   .Replace("ú", "")
                   .Replace("û", "")
                   .Replace("ࢂ", "")
                   .Replace("ਙ", "")
                   .Replace("Ă", "")
                   .Replace("Ă", "")
                   .Replace("攨", "")
                   .Replace("í", "Ì")
                   .Replace("ê", "Í")
                   .Replace("ì", "Ï")
                   .Replace("ï", "Ô")
                   .Replace("ë", "Î")
                   .Replace("—", "-")
                   .Replace("…", "...")
                   .Replace('”', 'Þ')
                   .Replace('“', 'Þ')
                   .Replace("™k", "Uu")
                ;
        }



        /// <summary>
        /// Uses a subset of the ReplaceKeys pairs. Because it has no 'ç' to 'iz' rule, 'Á' ends as
        /// 'ç' here. Because it has no 'd`' rule for the long dash, '—' ends as '-'. It leaves 'ó',
        /// 'Ã', 'Ñ', 'Ø', 'Ý', 'æ', '–' and '™k' unchanged.
        /// </summary>
        public static string ReplaceKeysForPractice(string In)
        {
            return In.Replace('’', '\'')
                   .Replace('‘', '\'')
                   .Replace('Ÿ', 'Ù')
                  .Replace('¥', '=')
                  .Replace('º', 'g')
                  .Replace("Á", "ç")
                  .Replace("Ä", "?k")
                  .Replace('Ë', '/')
                  .Replace('è', '/')
                  .Replace('‘', '\'')
                  .Replace('’', '\'')
                  .Replace('“', '"')
                  .Replace('”', '"')
                  .Replace('ø', '¿')
                  .Replace("¨", "ks")
                  .Replace("®", "ks")
                  .Replace("È", "ha")
                  .Replace("Ê", "hZ")
                  .Replace("ą", "")
                  .Replace("ú", "")
                  .Replace("û", "")
                  .Replace("ࢂ", "")
                  .Replace("ਙ", "")
                  .Replace("Ă", "")
                  .Replace("Ă", "")
                  .Replace("攨", "")
                  .Replace("í", "Ì")
                  .Replace("ê", "Í")
                  .Replace("ì", "Ï")
                  .Replace("ï", "Ô")
                  .Replace("ë", "Î")
                  .Replace("—", "-")
                  .Replace("…", "...")
                  .Replace('”', 'Þ')
                  .Replace('“', 'Þ')
               ;
        }


        /// <summary>
        /// After curly quotes, the long dash and the ellipsis become ASCII, any run of three dots
        /// becomes ', ', so 'Wait…' ends as 'Wait, '. The next four pairs remove one space before
        /// ',', '.', '?' and '!', so 'yes , no' becomes 'yes, no'. Each match drops only a single
        /// space, and four dots turn into ', .' and then ',.'.
        /// </summary>
        public static string ReplaceCharEnglish(string In)
        {
            return In.Replace('’', '\'')
                    .Replace('‘', '\'')
                    .Replace('“', '"')
                    .Replace('”', '"')
                    .Replace("—", "-")
                    .Replace("…", "...")
                    .Replace("...", ", ")
                    .Replace(" ,", ",")
                    .Replace(" .", ".")
                    .Replace(" ?", "?")
                    .Replace(" !", "!")
                    .Replace('”', 'Þ')
                    .Replace('“', 'Þ')
                    .Replace('—', '-')
                    .Replace('–', '-')
                ;
        }

        /// <summary>
        /// Applies the word list first, then turns every remaining 'न्', 'म्' and 'ण्' into 'ं'.
        /// </summary>
        public static string ForStenoForMangal(string In)
        {
            In = SteoWordsForMangal(In);


            return In.Replace("न्", "ं").Replace("म्", "ं").Replace("ण्", "ं");
        }

        /// <summary>
        /// Only the listed words change, for example 'गये' becomes 'गए'. Several patterns contain
        /// U+200D (zero width joiner), so they match only text that carries those joiners. ' अल्ला
        /// ' is matched together with its surrounding spaces, so the word is not changed at the
        /// very start or end of the string.
        /// </summary>
        public static string SteoWordsForMangal(string In)
        {
            return In.Replace("नये", "नए")
                .Replace("गये", "गए")
                .Replace("किये", "किए")
                .Replace("आये", "आए")
                .Replace("जाये", "जाए")
                .Replace("पाये", "पाए")
                .Replace("खाये", "खाए")
                .Replace("आयी", "आई")
                .Replace("गयी", "गई")
                .Replace("खायी", "खाई")
                .Replace("पायी", "पाई")
                .Replace("जायी", "जाई")
                .Replace("महत्\u200Dव", "महत्\u200Dत्\u200Dव")
                .Replace("लिये", "लिए")
                .Replace("जरिये", "जरिए")
                .Replace("कम्\u200Dप्\u200Dयूटर", "कंप्\u200Dयूटर")
                .Replace("नि:संदेह", "निस्\u200Dसंदेह")
                .Replace("अंत:वैयक्तिक", "अंतरवैयक्तिक")
                .Replace("झोंपड़ी", "झोपड़ी")
                .Replace(" अल्ला ", " अल्लाह ");
        }

        public static string ForSteno(string In)
        {

            // Word rules run before the character mapping so that their multi-character patterns
            // meet the text before any of its characters are rewritten.
            In = SteoWords(In);
            In = ForStenoForMangal(In);

            // Order matters within this chain. 'Ÿk' becomes 'Rr' before the lone 'Ÿ' pair runs, so
            // it does not end as 'RRk'. 'é' becomes 'Uu' and then 'au' once the 'U' to 'a' pair
            // runs, and '™' likewise ends as 'aa'. Every '.' in the input ends as 'a', and the ten
            // characters from 'ƒ' to 'Œ' become the digits 1 to 9 and 0.
            return In.Replace("ä", "Dr")
                     .Replace("à", "g~u")
                     .Replace("â", "g`")
                     .Replace("Ÿk", "Rr")
                     .Replace("é", "Uu")
                     .Replace("™", "UU")
                     .Replace("Ùk", "Rr")
                     .Replace("Ÿk", "Rr")
                     .Replace("Ÿ", "RR")
                     .Replace("Ù", "RR")
                     .Replace("fU", "af")
                     .Replace('U', 'a')
                     .Replace("e~", "a")
                     .Replace("u~", "a")
                     .Replace("U", "a")
                     .Replace("ô", "Dd")
                     .Replace("Q~", "¶")
                     .Replace("ƒ", "1")
                     .Replace("„", "2")
                     .Replace("…", "3")
                     .Replace("†", "4")
                     .Replace("‡", "5")
                     .Replace("ˆ", "6")
                     .Replace("‰", "7")
                     .Replace("Š", "8")
                     .Replace("‹", "9")
                     .Replace("Œ", "0")
                     .Replace("î", "~;")
                     .Replace("n~n", "Ì")
                     .Replace("M~M", "Ï")
                     .Replace("V~V", "Í")
                     .Replace("<~M", "ï")
                     .Replace("¡", "a")
                     .Replace("Þ", "^")
                     .Replace("ß", "*")
                     .Replace("n~/k", ")")
                     .Replace("n~o", "}")
                     .Replace(".", "a")
                    .Replace("ã", "g~e")
                     .Replace("¸", ";~")
                    .Replace("Î", "V~B")
                     .Replace("Ô", "M~<")
                     .Replace("B~B", "ð");
        }

        /// <summary>
        /// Longer patterns come before the shorter ones they contain. 'fEc' has to become 'afc'
        /// before 'Ec' becomes 'ac', or it would end as 'fac'. Neighbouring pairs can compound, so
        /// 'egRo' becomes 'egÙo' and then 'egRRo'. The last three pairs rewrite any remaining 'fE',
        /// 'f.' and 'fU' to 'af'.
        /// </summary>
        public static string SteoWords(string In)
        {
            return In.Replace("fEc", "afc")
                      .Replace("fEHk", "afHk")
                      .Replace("fEV", "afV")
                      .Replace("fd;", "fd,")
                      .Replace("EHk", "aHk")
                      .Replace("Ec", "ac")
                      .Replace("Ei", "ai")
                      .Replace("u;s", "u,")
                      .Replace("x;s", "x,")
                      .Replace("vk;s", "vk,")
                      .Replace("tk;s", "tk,")
                      .Replace("ik;s", "ik,")
                      .Replace("[kk;s", "[kk,")
                      .Replace("vk;h", "vkbZ")
                      .Replace("x;h", "xbZ")
                      .Replace("[kk;h", "[kkbZ")
                      .Replace("ik;h", "ikbZ")
                      .Replace("tk;h", "tkbZ")
                      .Replace("egRo", "egÙo")
                      .Replace("egÙo", "egRRo")
                      .Replace("fy;s", "fy,")
                      .Replace("tfj;s", "tfj,")
                      .Replace("n~;", "|")
                      .Replace("dEI;wVj", "daI;wVj")
                      .Replace("fuLlansg", "fu%lansg")
                      .Replace("varjoS;fDrd","var%oS;fDrd")
                      .Replace(">ksaiM+h",">ksiM+h")
                      .Replace(" vYyk "," vYykg ")
                      .Replace("fE","af")
                      .Replace("f.","af")
                      .Replace("fU","af")
                      ;
        }

        /// <summary>
        /// Only delegates to StenoEnglishWords and applies no character mapping for English.
        /// </summary>
        public static string ForStenoEnglish(string In)
        {
            return StenoEnglishWords(In);
        }

        /// <summary>
        /// Matching is case-sensitive, so only the three listed spellings expand and 'HON'BLE'
        /// stays as it is. 'Hon.' loses its period when it expands, so 'Hon. Judge' becomes
        /// 'Honorable Judge'.
        /// </summary>
        public static string StenoEnglishWords(string In)
        {
            return In.Replace("Hon'ble", "Honorable")
              .Replace("hon'ble", "honorable")
              .Replace("Hon.", "Honorable");
              
        }
    }
}
