using System.Collections.Generic;

namespace Typing_Master
{
    /// <summary>
    /// Maps one key of the Remington (GAIL) Hindi typewriter layout (the Kruti Dev 010 key
    /// positions) to the Unicode text it gives. Each key is mapped on its own: the typing pads
    /// (Unicode, MsWord) move the i-matra and join half forms with k in their own fix-ups.
    /// </summary>
    public class MangalConvert
    {
        // Half-form keys give consonant + halant + ZWJ, as the pads' ChangeAAkiMatra expects;
        // f gives the i-matra + ZWJ, typed before its consonant for ChangeMatra to move.
        static readonly Dictionary<char, string> GAIL = new Dictionary<char, string>
        {
            { 'a', "ं" }, { 'b', "इ" }, { 'c', "ब" }, { 'd', "क" }, { 'e', "म" }, { 'f', "ि\u200D" },
            { 'g', "ह" }, { 'h', "ी" }, { 'i', "प" }, { 'j', "र" }, { 'k', "ा" }, { 'l', "स" },
            { 'm', "उ" }, { 'n', "द" }, { 'o', "व" }, { 'p', "च" }, { 'q', "ु" }, { 'r', "त" },
            { 's', "े" }, { 't', "ज" }, { 'u', "न" }, { 'v', "अ" }, { 'w', "ू" }, { 'x', "ग" },
            { 'y', "ल" }, { 'z', "्र" },
            { 'A', "।" }, { 'B', "ठ" }, { 'C', "ब्\u200D" }, { 'D', "क्\u200D" }, { 'E', "म्\u200D" },
            { 'F', "थ्\u200D" }, { 'G', "ळ" }, { 'H', "भ्\u200D" }, { 'I', "प्\u200D" }, { 'J', "श्र" },
            { 'K', "ज्ञ" }, { 'L', "स्\u200D" }, { 'M', "ड" }, { 'N', "छ" }, { 'O', "व्\u200D" },
            { 'P', "च्\u200D" }, { 'Q', "फ" }, { 'R', "त्\u200D" }, { 'S', "ै" }, { 'T', "ज्\u200D" },
            { 'U', "न्\u200D" }, { 'V', "ट" }, { 'W', "ॅ" }, { 'X', "ग्\u200D" }, { 'Y', "ल्\u200D" },
            { 'Z', "र्" },
            { '[', "ख्\u200D" }, { '{', "क्ष्\u200D" }, { ']', "," }, { '}', "द्व" }, { '\\', "?" },
            { '|', "द्य" }, { ';', "य" }, { ':', "रू" }, { '\'', "श्\u200D" }, { '"', "ष्\u200D" },
            { ',', "ए" }, { '<', "ढ" }, { '.', "ण्\u200D" }, { '>', "झ" }, { '/', "ध्\u200D" },
            { '?', "घ्\u200D" }, { '`', "ृ" }, { '~', "्" }, { '@', "/" }, { '#', "रु" },
            { '$', "+" }, { '%', "ः" }, { '^', "‘" }, { '&', "-" }, { '*', "’" }, { '(', ";" },
            { ')', "द्ध" }, { '-', "." }, { '_', "ऋ" }, { '=', "त्र" }, { '+', "़" },
            { '\r', "\r\n" }
        };

        public string ConvertGAIL(char key)
        {
            string text;
            if (GAIL.TryGetValue(key, out text))
            {
                return text;
            }
            // Other control characters (Ctrl+C, Ctrl+V, ...) give nothing; digits, space and
            // keys off the layout stay as typed.
            return char.IsControl(key) ? "" : key.ToString();
        }
    }
}
