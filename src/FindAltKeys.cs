/*
 * Checks and corrects practice passages shown in a rich text box: each passage comes from a text
 * file in an exercise folder, is scanned against fixed lists of suspect strings, can take batches
 * of string replacements, and can be saved back to a file. FirstLoad runs at form load and fills
 * the sorted file-name lists once. Load, -, +, Find Loop and Next then pick a file from the list
 * that the language and Typing/Steno toggles select, and they keep its position in Ex_Index. Most
 * loaders end by pressing Find Alt Keys through PerformClick, so the loaded text is scanned again.
 * Find Loop and Next share AlreadySee, so Next moves past files already shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Typing_Master
{
    public partial class FindAltKeys : Form
    {
        List<string> HindiAlt = new List<string>();
        /// <summary>
        /// Bare file names from the Without Alt paragraph folder, sorted once by FirstLoad. Every
        /// Hindi typing load, save and search indexes into this list. That includes the loads that
        /// read from the With Alt folder when cb_alt is ticked, so a name taken from this list is
        /// looked up in both folders.
        /// </summary>
        List<string> HindiWithoutAlt = new List<string>();
        /// <summary>
        /// File names of the English paragraph folder, sorted. Ex_Index points into this list while
        /// English typing is selected.
        /// </summary>
        List<string> EnglishPara = new List<string>();
        /// <summary>
        /// Names of the Hindi steno files whose paths contain ".txt", taken from the fixed absolute
        /// Hindi steno folder if it exists. The list stays empty when that folder is missing, and
        /// then - and + load nothing for it.
        /// </summary>
        List<string> StenoH_Online = new List<string>();
        /// <summary>
        /// Same as the Hindi steno list, built from the fixed absolute English steno folder.
        /// </summary>
        List<string> StenoE_Online = new List<string>();
        /// <summary>
        /// Position of the current passage in whichever list the toggles select right now. Load
        /// resets it to 0, - and + move it, and Find Loop and Next set it to the position of the
        /// file they open. The same number serves four lists, so changing a toggle and then
        /// pressing + continues from the old position in the newly selected list.
        /// </summary>
        int Ex_Index = 0;
        /// <summary>
        /// Becomes nonzero once the user confirms closing. After that, FormClosing no longer asks.
        /// </summary>
        int _CloseCount = 0;
        /// <summary>
        /// Names of files already shown by Find Loop and Next.
        /// </summary>
        List<string> AlreadySee = new List<string>();

        /// <summary>
        /// The file-name lists stay empty until FindAltKeys_Load runs FirstLoad, so nothing here
        /// reads the exercise folders.
        /// </summary>
        public FindAltKeys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Find Alt Keys. For Hindi it first rewrites the text with fixed replacements and then
        /// tests every pattern list against the result. For English it tests one list. A pattern
        /// that occurs anywhere adds one entry to the report in richTextBox1, however often it
        /// occurs, and most patterns are also highlighted by Find. Afterwards label1 gets the word
        /// count and label4 gets the average number of characters per space-separated part.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int count = 0;
            // Collects each matching pattern followed by two spaces. A pattern listed twice, or
            // present in two lists, appears twice in the report.
            string SuspectWords = "";
            // Patterns here are only reported in richTextBox1 and are not passed to Find. Every
            // list scanned below is also highlighted.
            string[] suspecrHindiChars = { "¡", "ç", "—", "Ø", "ª", "Ý", "æ", "Ï" };
            // Highlighted in yellow. Several entries repeat, for example "Uk" and "Lk", so they
            // appear twice in the report. Entries padded with spaces match only between words, so
            // they miss a word at the very start or end of the text.
            string[] HindiChars = {
                "°","¼","ï","½","Î","Å","Þ","ä",
                "Ì","í","Í","¸","ã","â","Ù","î","Ô","é",
                "Ü","«","ó","á","à","¥","¿","À",
                "ß","ì","¶","³","ss","ah","Uk","Lk","±","Æ","Ç","É","sk","saZ","asZ","Zsa","Zas","ak","as","zk"," k"," a"," s","‚","Yk","Ek","Uk","Lk","Rk","Tk","Ik","Ok","Pk","Xk","Ck","ê","Zs","Yf","Ef","Uf","Lf","Rf","Tf","If","Of","Pf","Xf","Cf","sz","zz","Af","Df","Ff","Lf","Ef","Rf","Tf","Yf","Uf","If","Of","Pf","{f","Xf","Cf",".f","/f","?f","'f",
                " es "," ugh "," gwA "," gw] "," gw "," gs] "," gsA "," gs "," gwW "," gwWA "," gwW] "," gw "," A ","^ "," *"," ] ","u;s","x;s","vk;s","tk;s","ik;s","[kk;s","vk;h","x;h","[kk;h","tk;h","egRo","fy;s",":i,",":i;k"," 'kq# ","'kq:okr"," tc fd "," lu "," vFkkZr ","i'pkr ","i'pkrA","i'pkr]"," &","& ","ftUgksus"
                ,"-","vksjksa"
                ," lds","pkfg,a",",a ",
                "Zq","Zw",
                " A",
                " usa ",
                "Zz",
                "Zs","ZS","aS","aZ","az",
                "wz","qz","~z","aq","ah","Zs","sS","Ss","sw","sq","sz","Sw","Sq","Sz","wk","qk","Sk","ak","sk","Zw","Zq","Zk","Í",
                "™"
            };
            // Both language radio buttons sit in panel1, so they exclude each other and the else
            // branch handles English.
            if (rb_hindi.Checked)
            {
                #region
                // AltKeys.ReplaceKeys runs only when the Alt box is ticked, and it runs before the
                // fixed replacements below.
                if (cb_alt.Checked)
                {
                    txt_input.Text = AltKeys.ReplaceKeys(txt_input.Text);
                }
                // Maps nine single characters to the digits 1 to 9 and one to 0, applies three
                // other rewrites, and deletes a set of fixed marker sequences and one fixed banner
                // line. Assigning Text replaces the content together with any highlighting, which
                // is why every rewrite comes before the first Find call.
                txt_input.Text = txt_input.Text.Replace("ƒ", "1").Replace("„", "2").Replace("…", "3").Replace("†", "4").Replace("‡", "5").Replace("ˆ", "6").Replace("‰", "7").Replace("Š", "8").Replace("‹", "9").Replace("å", "0").Replace("á", "g~;").Replace("aZ", "Za").Replace("—", "d`")
                    .Replace("1⁄411⁄2", "").Replace("1⁄421⁄2", "").Replace("1⁄431⁄2", "").Replace("1⁄441⁄2", ""). Replace("1⁄451⁄2", "").Replace("1⁄461⁄2", "").Replace("1⁄471⁄2", "").Replace("1⁄481⁄2", "").Replace("1⁄491⁄2", "").Replace("ASTASTENO", "").Replace("1⁄4101⁄2", "").Replace("1⁄4111⁄2", "")
                    // telegram
                    .Replace("FREE...  TELEGRAM GROUP JOIN djsa... LINK – DESCRIPTION", "")
                    ;
                // Runs after the deletions above, so a "dz" that they join is converted as well.
                // "Ø" is one of the report-only suspect characters, so every converted pair then
                // shows up in richTextBox1.
                txt_input.Text = txt_input.Text.Replace("dz", "Ø");

                // String.Contains compares ordinally, so each pattern must occur character for
                // character.
                foreach (var c in suspecrHindiChars)
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                    }
                }
                // Find highlights every non-overlapping occurrence and overwrites lbl_count each
                // time. After the whole scan, lbl_count therefore shows the hit count of the last
                // pattern that matched, not a total.
                foreach (var c in HindiChars)
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                // The lists are scanned in a fixed order and each Find call repaints its matches.
                // Where matches from different lists overlap, the list scanned later decides the
                // color.
                foreach (var c in CommaRule())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                // UpViramRule entries come in groups that differ only in what follows the word: a
                // space, "A" or "]".
                foreach (var c in UpViramRule())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                // NicheBindiRule entries nest inside each other. One " M+" in the text also
                // contains "M+" and "M", so it adds three entries to the report, and the bare "M"
                // paints every M in the passage.
                foreach (var c in NicheBindiRule())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                foreach (var c in HeParBindiRule())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                foreach (var c in EkMatraWalaOrRule())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                // These entries have no spaces, so each occurrence inside a longer string is
                // marked as well.
                foreach (var c in AadhaN_kiJaghaBinadiRule())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                foreach (var c in Ru_Wale_Galt_Words())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }
                foreach (var c in SpaceNhiAata())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }

                // Some cross Words
                foreach (var c in SomeWrongWords())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        // Light blue marks hits from SomeWrongWords. SomeWrongWords2, the red
                        // list, the blue list and Months follow and may repaint the same spans.
                        Find(txt_input, c, Color.LightBlue);
                    }
                }
                foreach (var c in SomeWrongWords2())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.LightGreen);
                    }
                }
                foreach (var c in ExtraImportantChar())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        // Red hits are painted after the light-blue and light-green word lists, so
                        // a red pattern inside a flagged word shows red. Only the blue list and
                        // Months come later.
                        Find(txt_input, c, Color.Red);
                    }
                }
                foreach (var c in RaghavPrakash())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        // An entry present in several lists, such as "fyih", which is in
                        // SomeWrongWords, SomeWrongWords2 and this list, is reported three times
                        // and ends up blue.
                        Find(txt_input, c, Color.Blue);
                    }
                }

                // Scanned last, so its yellow overrides any earlier color on overlapping text.
                foreach (var c in Months())
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }

                #endregion
            }
            else
            {
                #region English
                string[] englishChars = {
                " .",
                " ,"," !"," ?","’","( "," )","essay"," Ms "," ms "," Ms. "," ms. ","Essay"
                    ,"°"," ï","à", "š", "á", "ä", "Þ", "Ü", "ß", "Ý", "Û", "Ú",

"Ù", "Ø", "×", "Ö", "Õ", "Ô", "Ó", "Ò", "Ñ", "Ð",

"Ï", "Î", "Í", "Ì", "Ë", "Ê", "É", "È", "Ç", "Æ",

"Å", "Ä", "Ã", "Â", "Á", "À", "¿", "¾", "½", "¼",

"»", "º", "µ", "¹", "¸", "·", "¶", "µ", "´", "³",

"²", "±", "°", "¯", "®", "¬", "«", "ª", "©", "¨",

"§", "¥", "¦", "¤", "¢", "£", "¡", "Ÿ", "ž", "\u009D" + "œ",

"›", "š", "™", "˜", "—", "–", "•", "\u0090" + "Ž", "Œ", "‹",

"Š", "‰", "ˆ", "‡", "†","¼","½","Î","Å","Þ","ä",
                                                  "Ì","í","Í","¸","ã","â","Ù","î","Ô","é",
                                                  "Ü","«","ó","á","à","¥","¿","À",
                                                  "ß","ì","¶","³",  "COMMA","PARA","STOP","gov","god","anti corruption","Anti corruption","anti social","Anti social","Anti ","anti ","corruption free","Corruption free"
                };

                // No replacements run in the English branch, so the text is scanned exactly as
                // typed.
                foreach (var c in englishChars)
                {
                    if (txt_input.Text.Contains(c))
                    {
                        count++;
                        SuspectWords += c + "  ";
                        Find(txt_input, c, Color.Yellow);
                    }
                }

                #endregion
            }

            // Word count for label1. Splitting on spaces and line breaks with empty entries
            // removed turns "a  b\nc" into 3 words. button17 parses this label, so a speed can
            // only be computed after a scan.
            var words = txt_input.Text.Split(new char[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            label1.Text = words.Length.ToString();
            richTextBox1.Text = SuspectWords;

            #region AvgWordLength
            {
                // Splits on spaces alone and keeps empty parts, so the divisor is the number of
                // spaces plus one. For "ab cd" that is 5 characters over 2 parts, shown as 2.50,
                // and an empty box gives 0 over 1, shown as 0.00. Line breaks count as characters,
                // not as separators.
                double words_count = txt_input.Text.Split(new char[] { ' ' }).Count();
                double char_Count = txt_input.Text.Length;
                double avgCoun = char_Count / words_count;
                label4.Text = (avgCoun).ToString("0.00");
            }
            #endregion
        }
        /// <summary>
        /// Patterns painted red by button1. Single characters such as "3" and "(" mark every
        /// occurrence in the passage. Doubled entries like "ss" match non-overlapping runs, so
        /// "sss" is marked only for its first two characters.
        /// </summary>
        public string[] ExtraImportantChar()
        {
            string[] someWord = { "s+","++","a+","Z+","k+","€","Â","Ã§","Ã§k","bz" ,"bz\u009Dh" ,"kkk" ,"S¡" ,"s¡" ,"Z~" ,
             " gqa " ," gqaA"," gqa]"," gaq","kz" ,
            "aa","ss","as","aS","SS" ,
            "mles ","mles]","mlesA","ftles ","ftlesA","ftles]","mUgs ", "(" ,"D;ksfd" ,
            "jgsx" ,"jq","jw","vizsy" ,"gz" ,"º" ," n` "," gS;" ,"ë" ,"rqEgs ",";FkkZFk" ,"]~","ww","qq","zz","ZZ","~~",
            "g`wa","`w","w`","/ ",
            "3", "•",
            "Wk", "hk", "fk", "Ak", "gSa;",
            "’", "ge esa"," ]", "' ",
            "eSa us ",
                "~Z/k","n~Z","n~Zo"
            };

            return someWord;
        }
        /// <summary>
        /// Yellow list. Entries without spaces match inside longer text. "ftlls" is listed both
        /// with and without a leading space, so a hit preceded by a space is reported twice.
        /// </summary>
        public string[] CommaRule()
        {
            string[] someWord = { "cfYd", "D;ksafd", "blfy,", ";FkkFkZ", "vfirq", "fdUrq", "ijarq", "njvly ", "rkfd", "ysfdu", "cgjgky ", "ftlls", "ftlesa", "ftuesa", "tgka", " ftlls", "blds" };

            return someWord;
        }
        /// <summary>
        /// Entries that start with a space miss a word at the very start of the text or right after
        /// a line break.
        /// </summary>
        public string[] UpViramRule()
        {
            string[] someWord = { " dze'k "," dze'kA", " dze'k]", " iqu ", " iquA", " iqu]", " oLrqr ", " oLrqrA", " oLrqr]", " izk; ", " izk;A", " izk;]", " fu 'kqYd", " fu'kqYd", " vr ", " vrA", " vr]", " laHkor ", " laHkorA", " laHkor]", " varr ", " varrA", " varr]", " LoHkkor ", " LoHkkorA", " LoHkkor]", " lkekU;r ", " lkekU;rA", " lkekU;r]", " izFker"," Lor ", " LorA", " Lor]", " Qyr ","QyrA","Qyr]"," fu LokFkZ"," fuLokFkZ"," ifj.kker", " leUO;", " vf/kdka'kr", " nq[k ","iw.kZr " };

            return someWord;
        }
        /// <summary>
        /// The last list button1 scans. Each entry ends in a space, so a match needs a following
        /// space, and a name at the end of the text or before a line break is missed.
        /// </summary>
        public string[] Months()
        {
            string[] someWord = { "tuojh ", "Qjojh ", "ekpZ ", "ebZ ", "vçSy ", "twu ", "tqykbZ ", "vxLr ", "flracj ", "flrEcj ", "vDVwcj ", "uoacj ", "uoEcj ", "fnlacj ", "fnlEcj ", "vizSy " };

            return someWord;
        }
        /// <summary>
        /// Because the bare "&lt;" and "M" entries are present, every character the longer entries
        /// contain is already painted. The longer entries still add their own lines to the report.
        /// </summary>
        public string[] NicheBindiRule()
        {
            string[] someWord = { " <+", " M+", "<", "M+", "M" };

            return someWord;
        }
        /// <summary>
        /// Entries are two-word sequences with one space between the words. They match only when
        /// the text keeps exactly one space there, which is guaranteed after button3 collapses runs
        /// of spaces.
        /// </summary>
        public string[] HeParBindiRule()
        {
            string[] someWord = { "k gSa ", "k gSaA", "k gSa]", "h gSa ", "h gSaA", "h gSa]", "b gSa ", "bZ gSa ", "s gS ", ",s gS ", ", gS ", "s gSA"};

            return someWord;
        }
        /// <summary>
        /// Several entries contain others; for example "mldh vkSj" contains "dh vkSj". A single
        /// occurrence therefore produces two report lines and is painted by both entries.
        /// </summary>
        public string[] EkMatraWalaOrRule()
        {
            string[] someWord = { "dh vkSj", "mldh vkSj", "ml vkSj", "budh vkSj", "mudh vkSj", "gekjh vkSj", "rqEgkjh vkSj" };

            return someWord;
        }
        public string[] AadhaN_kiJaghaBinadiRule()
        {
            string[] someWord = { "Urq", "ijEijk", "dEiuh", "au", "ae" };

            return someWord;
        }
        /// <summary>
        /// A mixed list in which some entries are padded with spaces and match whole words only,
        /// while others match anywhere. "xq:" is padded here and unpadded in SomeWrongWords and
        /// SomeWrongWords2, so " xq: " in the text is reported by all three lists.
        /// </summary>
        public string[] Ru_Wale_Galt_Words()
        {
            string[] someWord = {":i;k"," xq: ","#ek","iq:" ," 'kq# ",":i,","'kq:okr","'kq:vkr","t#j" ," Lo#i "," :duk "," :ph " ,"tkx#d", " #ph "," :fp " 
                                ,":[k","d:.kk","eqy:i","ewy#i","nq:Lr"," :d","fo:)","nq:i;ksx",":du",":dkoV","x:M+","e:LFky","r:.k",":fp"
                                 ,"fu#fir","nk:.k"
                                };

            return someWord;
        }
        /// <summary>
        /// A single two-word entry, which matches only with exactly one space between the words.
        /// </summary>
        public string[] SpaceNhiAata()
        {
            string[] someWord = { "tUe fl)"};

            return someWord;
        }

        /// <summary>
        /// Painted light blue. The list holds duplicates such as "vgkj", "vfrFkh" and "fuacw", and
        /// each copy is tested and reported on its own. Entries ending in a space, "A" or "]" cover
        /// a word followed by that character.
        /// </summary>
        public string[] SomeWrongWords()
        {
            string[] someWord = {"vukf/kdkj","vk/khu","vfrFkh","vk/;kRe","vR;kf/kd","var/;kZu","fpfrr","vuqxzghr","vatku","varjh{k",
                "vV[ksfy;ka","vV[ksfy;k¡","vf/k{kd","vfu'pr","vkoke",",aik;j","vo';drk","vgkj","vLrhu","vkbZ,","vkdaV","vxkeh","v/kkfjr",
                " vf/kdkfjr ","v/;kfRed","vokjk","vkardoknh","vkalwvksa","vkMokuh","vknZrk","badkj","bUdkj","bZekjr","bZPNk","baxySaM","batSD'ku",
                "btkn","blkbZ","bekunkjh","b'oj","mTtoy","mitkm","mn?kkVu","marhl","mUrhl","muapkl","mapkl","mUpkl","miy{k","m/ke","vdsMfed",
                ",udkmUVj",",udkmaVj","vglkl",",sgfr;kr",",frgkfld",",sDV",",sDV",",fPNd",",adj","dkyhnkl","dksVh","dwcr","D;ksadh","dlksVh",
                "dfBukbZ;ka","dfBukbZ;k¡","dsafnz;","dsfUnz;","dsfcusV","dkfcy;r","dkjkxzg","dkjk xzg","dkjk x`g","dk;ZokbZ","d`I;k","dwvka","dwvk¡",
                "{k=h;","[kjksp","[;ky","[kVk;h","[kqckuh","xhrkatyh","xq:","x`g.kh","xaBtksM+","x¡BtksM+","xokauk","xokuk","x¡okuk","?kUVs","?kjksank",
                "?kwV","fpr","pkjkxkg","fNifdyh","NwvkNwr","NsaM+NkM+","NsM+NkaM+","th.kksZa)kj","t#jh","t;afr","tcko","T;ksRluk","T;ksfrf","tqvkM+h",
                ">wBk",">kax",">k¡x",">ksiM+h","Vsfyfotu","Vsfyohtu","Vsyhohtu","Mkdwvksa","MªkbZoj","<kaduk","<k¡duk","rkcqr","rqQku","rRdkfyd","f=rh;",
                "r`dkyn'khZ","rRok/kku","rSrhl","rhurjQk","rfc;r","frFkh","rhfFk","rhFkh","R;kSgkj","R;ksagkj","fryLe","R;kSagkj","Fkjekdksy","FkjekdkWy",
                "fFkfll","Fkqduk","F;kSjh","Fkzhyj","FkqRdkj","fFkxyh","nfj;k;h","nqljs","}an","naifÙk","xq#ins'k","xq# mins'k","xq: mins'k","fnokyh","n;kyw",
                "nqYgs","nkf;Ùo","nq#g","nqjkoLFkk","fuacw","fuacw","nqdkus ","nqdkusA","nqdkus]","nqfu;ka","nqfu;k¡","nekn","nkoisp","nkaoisp","nkoisap",
                "nokb ","nokbA","nokb]","nokbZ;kA","nokbZ;k ","nokbZ;k¡","fnokuxh","nLrkcst","<dsyk","/kqjanj","/kkrw,a","/kkrw,¡","/kzwin","/kkSl","/kkSduh",
                "ukdksane","udZ"," udkjk ","fujksx","unku","ujkt","fuyafor","U;ky;","U;kSNkoj","uxn","uqiqj","u;h","uksdjh","uckc","usLrukcwr","uojk=h",
                "U;kSrk","fuekZ.k/khu","fu:ie","uqdlkuns;","ukSlhf[k;k","iqf.kZek","iwokZnZ","iwrhZ","ifjfLFkr","izfrfu/k","izks<","ijykSfdd","itkek","ikaMs",
                "iwaNdj","iw¡Ndj","izfr{kk ","ikapok ","ikapokA","ikapok]","ik¡pok","firkacj","ij[kPps","isaphnk","izkphure~","iquqZRFkku","i{khx.k","iwT;uh;",
                "iwaNyk","iw¡Nyk","ifjis{;","iquZokl","iM+kSl","iznZ'ku","iznf'kZuh","izekf.kd","izlaLdfjr","iquZtUe","iquZernku","Qklh","fQV","csQtwy",
                "Qsgfj'r","ckor","ckjkr","fcekj","cnkZLr","cnkZLr","cnke","cfuLir","czg~e.k","ctk,","czEg","ctkj","caxyk","cdk;nk","c<kSrjh","fclok","cbeku",
                "csbeku","cbZeku","cYo","chch","csapuk","canjckV","HkkxoRizse","Hkkywvksa","Hkkxsnkjh","Hkw[kejh","Hkksad","HkM+dkma","HkM+dkm¡","Hksa+M+",
                "ekyqe","egkcfy","equhu.k","eqgwÙkZ","eksyoh","eqdnesa","eSFkyh","eqdan","eatw","ea=hifj","eagxk","e¡gxk","ea=kspkj","egkjFk","ek[kkSy",
                "ek[kksy","e[kksy",";kfu",";Fkksfpr~",";ksxhjkt",":i, ",":i;s","jfoanz","jfcanz","js.kw","#B",":igyk","j.kckdqjs","jlk;fud","jk'khQy",
                "jsLrjk","#[kk","y{knhi ","yS'k","yM+k;h","fyih","yk[kks ","yk[kksA","yk[kks]","ygqyqgku","ygqywgku","ygwywgku","fyoj","o:.k","fo,ruke",
                "ckuj","okYehdh","okfYedh","o/kq","oLrwvksa","oLrqvks ","oLrqvksA","oLrqvks]","fcykl","fcdjky","O;olkf;d","fotbZ","okfil","o`t","fojg.kh",
                "foLokl","fojkteku~","'kkarh","f'k'kw","'k'khdkar","'kaHkw","'ke'kku","'kelku","'elku","f'koj","'kkare;","'kS;k","'kq:vkr","Jhefr","J`xkaj",
                "fLFkrh","LFkkbZ","lqes:","laonZu","lqfp","lqph"," leku","laiÙkh","lairh","lIrkfgd","lkspsaxsa","lalkfjd","flagokguh","lkfR;d","lk/kw",
                "LokLFk","lk;fdy","Lokyach","lkeFkZ","lk'kfDrdj.k","Ln`';","lkbZcj","fldkbZ","lhjht","flfjt","lhfjt","lqpk:","lqcsnkj","lwfpc)","lEokn",
                "lek/kh","lwukeh","lwulku","lsokfuo`r","lekufyaxh","Lokyacu","laxzfgr","fganwvksa","gkfFkuh","gjksbZu","fgjksbu","fgjksbZu","gsrw","gkÅl",
                "fgekapy","vokt","vuqdqy","vuwdwy","vuq'kj.k","vkf'kokZn","vk[khj","v/kqjk","vtwZu","vkgwfr","vgkj","veko';k","vk/khu","dksfll","vjke",
                "ik.kh","ikBlkyk","fuiqu","cpu","v/;u","vxe","vuqx`g","vfrFkh","vark{kjh","v/k%xfr","vijkUg","bZLoj",",SfPNd","vksn~;ksfxd","vks)ksfxd",
                "Dysl","mijksDr","eaf=","xkbdk","X;ku","?kqeuk","pkfg;s","v/kZ","vxkeh","vX;ku","vR;kf/kd","vgY;k","vko';dh;","bfrgkfld",",SD;",",'o;Z",
                "vksjr","miy{k","dkju","fdju","ca/kw","pju","fpM+h;k","laifr","laiÙkh","lUeku","laxzghr ","laxzfgr","Jou","'k=qgu","'kkckl","'kckl",
                "'kck'k","yksax","fyih","yhfi","yhih","fjrq","juHkwfe","j.kHkweh","j.kHkqfe","j.kHkqeh","eqgqrZ","etwjh","HkwxoZ","Hk;fHkr","csnsgh",
                "HkkX;eku","e/;kUg","fgju","jkek;u","yaxqj","ys[kdk","O;ax","'kaHkw","Jki","J)keku","lgL=","ln`';","laU;kluh","flanqj","fcuksyk",
                "fcyPNu","cjhd","cgu","Qkxqu","iqU;","iz;VZu","iapkezr","ijhJe","uksdjh","idksM+h","fujksx","u;h","nq''kklu","ujkt","udZ","/ouh",
                "ijek.k ","ijek.kA","ijek.k]","uhyek","ijeS'oj","iM+kslu","ijyksfdd","U;k;/kh'k","filkp","izFkd","izgykn","QsaQM+k","cq<+k","ck#n",
                "cSyi=","nqigj","tkxzfr","tue","rksy","tkx`r","eSus","esus","esaus"
            };

            return someWord;
        }

        /// <summary>
        /// Painted light green, after the light-blue list. Besides single words it holds many
        /// two-word phrases that need exactly one space between the words. Forms joined by "&amp;"
        /// or written together are listed as separate entries. Single-symbol entries such as "%"
        /// mark every occurrence of that symbol.
        /// </summary>
        public string[] SomeWrongWords2()
        {
            string[] someWord = {"lacf/kr","lacaf?kr","U;k;/kh'k","U;k;kf/k'k","yksxks ","yksxksA","yksxks]","nfyy","gYQukes","gyQukesa","lyqd","lqywd","lwywd",
                "tokc nsgh","psuy","lQkb ","lQkbA","lQkb]","vkjksaiksa","vkjksiks ","vkjksiksA","vkjksiks]","vkjksaiks",";kfpdka,","ekstqnk","nksj","fpUgksa",
                "lgkuqHkwrh","lgkuqHkqfr","vuqHkwrh","vuqHkqfr","nksjku","dsn","vksifuosf'kd","Hkqfe","Hkweh","iagqp","i¡gqp","xksfy","tagk",";q/k","pksiV",
                "fcrk","lyXu","feyks","ehyksa","fdlkuks ","fdlkuksA","fdlkuks]",",ls","xjhcks ","xjhcksA","xjhcks]","'kkldks ","kkldksA","kkldks]",">ksfy",
                ">kSyh","dgh","vuqerh","lferh","lehfr","lehrh","dLcks ","dLcksA","dLcks]","pkjks ","pkjksA","pkjks]","[kqu","vksifuosf'kd","rs;kj","iqjh",
                "iwfj","D;ks ","D;ksA "," D;ks] ","vfr';ksfDr","xq:","pquksfr;k ","pquksfr;kA","pquksfr;k]","lqfp","pwfM+;k ","pwfM+;kA","pwfM+;k]",
                " tkx#d"," MkVauk ","cfgus ","cfguks "," mUgksus","uhjksfx","fujksfx","uhjksxh","vMhx","varj;keh","lqnqj","lwnwj","lwnqj","fL=;ks ",
                "L=h;ksa","L=h;ks"," fL= "," ;gk ","dqa,","/kqvk ","/kqvkA","/kqvk]","/kqavk","gS dh","gSa dh","gSdh","gSadh","vuw","oagk","o¡gk",
                " ogk ","gksly","gkSaly","tkx#d","vkd'kZd","v'Veh",",'o;Z","#f<+;ksa",":<+h;ksa",":f<+;ks]",":f<+;ksA",":f<+;ks ","f?kuksuk","f?kuksus",
                "lc/k","lac/k","lca/k","fj<","vuqB","Mqc","lansl","'kansl","'kansl","lns'k","f<y","ehMh;k","fefM;k","feMh;k"," ogk "," tgk ","MksDVj",
                "eSA","eS]","eS ","lqfpr","lqphr","lwphr","ygq","fnokyh","iq=k ","izkjaHkhd","jktusfrd","dks'ky","xksfy ","xksyh;k","Hkqy","Hkwyk","vuq#i",
                "nks'kh","vkjHk","vkajHk","lq;Z","ifjnz';","dwaM","U;k;hd","LoHkkfod","eatqj","vkerksj","?kflVuk","vksipkfjd","dj.k","l'kfDrdj.k","egku~",
                "Hkxoku~","fo'kj.k","jkes'oje~","bfrQkd","djsxs","djsaxsa","vuqB","furh","uhrh","fufr","lhckvkb","vkb ","ufrtk","HkjkSlk","ljdkfj","dkb ",
                "dkbA","dkb]","l[krh","lf[r","le>ksrs","cjgky","varjkZ","vUrjkZ","xzeh.k","xzkfe.k","Qdz","VSDa","[kq'cw","fdth,","fdft,","fdft;s","fdth;s",
                "/kqavk","la/k","fd;kZUo;u","egRodka{kk","ftEesnkjh;ks","ftEesnkfj ","vuwlwfpr","vuqlqfpr","vuwlqfpr","xka/khth","nqfu;kHkj","ns'k Hkj",
                " lk "," lh ","cxsj","' krsZ ","cjkeneh","tx tkfgj","tx&tkfgj","fy[k dj","fy[k&dj","xqatkbZ'k","xqatkbl","lkbdhy","lkbZfdy","lquokb ",
                "lqfize","le;lhek","cgqr ls"," cgqr lk ","cgqr lh","tjk lh","tjk lk","tjk ls","rjy lh","rjy ls","rjy lk",",d ek=",",d&ek=","tfj;s",
                "cgq/kzqoh ","ge dks","cgq/kqozh;","fodflr 'kfDr'kkyh","lkeFkZ;","fn'kk funsZ'k","vkl ikl","b/kj m/kj","ikl ikl","jksx xzLr","cukus cspus",
                "u, u,","pksjh fNis","cM+h cM+h","lkFk lkFk","gkoHkko","dky dksBjh","jgsa ","tku cw>","dkyk cktkjh","dkyk&cktkjh","dky&dksBjh"," dj ",
                "laHkky dj","j[k dj","ns[k dj","lqu dj","lksp dj","rksM+ dj","tksM+ dj","le> dj","viuk dj","QkM+ dj","cp dj","yM+ dj","thr dj","te dj",
                "[kkl dj","eqM+ dj","Bksd dj","djyh","dkgk","ysus nsus","[ksrh fdlkuh","efgyvksa","rkuk ckuk","fQln","dadM+ iRFkj","fcQy","fdarq",
                "Qyrs Qwyrs","Hkj.k iks","vkosnu i=","lq[k nq[k","gkfu ykHk","yM+kbZ >xM+k","dFkk ijaijk","ckj ckj","dHkh dHkh","igqaprs igqaprs",
                "Hkw[kk I;klk",">husiu xk<+siu","uke fBdkuk","Vij Vij","viuh viuh","iz'kfLr i=","ekrk firk","fopkj foe'kZ","xksyk ck:n","rhj deku",
                "jhfr fjokt","xSj dkuwuh","fj'rs ukr","isM+ ikS/k","vkuk tkuk","?kwe fQj","nsj lcsj","Bhd Bhd","ifr iRuh","nwj nwj","#d #d","vkaB nl",
                "vkxs ihNs",",d nwljs","yM+dksa yM+fd;ksa","yM+ds yM+fd;ksa","vUu /ku","[kkus ihus","jkr fnu","lqcg losjs","losjs losjs","lqcg lqcg",
                "tkap iM+rky","ysuk nsuk","'kke losjs","ykHk gkfu","/kU;okn~","izsl okrkZ","izslfdV","izslpsacj","izsluksV","izslifj","izslckWDl",
                "izslefVfj;y","izslfjyht","izsl:e","izsl dkaQzsal","izsl dkmafly","izsl xSyjh","izsl izfrfuf/k","izsl foKfIr","'kgjksa egkuxjksa",
                "NksVs eksVs","iyrh c<+rh","ckr O;ogkj","[ksy [ksy","uksad >ksad","iyrs c<+rs","rkSj rjhds","[ksyrs dwnrs","lh/ks lh/ks","vkl iM+ksl",
                "lkspus le>us","tEew d'ehj","dFkuh djuh","[kM+s [kM+s","vksr izksr","bnZ fxnZ","oj o/kw","i{k foi{k","jksth jkstxkj","cukus fxjkus",
                "jgu lgu","vyx vyx","rqylhnku","laonsughurk"," gkl ","ljapuk","lkQ lkQ","izpkj izlkj","jkrksa jkr","FkIiM+ ?kwals","dM+oh ehBh",
                "NksVh eksVh","xkgs cxkgs","veyh tkek","L=h iq#","ifj.keksa","rksM+&QksM+","rksM+ QksM+","i<+uk i<+kuk","cM+s cM+s","uhfr fu;ark",
                "tu Hkk","tu&Hkk","tSls rSls","nc ncs","nc&ncs","nc nck","nc&nck","fo'oHkj","lalkjHkj","VwVdj","vuqfnr","i<+ dj","[ksy dwn","[ksy&dwn",
                "yack pkSM+k","yackpkSM+k","rkuk ckuk","rkukckuk","NksVs NksVs","NksVsNksVs","p<+ p<+dj","p<+p<+dj","mc pwc","mcpwc","fxjrs iM+rs",
                "rMrM","rM rM","nkSM+rh Hkkxrh","ph[krh fpYykrh","twrs pIiysa","VwVQwV","VwV QwV","txg txg","[kkl [kkl","nwj nwj","ftu ftu","fdu fdu",
                "txg txg","/keZ iaFk","fuEu oxhZ;","fuEu&oxhZ;","ckyfookg","cky&fookg","vkrs vkrs","ngstizFkk","eu efLr","euefLr","le; le;","#i;k iSlk",
                "vknj lEeku","dke dkt","in izfr","ejrs ejrs","lq[k larks","lU;kl","lkeuksa",">kM+u iksaNu","thrk tkxrk","vknku iznku","rkM+ i=ksa",
                "lq[k lqfo/kk,a","rqM+s eqM+s","feyuk tqyuk",",d nks","bldks mldks","egaxh egaxh","b/kj m/kj","dgka dgka","fdl fdl","D;k D;k",
                "cksyuk fy[kuk","[kjhn fcØh","lkspuk le>uk","lqfufpr","eku lEeku","eku e;kZnk","uj ukjh","i<+kbZ fy[kkbZ","i<+uk fy[kuk","fu;e dk;nksa",
                "Ldwy dkWyst","lj ekFks","rhu pkSFkkbZ","p<+ p<+dj","rM+ rM+","thou n'kZu","lk'ku","…","cpus cpkus","cpus cpkus","rjg rjg","tho txr",
                "i'kq if{k;ksa","bDdk nqDdk","ejs ft,","RSS","xqtj clj","xkao xkao","xkao dLcksa","le lkef;d","le&lkef;d","jktk egkjktk",
                "/kkfeZd ikSjkf.kd","mTtsu","iqrfy;ks ","iqrfy;ksA","iqrfy;ks]","nqfu;k nkjh","jax&eap","jax eap","dB iqrfy","yksd f'k{k.k",
                "yksd&f'k{k.k","lans'k okgd","lans'k&okgd","iq'rsuh","iksjkf.kd","HkkbZ cgu","yky yky","fNih fNih","nks rhu","gj~n;","dqN dqN",
                "vPNs vPNs","jks /kksdj","fNih cSBh","B.Mh B.Mh","Mc Mck","Mc&Mck","cSBs cSBs","?kHkjk","/ke /ke","/ke/ke","dkyh dkyh","VwV VwV",
                ",sls ,sls","ehBh ehBh","iM+h iM+h","fpYyk fpYyk",",d ,d","oxZehVj","oxZ&ehVj","lSaVªy","fpid fBBqj","ekSt eLrh","[ksyus dwnus",
                "xy lM+","nw/k oL=","fopkj izfØ;k","k; oLrq","dyk ek/;eksa","fgUn ;ou","ns[krs ns[krs","ekj ekj","Nqik Nqik","eksj egy",",s'k vkjke",
                ",s'kks vkjke","ihVrs ihVrs","xje xje","f[kp f[kp","iM+s iM+s","mUgS","csB","mUgksus","mUgksausa"," o~ ","oSls oSls","okD O;ogkj",
                "oafpr 'kksf","eku enZu","'kCn jkf'k","frCcrh cehZ","uke fu/kkZj.k","[ksr D;kjh","isM+ Mkyh","Qwy dyh","jkLrk xyh","njoktk f[kM+dh",
                "fcLrj rfd;k","pkV pVkbZ","yksd O;ogkj","'kknh fookg","L=h i{k","lxs lacaf/k","oafprksa 'kksf","fo'o n`f","fnu izfrfnu","Åap uhp",
                "map uhp","vkus tkus","nks pkj","FkksM+k cgqr","ikl iM+ksl","mNyrk dwnrk","la/;k le;","f[kyk fiykdj","cPpk cPpk","tek iwath",
                "cgh [kkrs","Mjrs Mjrs","Luku /;ku","ekax ekaxdj","fxjrh iM+rh","nl ikap","myV iyV",">kM+ Qwad","nok nk:","Vksus VksVds","okbl dSIVu",
                "ckrksa ckrksa","okg okg","nka;k","rksy","f=ekfld","fnokyh","nsfgd","Me#","naifr","ukekofy","fuafnzr","euhvkMZj","fuisZ{k","i{khjkt",
                "la;klh","T;ksRluk","veko';k","vH;ksn;","lrksxq.k","iwT;uh;","'elku","pju","flafguh","iM+kSl",")kjdk","Jki","xSj ljdkjh","'keZ'kkj",
                "nwj n`f","nwj&n`f","eflgk","e'khgk","ef'kgk","/keZ fujis{k","/keZ&fujis{krk","eq[kksV","iqujko`fr","iqujkZo`fRr","rkj rkj","tu&ekul",
                "tu ekul","Hkjikb ","Hkkbpkjk","lnHkko","eqY;","usfrd"," eqg","eqag&fNik,","'k'kDr","'klDr","neu pØ","neu&pØ","uo fuekZ.k","uo&fuekZ.k",
                "fxys f'kdos","?kj }kj","jksth jksVh","jksthjksVh","Qy Qwy","Hkkth rjdkjh","okj R;ksgkj","lksuk pkanh","tM+ tokgjkr","chl chl",
                "gekjs vkids","dHkh dHkkj","uxj 'kgj","flxjsV chM+h","chM+h rackdw","flxjsV chM+h rackdw","nsg O;kikj","dqRrs fcYyh","eNyh iaNh",
                "?kaVs nks","[kjhnk cspk","...","lk/kj.k","Hkys cqjs","rdZ fordZ","f'ko us=","f'ko&us=","naifRr","naiRrh","/keZ laiznk;","la?kVu","lc ds",
                "…",";= ;=","fnu c fnu","de ls de","xkyh xykSt","xkyhxykSt","xkyh xykSp","xkyhxykSp","xkyh xyksp","xkyhxyksp","xkyh xykst","xkyhxykst",
                ",d ckjxh",",d&ckjxh","tu x.k eu","la;e le>nkjh","gtkjksa gtkj","lH;rk ewyd","lH;rk&ewyd","feyk tqyk","feyk&tqyk"," xSj ","rfd;k dyke",
                "vkuykbu","…","dcrd","dc&rd","gsfl;r","curs fcxM+rs","%","^^","**","Qwy ifRr","eqfDr izlax","Hkka; Hkka;","<hyh <kyh","ph[k iqdkj",
                ">qXxh >ksaifM+",";ksfDrd","vknksyu","x.kkra=","ojZ~reku","lkeFk~Z;","f'k{khr","cq)h","nkSM+ Hkkx","Hkw[kejh"," Hkq[k ","/ks;Z","vuqlqfpr",
                "vuwlqfpr"," nksuks "," vnj ","VqVu","Hkqfedk","Hkwehdk","lnso","/ks;Z","'kh{kk","'ks{kf.kd","ika,","f'k{khr","vnaj","vkeqypwy","vkewypqy",
                "vkeqypqy","lekoslh","iMkslh"," vnj ","lqfpr","lqfp","lwfprbZ"," lqph ","gksLVy","oy~ZM","xq.koRrk iw.kZ","lrr~","[kcjk","vo/kkj.k ",
                "fc[kjk fc[kjk","[kku iku","[kkuiku","] rks","dkao dkao","mrkj p<+ko","?kVrs ?kVrs","i'kq i{kh","dhV iraxs","Hkkjr frCcr","nc Qal",
                "pIik pIik","Hkkjr phu","unh ukyksa","lgh lgh","vksj","rw>","uD'ks&dne","uD'ks dne","vFkZ&O;oLFkk","vFkZ O;oLFkk","yM+ [kM+kus",
                "yM+&[kM+kus","yksd&ijaijkvksa","yksdijaijkvksa","/khjs /khjs","xaxk tequk","gjk Hkjk","izfrLi)kZ","iz'u fpg~u","iz'u&fpg~u","n'kd nj n'kd",
                "rkdrs ",";gh ugha ","O;ogkfjd","ekr` fir`"," Ms ","vknj lRdkj","f'ko ikoZrh","fl)karks ","fl)kUrks ","igqp","lnxq#","Bhd oSls gh ",
                " vxj","th tku","thtku","lksp le>>","tkucw>"," exj","tek&iwath","lUnHkksZ ","lUnHkksZA","lUnHkksZ]","M;a=","Ó","LoLF;","crZeku","ck;q",
                "gkb dksVZ","gkbZ dksVZ","gkbZdksVZ","bZ'kkjk","tjh,","tjh;s"," vk;s "," x;s ","jktuSfrd","vefjdk","vesjhdk","odhyks ","odhyksA",
                "odhyks]","GDP","ckyk","jsy isy","izs;kx","gfddr","lkeqfgd","bZ/ku",";ks ",";ksA",";ks]","#i,","egaxs egaxs","Hkkstu ikuh","baXyh'k",
                "ikyrq",";kstuk, ","Lin~Z/kk","rgr~","urhtru ","ukx ukfxu","Hkwr izsr","tknw Vksuk","T;ksa T;ksa","[kqn[kq'kh","Lokra=;","nh[krk",
                "lkQ lqFkjs","eUn eUn","ean ean","rhl iSarhl","ekuksa ","ekuksa]","laHkkyrs laHkkyrs","lk/kkj.kr ","fQPp fQPp","tek tek","rhu pkj",
                "bdB~B","vxy cxy","fdukjs fdukjs","d~;k","nh[k","dgha dgha","nh[krh","iap rRo","dy;qx","0+","v/;;u v/;kiu","ltkus laokjus",
                "ltus laojus","Kku dkS'ky","vkRe ","fyth,","fyth;s","yhth;s","yhth,","fyih","yhfi","egRodka{kh","tho tarq","m|ksx /ka/k","vkcaVu",
                "fparu euu","vkl&ikl","i<+us i<kus","Jhd`","[kk|&vif'k","izk.k ?kkrd","izk.k&?kkrd","lgerh","tu lk/kkj.k","lE;d~","iBu ikBu","vlikl",
                ",d frgkbZ","dsor","vifjfpr ls","nq%[kn","brsQkd","fpgu","tkus vutkus","'kq)hdj.k","izkd~","le;&lhek","VkxsZV","lekt fojks/kh",
                "Vª fojks/kh"," fojks/kh","vf/kfu;e ","nq%[kksa","bulku","?kwers ?kwers","fyax Hksn","Hksn Hkko","Hksn&Hkko","fyax&Hksn","tqyql","twyql",
                "twywl"," tu ","gkSalyk","gkslyk","ifj{k.k","ru[kkokg","'kks/k i=","'kks/k&i=","'kqYd lwph","izfrdqy","vuqPNsn&","fpfg~ur","laonsu",
                "izfr}afn ","izfr}anhrk","tksj tksj","i'kq izse","i'kq&izse","NksVh NksVh","tku eky","tkueky","ekuo tkfr","jketUe","tu tu","FkksM+k FkksM+k",
                "d.k d.k","t; t;","funs'kksZa","chp cpko","ey ew="," eqfu","tSls tSls","fnuksa fnu","fnuksa&fnu","i'kq mRihM+u","i'kqmRihM+u"," xks ",
                "xkS tkfr","xkStkfr","xks tkfr","xkstkfr","iq'kvksa","vuds","MkaV MiV","rhu rhu","pkj pkj","la?kVu","lc dks"," okrk ","vuds","lksp le>",
                "vk/kh v/kwjh","vk/khv/kwjh","'kgj 'kgj","xyh xyh","Hkwys HkVds","lsfud","dkjukesa","dwV dwV","iafDr;k ","iafDr;kA","iafDr;k]",
                "?kj ifjokj","lkl llqj","i<+h fy[kh","ukSdjh is'kk","ukSdjh&is'kk","gdjrs","gjdrs ","gjdrsA","gjdrs]","QSadu","cksrys ","cksrysA",
                "cksrys]"," 'ks'k ","xkaoks ","xkaoksA","xkaoks]","'kq#okr","fups","fupA","gqek;q","gwek;q"," esA","/kzwohdj.k","var oSZ;fDrd","os;fDrd",
                "osZ;fDrd","oSZ;fDrd","la?kBu","thou 'kSyh","thou&'kSyh","fo'o ;q)","fo'o dks'k","fo'o&;q)","fo'o&dks'k","ygjs ","ygjsA","ygjs]",
                "dyDVj","lkslkbVh","rks]","izfln~n","izTTofyr","lRo xq.k","/khj xaHkhj","banziLFk","bUnziLFk","Hkzw.kgR;k","Hkzw.k&gR;k","drkZ /krkZ",
                "drkZ&/krkZ","dk;ns dkuwu","rkSj rjhd","i<+s fy[ks","lkekthdj.k","lkekftdj.k","e`R;q&nj","e`R;q nj","fulansg","bykok"," gS ds ",
                "egRodka{kk"," dVw ","Hkyh Hkkafr",";su dsu izdkjs.k","mfpr vuqfpr","ns'k izns'k","dkykadj","'kY; fØ;k","'kY;fØ;k","mBkiVd","mBk iVd",
                "] vkSj"," rkSj","?kks'k.kk","ekaxs ","ekaxsA","ekaxs]","ngh pwM+k","ns[kk ns[kh","ns[kk&ns[kh","NksVks ","NksVksA","NksVks]","fey tqy",
                "lkQ lqFkjk","lkQ lQkbZ"," lu ","vkdM+s","vkdM+ksa","vkadM+ks ","vkadM+ksA","vkadM+ks]","fpfUg","xqokgVh","cM+ks ","cM+ksA","cM+ks]",
                "fl[krk","vko';Drk","iztkfr;k ","iztkfr;kA","iztkfr;k]","iqLrdks ","iqLrdksA","iqLrdks]","laos/kkfud","loS/kkfud","lfo/kku","dy dkj[kku",
                "dydkj[kku","iMk","laosun'khy","fy[krk i<+rk","fnokj","fnokfj","/keZ 'kkL=","/keZ&'kkL=","ioZ R;ksgkj","nksyr","vkliM+ksl","'kgjks ",
                "'kgjksA","'kgjks]","egxs","eagxs","nsxs","vtufc;ks ","vtufc;ksA","vtufc;ks]","lkefxz;k ","lkefxz;kA","lkefxz;k]","O;kfHkpkj","izUJks",
                "ikajifjd","iajijk","eksg ewPNkZ","vk'kfDr","rks gSa gh ","rks gS gh ","vaMeku fudksckj","yksdlsod","yksd&lsod","ik,xs","ika,x",
                "dacy diM+s","/keZ v/;kRe","pgy igy","lquf'pr","izos'k&}kj","izos'k }kj","ewy ea=","ewy&ea=","dPpkeky","dPpk&eky","egRRo","fla/kq?kkVh",
                "vke rkSj","iys c<+s","xyr lgh","psru vpsru","vkrh tkrh","chekfj ","HkkX;fo/kkrk","HkkX;&fo/kkrk","dqvk ","geusa","eqgekaxh","lkekpkj",
                "ns'k nqfu;k"," i=","yksd dY;k.k","yksd ","eki naM","eki&naM","dwath","vkgoku","lekpkj i=","ge vki","gevki","lHko","dkguh"," fyih ",
                " yhfi "," yhih ","pwfd","lkeFkZ~;","yksd&dY;k.k","dksus dksus","e=h","vkdaM+","nks xquh","nks xquk","fcydqy","'kqcgk","'kqcg","fnu&Hkj",
                ";knk'r","mrstuk","iqfuZopkj","dRrZO;","vlikl","xSjljdkjh","lqpuk","fQrk'kkgh","ykyQhrk'kkgh","fned","xBhr","ftels","iapk;rhjkt",
                "vn~Hkqn","dky pØ","dky&pØ","'kksj 'kjkc","'kksj'kjkc","/kqvka /kqvka","lekt lsok","lekt&lsok","fder","Hkw[k I;kl","lnhZ xehZ",
                "eku vieku","lq[k nq%[k","tUe ej.k","v.kq ijek.kq","djrs djrs","m|s';","lkekftd vkfFkZd","tu fgr","cuLifr","vL= 'kL=","VwVus fc[kjus",
                " fd]","rdfudh","rdfufd","rduhfd","fn'kkfunsZ'k","Vª Hkk","feyh Hkxr","feyh&Hkxr","'kr izfr'kr","'krizfr'kr","isVaks","tkfgj gS ",
                "cdk;nk","odk;nk","okdk;nk","lq>kok","lSadM+ksa","fo'oLrj","'kks/k&losZ{k.k","'kks/klosZ{k.k","gLrkafjr","vkKk ikyu","vkKk&ikyu",
                "Hkw&xHkZ","Hkw xHkZ","eksy Hkko","eksyHkko","MkaV QVdkj","dq, ","dqa,","idkidk;k","idk idk;k","cksy ckyk","cksy&ckyk","dj O;oLFkk",
                "djO;oLFkk","dj Hkkj","djHkkj",">wBs lPps","cspkSuh","fVdk","'k`a[kyk","Hkwty","Hkw ty","mnxe","vk;qoxZ","vk;q&oxZ","xSj&ekStwnxh",
                "xSj ekStwnxh","cky Je","cky&Je","Ja[kyk","J`a[kyk","Ja`[kyk","vkadyu","m|ksxksa /ka/kksa","jQk nQk","jQknQk","tgka rgka","xkao fxjkao",
                "ckjh ckjh","dke /ka/ks","dke/ka/ks","Qwad Qwad","ºz","tksj vktekb'k","cspkSu","/#ohdj.k","çekf.kd","tu thou","tu&thou","lekt 'kkL=h",
                "lekt&'kkL=h","fuekrkZ","lekt 'kkfL=","[kfe;ktk","bdBk","Qh'kn","fQ'kn",",sls oSls",",slsoSls","uhfr fu;e","uhfrfu;e","ihus ;ksx",
                "[kkus ;ksx","A vkSj "," dha ","lg&vfLrRo","lg vfLrRo","tehu tk;nkn","tehutk;nkn","tu&/kkjk","tu /kkjk","lkeqfgd","nwljh vksj ",
                "vcknh","vkuu>zQkuu","vkuu Qkuu","vkuu&Qkuu","ykBh MaMk","dkjokbZ","ekSt&eLrh","cktkjksa pkSjkgk","lt laoj","jksrh fcy[krh",
                "jksrs fcy[krs","fnu çfrfnu","fnuçfrfnu","dksj dlj","dksjdlj","'kgjksa xkaoksa","xkaoksa 'kgjksa","ykBh MaMs","ykBhMaMs","varj&laca/k",
                "varjlaca/k","rRRo","pkjfnokjh","pkSuyksa","xSjt:jh","xSj t:jh","jatks&xe","jatksxe","mytywy","fV~oVj","fu;e dkuwu","pkSuy",
                "tkudkjh;ka","vukdkfu","pkSuy",",tafl;ksa","bdkb ","bdkbZ;k","vkbvkbVh",";q)&Lrj",";q) Lrj",";qokih<+h",";qok&ih<+h","vka[k&fepkSuh",
                "vka[k fepkSuh","vka[k&fepkSfu","vka[k&fepkSfy","vka[k fepkSfu","vka[k&fepkSyh","vka[k fepkSyh","fepkSfy","fepkSfu","my tywy","my&tywy",
                "Åytywy","Åy tywy","tyqy","e;knkZ","iVhZ","eqYdh&fu;e","eqYdhfu;e","vYla[;d","fcdkm"," vljk ","[kkbZa","/#o","/kzwo","vkrs tkrs",
                "vkrstkrs","lq> cw>","lq>&cw>","lq>cw>","lw> cw>","lw>&cw>","dk;ksZ "," dsa ","[kkl rkSj","v/;kid&ox","v/;kidox","ikB~;&iqLrd",
                "ikB~; iqLrd","f'k{kk&O;oLFkk","f'k{kkO;oLFkk","ekuo&'kfDr","ekuo'kfDr","fo}r&oxZ","fo}roxZ","xkSjo&Hkko","xkSjoHkko","v/;kid&oxZ",
                "v/;kidoxZ","ns'k HkDr","ns'k&HkDr","ea>ksys","vkdka{kka","dkjiksjsV","ekMy","jksyekWMy","jksy&ekWMy","çkef.kd","rcls","tcls",
                "mPpf'k{kk","mPp&f'k{kk","mij","map","LokraR;","Qhjkstkckn","mij","mtkZ","U;k;&çfØ;k","U;k;çfØ;k","v/kZ&U;kf;d","v/kZU;kf;d",
                "v)Z&U;kf;d","v/kZ U;kf;d","v)Z U;kf;d","Hkkx nkSM+","HkkxnkSM+","ijnk","vn~Z/k","NsM+ NkM+","m|ksax","ijaifjd","vkaoVu","vkacVu",
                "yksdlsok","yksd&lsok","ç'ui=","ç'u&i=","nko&isp","tu çfrfuf/k","tu&çfrfuf/k","ljdkjh&ra=","ljdkjhra=","vkbaLVku","Hk;dj","A esa ",
                "] esa ","R;ksgkjks ","funauh;","eu ekfQd","eu&ekfQd","pk; dkWQh","pk; dkQh","usrkvksa dk;ZdrkZvksa","igys igy","yMu","[kkrk ihrk",
                "vknrs ","fgan ç'kkar"," tksfd ","'kklura=","'kklu&ra=","tM+s ","tM+ks ","ekspscZanh","Kku foKku","çek.k&i=","xSjftEesnkj","vkk","kkk",
                "dk;Z&dq'ky","dk;Z dq'ky","fojg&dFkk","fojgdFkk","pksjh fNis","pksjhfNis","[kcjs ","lkoZtkfud","lHkkfxrk","i= if=dk","pkSrU;","ldrsa",
                "djrsa","U;k; laxr","U;k;&laxr","ltZukRed","ltZu","mngkj.k","f'k{kkea=h","ppkZ ifjppkZ","dkaÝsal","dkaQzsal","'kh?kZ","fx¶r","yM[kMku",
                "xysf'k;j","mFky iqFky","vkRe funsZf'kr","vkRefunsZf'kr","çek.ki=","tqywy","my&tqywy","mytqywy","my tqywy","’k","’kr","ns’k",",f’k;k",
                "ges’kk","[kq’k","fujk’k","izdk’k","jktfufr","c<+ p<+","thou ;kiu","thou&;kiu","lEekxZ","feytqy","eksuks vkWDlkbM","MkbZ vkWDlkbM",
                "vk?kkr çfr?kkr","e/kqe[kh","e/kqef[k","vkpkjksa fopkjksa","vkRe&","fl[krs","eS=hHkkouk","eS=h&Hkkouk","nqlj","nqj","lh[kkrs","ywV ikV",
                "ywV&ikV","çnq","iznq","/kqa,","ruko xzLr","pk; uk'rk","lnxq.k"," Lrjh;","jk.kkçrki","vehjh xjhch","iwoZ&fLFkfr","iwoZfLFkfr","ba/ku",
                "/keZ xzUFk","/keZ&xzUFk","'krçfr'kr","vH;kl&iqfLrdk","Hkkjh Hkjde","HkkjhHkjde","tkus ekus","vkWizs'ku","vkWizjs'ku","dky[kaM","dky [kaM",
                "fufgZr","&foghu"," foghu","n¶u","nQ~u","fofgu","uh;r","LVki","uxj ikfydk","uxj&ikfydk","dk;Z ikfydk","dk;Z&ikfydk","lsok Hkkoh",
                "lsok&Hkkoh","ikyu iks","fuththou","futh&thou","lh[kfr","laU;klkJe","lU;kJe","dk;Z {ks=","dk;Z&{ks=","mYVs","thfodkiktZu","ekuo :ih",
                " :ih","dkfeDl","fd'kkj"," mud ","mYy?kau","bu dk","bu ds","bu dks","lcdks","lcdk","lcds","vki dks","vki dk","vki ds","lqu le>",
                "vkjksi&i=","vkjksii="," ih ","ih MCyw","ihMCyw","fod`r fpRrrk","fod`r fpRr",";Fkkor ","vkaB"," | ","fof/kfo#)","fof/k fo#)","MCyw",
                "ih-MCY;w] ","ihMCY;w","ih MCY;w","ih- ","ih-&"," ih ",",QvkbZvkj",",Q vkbZ vkj",",Q vkb vkj",",Qvkbvkj",",Q-vkb-vkj","eky [kkuk",
                "eky [kkus","ekdZ ","rkbn","fpRrfod`fr","fpRrfod`r","fpRr fod`r","fpRr fod`fr","fod`r&fpr","fod`r fpr","fod`r fpRrrk","fod`r&fpRrrk",
                "fod`r&fprrk","fod`r fprrk","fod`rfprrk","fof/kfo#)","fof/k fo#)","fpr&fod`fr","fprfod`fr","fpr fod`fr","/kkjk&","bfryk","bryk",
                "lfgark","fnukd","fnaukd","fnukda","esMhdy","vuoh{kk","e/;izns'k","eqfYte","vuos","lfgrk","tcrd","e`R;q n.M","e`R;q&n.M","mRrjçns'k",
                "yM+dks ","fl[kksa","fl[k","xokuh","vfHk;qDrks ","mrk#","?kVuk LFky","?kVuk&LFky"
            };

            return someWord;
        }

        public string[] RaghavPrakash()
        {
            // Painted blue, after the red list, so its color wins over every earlier list except
            // Months. "ewgqrZ" is listed twice, so text containing it is reported twice.
            string[] someWord = {
                "Loa;",
                "ofDrRo",
                "okLrY;",
                "vdkfLed",
                "djsxsa",
                "udj",
                "mpkj.k",
                "mya?ku",
                "lelkfed",
                "/kksdk",
                "tteku"," lso ",
                "ifRu",
                "iqU;"
                ,"fyih"
                ,"gsrw"
                ,"u;h"
                ,"udZ"
                ,"fo/kky;"
                ,"oS';"
                ,"Jhefr"

                ,"lh/kk&lk/kk"
                ,"fujksx"
                ,"izk.khek="
                ,"cgw,a"
                ,"ea=heaMy"
                ,"unh;ka"
                ,"HkwrRo"
                ,"HkwrRRo"
                ,"fnu jkr"
                ,"ns[k js[k"
                ,"jke jkT;"
                ,"xaxk ty"
                ,"vkRe gR;k"
                ,"xzke oklh"
                ,"nq[kkuqHkwfr"
                ,"rFk~;"
                ,"vk;s"
                ,"czkEg.k"
                ,"eqgqrZ"
                ,"ewgqrZ"
                ,"ewgqrZ"
                ,"bLreky"
                ,"pkfg;s"
                ,"fpUg","X;kuh", ">UMk"
                ,"vkfgLrk vkfgLrk"
            };

            return someWord;
        }

        #region FormMethods
        /// <summary>
        /// Builds every file-name list before any button can use one. If a Paragraphs folder next
        /// to the executable is missing, FirstLoad throws from this handler.
        /// </summary>
        private void FindAltKeys_Load(object sender, EventArgs e)
        {
            FirstLoad();
            // Sets a 10-pixel left indent at the current insertion point of the report box.
            richTextBox1.SelectionIndent = 10;
        }
        /// <summary>
        /// Hidden in the designer. Cleans a copy of the passage, shows its first textBox1
        /// characters in the report box, and puts the word and character counts of that excerpt
        /// into label2 and label3, which are hidden as well.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string text = txt_input.Text.Trim();

            RegexOptions options = RegexOptions.None;
            // Runs of two or more spaces collapse before tabs and carriage returns are deleted. So
            // "a \t b" ends as "a  b" with two spaces, while button3, which deletes tabs first,
            // gives "a b".
            Regex regex = new Regex("[ ]{2,}", options); text = regex.Replace(text.Trim(), " ");
            text = Regex.Replace(text, @"\t|\r", "");

            // A textBox1 that holds no whole number changes nothing, and a length past the end
            // takes the whole text. The cut is counted after runs of spaces collapse and tabs and
            // carriage returns are removed.
            int length;
            if (!int.TryParse(textBox1.Text, out length) || length < 0)
                return;
            richTextBox1.Text = text.Substring(0, Math.Min(length, text.Length));

            // label2 counts words the same way label1 does in button1. label3 counts the trimmed
            // characters, spaces included.
            var words = richTextBox1.Text.Trim().Split(new char[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            label2.Text = words.Length.ToString();
            label3.Text = richTextBox1.Text.Trim().Length.ToString();
        }
        /// <summary>
        /// Remove Errors, disabled while English is selected. Applies word corrections, sequence
        /// rewrites, optional expansion of single characters and removal of split spaces, then
        /// tidies whitespace and scans again. Each stage reads the text the previous stage wrote.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // someWordsToCorrect runs first, so its word fixes see the text before the sequence
            // rewrites below change parts of those words.
            txt_input.Text = someWordsToCorrect(txt_input.Text);
            // Order inside this chain matters. "saZ", "asZ" and "Zsa" are rewritten before the
            // shorter "Zs", and " A " before " A", so the longer forms are handled whole. "ss" to
            // "s" is a single left-to-right pass, so "sss" becomes "ss", not "s".
            txt_input.Text = txt_input.Text.Replace(" es ", " esa ").Replace(" ugh ", " ugha ").Replace("saZ", "sZa").Replace("asZ", "sZa").Replace("Zsa", "sZa").Replace("Zs", "sZ").Replace("Zas", "sZa")

                .Replace("Pk", "p").Replace(" gwA ", " gwaA ").Replace(" gw] ", " gwa] ").Replace(" gsA ", " gSA ").Replace(" gwW ", " gwa ").Replace(" gwWA ", " gwaA ")
                .Replace(" gwW] ", " gwa] ").Replace(" gw ", " gwa ").Replace("Ck", "c").Replace("as", "sa").Replace("ss", "s").Replace("aa", "a").Replace(" A ", "A ").Replace(" A", "A").Replace("‚", "kW").Replace("Rk", "r").Replace("Rk", "r").Replace(" ] ", "] ").Replace("Ok", "o")
                .Replace("Lk", "l").Replace("Ek", "e").Replace("Xk", "x").Replace("Yk", "y").Replace("Zw", "wZ").Replace("Zq", "qZ").Replace("mUgksus", "mUgksaus").Replace("S¡", "Sa").Replace("s¡", "sa").Replace("™", "UU");
            // Runs only when Alt is unticked and expands single characters into multi-character
            // sequences. "Ùk" is rewritten before "Ù"; otherwise the pair would become "RRk"
            // instead of "Rr".
            if (!cb_alt.Checked)
            {
                txt_input.Text = txt_input.Text.Replace("Î", "V~B").Replace("Ï", "M~M").Replace("Í", "V~V").Replace("ã", "g~e").Replace("Ùk", "Rr").Replace("Ù", "RR").Replace("ä", "Dr").Replace("í", "n~n").Replace("à", "Ug");
            }
            // Comes last among the rewrites, so spaces that the earlier replacements leave before
            // the listed characters are removed too.
            txt_input.Text = removePdfsError(txt_input.Text);

            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            // Deletes tabs and carriage returns before trimming and collapsing spaces, so the
            // spaces on both sides of a removed tab merge into one.
            string text = Regex.Replace(txt_input.Text, @"\t|\r", "");
            text = regex.Replace(text.Trim(), " ");
            txt_input.Text = text;
            // Scans again so the report, counts and highlights match the corrected text.
            button1.PerformClick();
        }
        /// <summary>
        /// Removes the single space in front of each listed character; for example, "ab s" becomes
        /// "ab s" joined as "abs". Only one space goes per occurrence, so "ab  s" becomes "ab s",
        /// and button3 collapses space runs only afterwards. A line break before the character is
        /// left alone.
        /// </summary>
        public string removePdfsError(string txt)
        {
            return txt.Replace(" s", "s").Replace(" S", "S").Replace(" a", "a").Replace(" q", "q").Replace(" w", "w").Replace(" z", "z").Replace(" Z", "Z").Replace(" ~", "~").Replace(" `", "`").Replace(" +", "+").Replace(" k", "k");
        }

        /// <summary>
        /// Plain substring replacements applied in order. Entries without surrounding spaces also
        /// change longer strings that contain them, while padded ones such as " lu " need a space
        /// on both sides. Replace scans its input once, so a replacement is never applied again to
        /// its own output.
        /// </summary>
        public string someWordsToCorrect(string txt)
        {
            return txt.Replace("u;s", "u,").Replace("x;s", "x,").Replace("vk;s", "vk,").Replace("tk;s", "tk,").Replace("ik;s", "ik,").Replace("[kk;s", "[kk,")
                    .Replace("vk;h", "vkbZ").Replace("x;h", "xbZ").Replace("[kk;h", "[kkbZ").Replace("ik;h", "ikbZ").Replace("tk;h", "tkbZ")
                    .Replace("fy;s", "fy,")
                    .Replace("ì", "M~M")
                    .Replace("Ì", "n~n")
                    .Replace(" tc fd ", " tcfd ").Replace(" lu ", " lu~ ").Replace(" vFkkZr ", " vFkkZr~ ")

                    .Replace("Urq", "arq")
                    .Replace("ijEijk", "ijaijk")
                      .Replace("ftUgksus", "ftUgksaus")
                    ;
        }
        #endregion
        private void HighlightWords(string[] words)
        {
            try { 

            int i, index;

            foreach (var word in words)
            {
                i = 0;
                while (i < txt_input.TextLength)
                {
                    index = txt_input.Find(word, i, RichTextBoxFinds.None);
                    if (index == -1) break;
                    txt_input.SelectionStart = index;
                    txt_input.SelectionLength = word.Length - 1;
                    if (Properties.Settings.Default.colorName != " " || Properties.Settings.Default.colorName != null)
                    {
                        txt_input.SelectionBackColor = Color.FromArgb(255, 255, 128);
                    }
                    i += index + word.Length;
                }
            }
            txt_input.DeselectAll();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Highlights every non-overlapping occurrence of word in rtb with color, then writes the
        /// number of hits to lbl_count. The search restarts just past each hit, so "aa" in "aaa" is
        /// found once.
        /// </summary>
        public void Find(RichTextBox rtb, string word, Color color)
        {
            int count = 0;
            // Without this return, an empty word would be found at startIndex every time and
            // startIndex would never advance, so the loop would not end. An empty word also leaves
            // lbl_count unchanged.
            if (word == "")
                return;
            int s_start = rtb.SelectionStart, startIndex = 0, index;
            while ((index = rtb.Text.IndexOf(word, startIndex)) != -1)
            {
                rtb.Select(index, word.Length);
                rtb.SelectionBackColor = color;
                startIndex = index + word.Length;
                count++;
            }
            // The caret ends at position 0 and DeselectAll leaves no selection, so the painted
            // colors stay visible.
            rtb.SelectionStart = 0;
            rtb.SelectionLength = rtb.TextLength;
            rtb.DeselectAll();
            // Counts only this one word, so callers that run Find many times are left with the
            // last word's count.
            lbl_count.Text = count.ToString();
        }

        /// <summary>
        /// Highlights txt_find in yellow; an empty box changes nothing because Find returns early.
        /// Find Loop and Next press this button to mark the search text in a newly loaded file.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Find(txt_input, txt_find.Text, Color.Yellow);
        }

        /// <summary>
        /// Clear. Resets the font for the selected language, then turns all text black on the box's
        /// own background color, which removes every highlight.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (rb_english.Checked)
            {
                txt_input.Font = MyFont.Create(MyFont.English(), 16F);
            }
            else
            {
                txt_input.Font = MyFont.Create(MyFont.Kruti(), 16F);
            }

            // Selection formatting applies only to the selected range, so the whole text is
            // selected first and deselected afterwards.
            txt_input.SelectAll();
            txt_input.SelectionColor = Color.Black;
            txt_input.SelectionBackColor = txt_input.BackColor;
            txt_input.DeselectAll();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Replace throws on an empty search text.
            if (txt_find.Text == "")
                return;
            // Every occurrence is replaced in one pass. The result is highlighted by searching for
            // the replacement text, so an empty replacement highlights nothing and leaves
            // lbl_count as it was.
            txt_input.Text = txt_input.Text.Replace(txt_find.Text, txt_Replace.Text);
            Find(txt_input, txt_Replace.Text, Color.Yellow);
        }

        /// <summary>
        /// Find Exercise. Looks for files in the selected list whose first 20 characters equal the
        /// first 20 of the passage, names each match, and offers to open it with Process.Start. The
        /// passage and every file read need at least 20 characters, because Substring throws
        /// otherwise. Typing Hindi only looks in the Without Alt folder.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Only the first 20 characters are compared, so edits later in the passage do not
            // affect the search, while a change near the start does.
            string passageStart = txt_input.Text.Substring(0, 20);
            if (rb_typing.Checked && rb_hindi.Checked)
            {
                foreach (var item in HindiWithoutAlt)
                {
                    string openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + item;
                    string otherFile = File.ReadAllText(openFile, Encoding.Default).Substring(0, 20);
                    // Each match gets its own pair of message boxes, so a start shared by three
                    // files asks three times.
                    if (otherFile == passageStart)
                    {
                        MessageBox.Show(item);

                        var re = MessageBox.Show("Do you want to open it?", "Open File", MessageBoxButtons.YesNo);
                        if (re == DialogResult.Yes)
                        {
                            Process.Start(openFile);
                        }
                    }
                }
            }
            else if (rb_typing.Checked && rb_english.Checked)
            {
                foreach (var item in EnglishPara)
                {
                    string openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + item;
                    string otherFile = File.ReadAllText(openFile, Encoding.Default).Substring(0, 20);
                    if (otherFile == passageStart)
                    {
                        MessageBox.Show(item);

                        var re = MessageBox.Show("Do you want to open it?", "Open File", MessageBoxButtons.YesNo);
                        if (re == DialogResult.Yes)
                        {
                            Process.Start(openFile);
                        }
                    }
                }
            }
            else if (rb_steno.Checked && rb_hindi.Checked)
            {
                foreach (var item in StenoH_Online)
                {
                    // Steno files come from the same fixed absolute folders that FirstLoad
                    // scanned, not from the executable's folder.
                    string openFile = @"D:\Velvifen Online Ex\Hindi\" + item;
                    string otherFile = File.ReadAllText(openFile, Encoding.Default).Substring(0, 20);
                    if (otherFile == passageStart)
                    {
                        MessageBox.Show(item);

                        var re = MessageBox.Show("Do you want to open it?", "Open File", MessageBoxButtons.YesNo);
                        if (re == DialogResult.Yes)
                        {
                            Process.Start(openFile);
                        }
                    }
                }
            }
            else if (rb_steno.Checked && rb_english.Checked)
            {
                foreach (var item in StenoE_Online)
                {
                    string openFile = @"D:\Velvifen Online Ex\English\" + item;
                    string otherFile = File.ReadAllText(openFile, Encoding.Default).Substring(0, 20);
                    if (otherFile == passageStart)
                    {
                        MessageBox.Show(item);

                        var re = MessageBox.Show("Do you want to open it?", "Open File", MessageBoxButtons.YesNo);
                        if (re == DialogResult.Yes)
                        {
                            Process.Start(openFile);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the navigation lists from the exercise folders. The two steno folders are optional
        /// and are skipped when missing. The three Paragraphs folders under the startup path must
        /// exist, because Directory.GetFiles throws for a missing one.
        /// </summary>
        public void FirstLoad()
        {
            string[] HindiKrutiOld, HindiKrutiNew, EnglishFiles, EnglishOnline, HindiOnline;
            string StenoEFile = @"D:\Velvifen Online Ex\English\";
            string StenoHFile = @"D:\Velvifen Online Ex\Hindi\";
            // Each steno folder is checked on its own, so one may exist without the other. A
            // missing folder leaves its array null, and the null checks below skip it.
            if (Directory.Exists(StenoEFile) || Directory.Exists(StenoHFile))
            {
                if (Directory.Exists(StenoEFile))
                {
                    // GetFiles returns full paths; only the file names are kept below, and each
                    // handler rebuilds the path from the folder its toggles select.
                    EnglishOnline = Directory.GetFiles(StenoEFile);
                }
                else
                {
                    EnglishOnline = null;
                }
                if (Directory.Exists(StenoHFile))
                {
                    HindiOnline = Directory.GetFiles(StenoHFile);
                }
                else
                {
                    HindiOnline = null;
                }
            }
            else
            {
                EnglishOnline = null;
                HindiOnline = null;
            }

            if (EnglishOnline != null)
            {
                foreach (var item in EnglishOnline)
                {
                    // Only steno paths containing ".txt" are kept, while the Paragraphs lists
                    // below take every file in their folders.
                    if (item.Contains(".txt"))
                    {
                        StenoE_Online.Add(Path.GetFileName(item));
                    }
                }
            }
            if (HindiOnline != null)
            {
                foreach (var item in HindiOnline)
                {
                    if (item.Contains(".txt"))
                    {
                        StenoH_Online.Add(Path.GetFileName(item));
                    }
                }
            }
            // List<string>.Sort uses the default culture-aware string comparison, so names sort as
            // text: "10.txt" comes before "2.txt", and - and + walk the files in that order.
            StenoE_Online.Sort();
            StenoH_Online.Sort();

            EnglishFiles = Directory.GetFiles(Application.StartupPath + @"\Paragraphs\English\Paragraphs\");
            HindiKrutiNew = Directory.GetFiles(Application.StartupPath + @"\Paragraphs\Hindi\With Alt\");
            HindiKrutiOld = Directory.GetFiles(Application.StartupPath + @"\Paragraphs\Hindi\Without Alt\");
            foreach (var item in EnglishFiles)
            {
                EnglishPara.Add(Path.GetFileName(item));
            }
            EnglishPara.Sort();
            foreach (var item in HindiKrutiNew)
            {
                HindiAlt.Add(Path.GetFileName(item));
            }
            foreach (var item in HindiKrutiOld)
            {
                HindiWithoutAlt.Add(Path.GetFileName(item));
            }
            HindiAlt.Sort();
            HindiWithoutAlt.Sort();
        }

        /// <summary>
        /// Load. Opens the first file of the selected list, shows its name in lbl_ExName and scans
        /// it. The selected list must not be empty, or indexing it at 0 throws.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            Ex_Index = 0;
            if (radioButton1.Checked)
            {
                //Hindi
                if (rb_hindi.Checked)
                {
                    string openFile = "";
                    // When Alt is ticked, the name still comes from HindiWithoutAlt, but the file
                    // is read from the With Alt folder.
                    if (cb_alt.Checked)
                        openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\With Alt\" + HindiWithoutAlt[Ex_Index];
                    else
                        openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + HindiWithoutAlt[Ex_Index];
                    // Loads and saves all use Encoding.Default, so a file written by Save Changes
                    // reads back through the same encoding.
                    var txt = File.ReadAllText(openFile, Encoding.Default);
                    lbl_ExName.Text = HindiWithoutAlt[Ex_Index];
                    txt_input.Text = txt;
                }
                else
                {
                    //English
                    string openFile = "";
                    openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + EnglishPara[Ex_Index];
                    var txt = File.ReadAllText(openFile, Encoding.Default);
                    lbl_ExName.Text = EnglishPara[Ex_Index];
                    txt_input.Text = txt;
                }
            }
            else
            {
                // Any state in which Typing is not checked is treated as Steno here.
                if (rb_hindi.Checked)
                {
                    string openFile = @"D:\Velvifen Online Ex\Hindi\" + StenoH_Online[Ex_Index];
                    var txt = File.ReadAllText(openFile, Encoding.Default);
                    lbl_ExName.Text = StenoH_Online[Ex_Index];
                    txt_input.Text = txt;
                }
                else
                {
                    string openFile = @"D:\Velvifen Online Ex\English\" + StenoE_Online[Ex_Index];
                    var txt = File.ReadAllText(openFile, Encoding.Default);
                    lbl_ExName.Text = StenoE_Online[Ex_Index];
                    txt_input.Text = txt;
                }
            }
            // Scans again so the report, counts and highlights belong to the new passage.
            button1.PerformClick();
        }
        /// <summary>
        /// Lists in label5 every English paragraph file whose first 30 characters equal the first
        /// 30 of the passage, each name preceded by ", ", so two matches a and b show as ", a, b".
        /// The file just loaded is in EnglishPara too, so its own name is among the candidates. The
        /// passage and every file need at least 30 characters.
        /// </summary>
        public void EnglishExersiesTemprory()
        {
            string passageStart = txt_input.Text.Substring(0, 30);
            // Only English typing is compared; in any other mode label5 keeps its old text.
            if (rb_typing.Checked && rb_english.Checked)
            {
                string matchingFiles = "";
                foreach (var item in EnglishPara)
                {
                    string openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + item;
                    string otherFile = File.ReadAllText(openFile, Encoding.Default).Substring(0, 30);
                    if (otherFile == passageStart)
                    {
                        matchingFiles = matchingFiles + ", " + item;
                    }
                }
                label5.Text = matchingFiles;
            }
        }
        /// <summary>
        /// Steps back one file in the selected list and stops at index 0, so pressing - at the
        /// first file reloads it.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (Ex_Index > 0)
                Ex_Index--;
            // Ex_Index is -1 only after Find Loop or Next ran over an empty list. In that case
            // nothing loads and no scan runs.
            if (Ex_Index >= 0)
            {
                if (radioButton1.Checked)
                {
                    //Hindi
                    if (rb_hindi.Checked && Ex_Index < HindiWithoutAlt.Count)
                    {
                        string openFile = "";
                        if (cb_alt.Checked)
                            openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\With Alt\" + HindiWithoutAlt[Ex_Index];
                        else
                            openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + HindiWithoutAlt[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = HindiWithoutAlt[Ex_Index];
                        txt_input.Text = txt;
                    }
                    else if (rb_english.Checked && Ex_Index < EnglishPara.Count)
                    {
                        //English
                        string openFile = "";
                        openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + EnglishPara[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = EnglishPara[Ex_Index];
                        txt_input.Text = txt;
                        // English loads also report other files that open with the same 30
                        // characters.
                        EnglishExersiesTemprory();
                    }
                }
                else
                {
                    if (radioButton2.Checked && rb_hindi.Checked && Ex_Index < StenoH_Online.Count)
                    {
                        string openFile = @"D:\Velvifen Online Ex\Hindi\" + StenoH_Online[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = StenoH_Online[Ex_Index];
                        txt_input.Text = txt;
                    }
                    else if (radioButton2.Checked && rb_english.Checked && Ex_Index < StenoE_Online.Count)
                    {
                        string openFile = @"D:\Velvifen Online Ex\English\" + StenoE_Online[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = StenoE_Online[Ex_Index];
                        txt_input.Text = txt;
                    }
                }
                // Scans even when no branch loaded a file, for example when Ex_Index lies beyond
                // the end of a list selected after a toggle change.
                button1.PerformClick();
            }
        }

        /// <summary>
        /// Moves one file forward in the selected list and loads it the same way -, including the
        /// same-start check for English typing.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // The index stops at the last file of the current list, so pressing + there reloads it.
            List<string> list = radioButton1.Checked ? (rb_hindi.Checked ? HindiWithoutAlt : EnglishPara) : (rb_hindi.Checked ? StenoH_Online : StenoE_Online);
            // With an empty list, Count - 1 is -1, so Ex_Index becomes -1 and the check below
            // skips both the load and the scan.
            Ex_Index = Math.Min(Ex_Index + 1, list.Count - 1);
            if (Ex_Index >= 0)
            {
                if (radioButton1.Checked)
                {

                    //Hindi
                    if (rb_hindi.Checked && Ex_Index < HindiWithoutAlt.Count)
                    {
                        string openFile = "";
                        // As with Load and -, Alt chooses the folder while the name still comes
                        // from HindiWithoutAlt.
                        if(cb_alt.Checked)
                        openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\With Alt\" + HindiWithoutAlt[Ex_Index];
                        else
                        openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + HindiWithoutAlt[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = HindiWithoutAlt[Ex_Index];
                        txt_input.Text = txt;
                    }
                    else if (rb_english.Checked && Ex_Index < EnglishPara.Count)
                    {
                        //English
                        string openFile = "";
                        openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + EnglishPara[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = EnglishPara[Ex_Index];
                        txt_input.Text = txt;
                        EnglishExersiesTemprory();
                    }
                }
                else
                {
                    if (radioButton2.Checked && rb_hindi.Checked && Ex_Index < StenoH_Online.Count)
                    {
                        string openFile = @"D:\Velvifen Online Ex\Hindi\" + StenoH_Online[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = StenoH_Online[Ex_Index];
                        txt_input.Text = txt;
                    }
                    else if (radioButton2.Checked && rb_english.Checked && Ex_Index < StenoE_Online.Count)
                    {
                        string openFile = @"D:\Velvifen Online Ex\English\" + StenoE_Online[Ex_Index];
                        var txt = File.ReadAllText(openFile, Encoding.Default);
                        lbl_ExName.Text = StenoE_Online[Ex_Index];
                        txt_input.Text = txt;
                    }
                }
                button1.PerformClick();
            }
        }

        /// <summary>
        /// Save Changes. Writes the trimmed passage over the file named in lbl_ExName, in the
        /// folder chosen by the toggles and the Alt box at the moment of saving, not necessarily
        /// the folder the text was read from.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            string name = lbl_ExName.Text;
            // Trim removes leading and trailing whitespace, so a trailing line break in the file
            // is gone after saving.
            string txt = txt_input.Text.Trim();
            string sourcePath = "";
            // radioButton1 is Typing in panel2; anything else is treated as Steno.
            if (radioButton1.Checked)
            {
                if (rb_hindi.Checked)
                {
                    if (cb_alt.Checked)
                        sourcePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\With Alt\" + name;
                    else
                        sourcePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + name;
                }
                else
                    sourcePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + name;
            }
            else
            {
                if (rb_hindi.Checked)
                    sourcePath = @"D:\Velvifen Online Ex\Hindi\" + name;
                else
                    sourcePath = @"D:\Velvifen Online Ex\English\" + name;
            }

            // WriteAllText creates the file or replaces its whole content, using the same encoding
            // the loaders read with.
            File.WriteAllText(sourcePath, txt, Encoding.Default);
            MessageBox.Show("File saved.");
        }

        /// <summary>
        /// Find Loop. Walks the selected list from the start, reads each file whole, and opens the
        /// first one that contains txt_find, marking the search text in it. An empty txt_find is
        /// contained in every text, so the first file of the list opens.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            // Starts at -1 so the first increment points at index 0.
            Ex_Index = -1;
            string FindString = txt_find.Text;
            // AlreadySee starts again from the file found below, so Next goes on after it.
            AlreadySee.Clear();
            if (radioButton1.Checked)
            {
                if (rb_hindi.Checked)
                {
                    // Typing Hindi always searches the Without Alt folder, whatever the Alt box
                    // says.
                    foreach (var item in HindiWithoutAlt)
                    {
                        // After a hit, Ex_Index equals the hit's list position, so + and − go on
                        // from it.
                        Ex_Index++;
                        string openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + item;
                        string otherFile = File.ReadAllText(openFile, Encoding.Default);
                        if (otherFile.Contains(FindString))
                        {
                            txt_input.Text = otherFile;
                            // Marks the search text in the loaded passage. Unlike the other
                            // loaders, no full scan runs here.
                            button4.PerformClick();
                            lbl_ExName.Text = item;
                            AlreadySee.Add(item);
                            break;
                        }
                    }
                }
                else
                {
                    foreach (var item in EnglishPara)
                    {
                        Ex_Index++;
                        string openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + item;
                        string otherFile = File.ReadAllText(openFile, Encoding.Default);
                        if (otherFile.Contains(FindString))
                        {
                            txt_input.Text = otherFile;
                            button4.PerformClick();
                            lbl_ExName.Text = item;
                            AlreadySee.Add(item);
                            break;
                        }
                    }
                }
            }
            else if (radioButton2.Checked)
            {
                if (rb_hindi.Checked)
                {
                    foreach (var item in StenoH_Online)
                    {
                        Ex_Index++;
                        string openFile = @"D:\Velvifen Online Ex\Hindi\" + item;
                        string otherFile = File.ReadAllText(openFile, Encoding.Default);
                        if (otherFile.Contains(FindString))
                        {
                            txt_input.Text = otherFile;
                            button4.PerformClick();
                            lbl_ExName.Text = item;
                            AlreadySee.Add(item);
                            break;
                        }
                    }
                }
                else
                {
                    foreach (var item in StenoE_Online)
                    {
                        Ex_Index++;
                        string openFile = @"D:\Velvifen Online Ex\English\" + item;
                        string otherFile = File.ReadAllText(openFile, Encoding.Default);
                        if (otherFile.Contains(FindString))
                        {
                            txt_input.Text = otherFile;
                            button4.PerformClick();
                            lbl_ExName.Text = item;
                            AlreadySee.Add(item);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove Para. Turns every line break into one space and joins all paragraphs into a
        /// single line. A blank line becomes two spaces, which this handler leaves in place.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // The pattern matches only \n, which is how the box stores line breaks.
            string txt = Regex.Replace(txt_input.Text, @"\n", " ");
            txt_input.Text = "";
            txt_input.Text = txt;
        }

        /// <summary>
        /// Remove Extra Para. Resets the font, passes the text through GetParaIntoLine.ForLDC, then
        /// deletes tabs and carriage returns, trims, and collapses runs of spaces to one.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            if (rb_english.Checked)
            {
                txt_input.Font = MyFont.Create(MyFont.English(), 16F);
            }
            else
            {
                txt_input.Font = MyFont.Create(MyFont.Kruti(), 16F);
            }
            GetParaIntoLine obj = new GetParaIntoLine();
            // ForLDC's result replaces the passage before the whitespace cleanup below runs on it.
            txt_input.Text = obj.ForLDC(txt_input.Text);
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            string text = Regex.Replace(txt_input.Text, @"\t|\r", "");
            text = regex.Replace(text.Trim(), " ");
            txt_input.Text = text;
        }

        /// <summary>
        /// Add Alt. Replaces multi-character sequences with single characters, the reverse
        /// direction of several pairs in Remove Alt ("Dr" to "ä" here, "ä" to "Dr" there), then
        /// applies word substitutions.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            // Order matters where entries share characters. "Q~" is replaced before "~;", so "Q~;"
            // becomes "¶;" rather than "Q" followed by "Ó".
            txt_input.Text = txt_input.Text.Replace("Dr", "ä").Replace("Rr", "Ùk").Replace("Q~", "¶").Replace("=~", "«").Replace("n~n", "Ì").Replace("V~V", "Í").Replace("M~M", "Ï")
                .Replace("~;", "Ó").Replace("g`", "â").Replace("RR", "Ù").Replace("fcdkm", "fcdkÅ").Replace(";~", "¸");

            // Runs after the sequence rewrites, so its input already carries the single characters
            // produced above.
            addAltKeysWords();
        }
        /// <summary>
        /// Substring substitutions, so a longer string containing an entry is changed as well; only
        /// " ;gka" requires a space before it. "J`a[kyk" and "'k`a[kyk" map to the same result, and
        /// Remove Alt maps that result back to "'k`a[kyk" only.
        /// </summary>
        public void addAltKeysWords()
        {
            txt_input.Text = txt_input.Text.Replace("vka[k", "vk¡[k").Replace(" ;gka", " ;gk¡").Replace("egRo", "egÙo").Replace("pkan", "pk¡n").Replace("map", "Å¡p").Replace("mij", "Åij").Replace("mtkZ", "ÅtkZ").Replace("tgka", "tgk¡").Replace("mitkm", "mitkÅ")
                .Replace("J`a[kyk", "Ük`a[kyk").Replace("'k`a[kyk", "Ük`a[kyk");
        }

        /// <summary>
        /// Sets the English font on the passage, search, replace and report boxes, and disables
        /// Remove Errors and Add Alt.
        /// </summary>
        private void rb_english_CheckedChanged(object sender, EventArgs e)
        {
            txt_input.Font = MyFont.Create(MyFont.English(), 16F);
            // The other boxes share the new Font object rather than creating their own.
            txt_find.Font = txt_input.Font;
            txt_Replace.Font = txt_input.Font;
            richTextBox1.Font = txt_input.Font;
            button3.Enabled = false;
            button15.Enabled = false;
        }

        /// <summary>
        /// Counterpart of the English handler: sets the Hindi font everywhere and enables Remove
        /// Errors and Add Alt again.
        /// </summary>
        private void rb_hindi_CheckedChanged(object sender, EventArgs e)
        {
            txt_input.Font = MyFont.Create(MyFont.Kruti(), 16F);
            txt_find.Font = txt_input.Font;
            txt_Replace.Font = txt_input.Font;
            richTextBox1.Font = txt_input.Font;
            button3.Enabled = true;
            button15.Enabled = true;
        }

        /// <summary>
        /// Remove Alt. Expands single characters back into multi-character sequences. Two-character
        /// forms go before their single-character parts, such as "Ùk" before "Ù" and "«k" before
        /// "«", so "«k" becomes "=" and not "=~k". "Ï", "ì" and "ï" all become "M~M", so Add Alt
        /// later turns each of them into "Ï".
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            txt_input.Text = txt_input.Text.Replace("Å", "m").Replace("ì", "M~M").Replace("â", "g`").Replace("î", "~;").Replace("ë", "V~B").Replace("ê", "V~V").Replace("Ùk", "Rr").Replace("í", "n~n").Replace("ä", "Dr").Replace("Ù", "RR")
                .Replace("¡", "a").Replace("ã", "g~e").Replace("¶", "Q~").Replace("Þ", "^").Replace("ß", "*").Replace("Ï", "M~M").Replace("Í", "V~V").Replace("¸", ";~").Replace("Ì", "n~n").Replace("Ük`a[kyk", "'k`a[kyk").Replace("«k", "=").Replace("«", "=~").Replace("ï", "M~M");
        }
        /// <summary>
        /// Speed. Divides the words in label1 by the time in txt_time. label1 must already hold a
        /// number, which it does only after a Find Alt Keys scan; before that it holds its designer
        /// text, and Int32.Parse throws.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            double wordCount = Int32.Parse(label1.Text);
            // Convert.ToInt32 throws FormatException for an empty or non-numeric part, so a blank
            // time box or "5:30" fails here.
            int minutes = Convert.ToInt32(txt_time.Text.Split('.')[0]);
            int seconds;
            if (txt_time.Text.Split('.').Length <= 1)
                seconds = 0;
            else
                seconds = Convert.ToInt32(txt_time.Text.Split('.')[1]);
            // txt_time is read as minutes.seconds. "5.30" gives (5*60+30)/60 = 5.5 minutes, so 300
            // words show as 54.55. The part after the dot is whole seconds, so "5.3" means 5 min 3
            // s, which is 5.05 minutes. A time of "0" makes totalMinutes zero, and double division
            // then yields infinity or NaN instead of throwing.
            double totalMinutes = (Convert.ToDouble((minutes * 60) + seconds) / 60);
            // The format pads to two integer digits, so 7.5 words per minute shows as 07.50.
            lbl_speed.Text = (wordCount / totalMinutes).ToString("00.00");

        }

        /// <summary>
        /// Remove Number. After confirmation, replaces every multiple of ten from 1000 down to 10
        /// with a space. Numbers that are not multiples of ten, such as 15 or 7, stay.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            var re = MessageBox.Show("Do you want to remove number?", "remove", MessageBoxButtons.YesNo);
            if (re == DialogResult.Yes)
            {
                string txt = txt_input.Text;
                // Counting down matters: "300" is caught whole when i is 300, before 30 is tried,
                // which would otherwise leave " 0".
                for (int i = 1000; i >= 10; i -= 10)
                {
                    // Each number becomes a space, so the words on either side stay apart. The
                    // result can hold double spaces until another cleanup collapses them.
                    txt = txt.Replace(i.ToString()," ");
                }
                txt_input.Text = txt;
            }
        }

        /// <summary>
        /// The first close asks for confirmation, and No cancels and brings the form back to the
        /// front. Yes sets _CloseCount and does not cancel, so closing goes on, and any later
        /// FormClosing skips the question.
        /// </summary>
        private void FindAltKeys_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_CloseCount == 0)
            {
                var re = MessageBox.Show("Do you want to close this page?", "Close Page", MessageBoxButtons.YesNo);
                if (re == DialogResult.Yes)
                {
                    _CloseCount++;
                    Close();
                }
                else
                {
                    e.Cancel = true;
                    this.Activate();
                }
            }
        }

        private void txt_input_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Next. Works like Find Loop but skips files listed in AlreadySee, so each press opens the
        /// next unseen file containing txt_find, in list order. When no unseen file matches, the
        /// passage stays as it was and Ex_Index ends at the last index of the list.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            // Counting restarts at -1 on every press, because the loop always runs over the whole
            // list from the beginning.
            Ex_Index = -1;
            string FindString = txt_find.Text;
            if (radioButton1.Checked)
            {
                if (rb_hindi.Checked)
                {
                    foreach (var item in HindiWithoutAlt)
                    {
                        // Ex_Index counts every file passed, skipped ones included, so after a hit
                        // it is the hit's position in the list.
                        Ex_Index++;
                        // AlreadySee holds bare names, so a name seen in one list is also skipped
                        // in another list that contains the same name, for example after switching
                        // language without pressing Find Loop.
                        if (!AlreadySee.Contains(item))
                        {
                            string openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + item;
                            string otherFile = File.ReadAllText(openFile, Encoding.Default);
                            if (otherFile.Contains(FindString))
                            {
                                txt_input.Text = otherFile;
                                button4.PerformClick();
                                lbl_ExName.Text = item;
                                AlreadySee.Add(item);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    foreach (var item in EnglishPara)
                    {
                        Ex_Index++;
                        if (!AlreadySee.Contains(item))
                        {
                            string openFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + item;
                            string otherFile = File.ReadAllText(openFile, Encoding.Default);
                            if (otherFile.Contains(FindString))
                            {
                                txt_input.Text = otherFile;
                                button4.PerformClick();
                                lbl_ExName.Text = item;
                                AlreadySee.Add(item);
                                break;
                            }
                        }
                    }
                }
            }
            else if (radioButton2.Checked)
            {
                if (rb_hindi.Checked)
                {
                    foreach (var item in StenoH_Online)
                    {
                        Ex_Index++;
                        if (!AlreadySee.Contains(item))
                        {
                            string openFile = @"D:\Velvifen Online Ex\Hindi\" + item;
                            string otherFile = File.ReadAllText(openFile, Encoding.Default);
                            if (otherFile.Contains(FindString))
                            {
                                txt_input.Text = otherFile;
                                button4.PerformClick();
                                lbl_ExName.Text = item;
                                AlreadySee.Add(item);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    foreach (var item in StenoE_Online)
                    {
                        Ex_Index++;
                        if (!AlreadySee.Contains(item))
                        {
                            string openFile = @"D:\Velvifen Online Ex\English\" + item;
                            string otherFile = File.ReadAllText(openFile, Encoding.Default);
                            if (otherFile.Contains(FindString))
                            {
                                txt_input.Text = otherFile;
                                button4.PerformClick();
                                lbl_ExName.Text = item;
                                AlreadySee.Add(item);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Show Para. Doubles every line break, so "a\nb" becomes "a\n\nb", and each further press
        /// doubles the breaks again. Remove Para turns each of those breaks into a space.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            txt_input.Text = txt_input.Text.Replace("\n", "\n\n");
        }
    }
}
