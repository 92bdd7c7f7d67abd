/*
 * Reflows text into lines of a fixed word count, and tidies text that is already split into lines;
 * the two methods share no state and can be called in any order.
 */
using System;

namespace Typing_Master
{
    class GetParaIntoLine
    {
        public string GetStringIntoLines(string con)
        {
            string StrFinal=string.Empty ;
            System.Text.RegularExpressions.RegexOptions options = System.Text.RegularExpressions.RegexOptions.None;
            // Runs of two or more spaces become one, so the split below gives few empty entries;
            // tabs turned into spaces later can still leave empty ones, which the loop skips.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"[ ]{2,}", options);
            con = reg.Replace((con.Trim()), " ");
            // Tabs separate words as spaces do; carriage returns are deleted.
            con = System.Text.RegularExpressions.Regex.Replace(con, @"\r","").Replace("\t", " ");
            // Newlines become spaces, so the old line breaks are dropped and the text is one run
            // of words.
            con = System.Text.RegularExpressions.Regex.Replace(con, @"\n"," ");

            string[] words = con.Split(' ');
            int kept = -1;
            
            for (int i = 0; i < words.Length; i++)
			{
                if ((!(words[i]==" "))&&(!(words[i]==""))&&(!(words[i]==string.Empty))&&(words[i]!=null))
			    {
                    StrFinal = StrFinal + words[i] + " ";
                    // The break goes by the words kept, so lines break after words 14, 28, and so
                    // on, counted from 0: 15 words first, then 14 each.
                    kept++;
                    if ((kept % 14 == 0) && (kept != 0))
                    {
                        StrFinal =StrFinal.Trim() + "\n";
                    }
			    }
			}
                   
            return StrFinal.Trim() ;
        }
        public string ForLDC(string str)
        {
            System.Text.RegularExpressions.RegexOptions options = System.Text.RegularExpressions.RegexOptions.None;
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"[ ]{2,}", options);
            // Spaces are collapsed across the whole text before it is split, and outer spaces and
            // trailing whitespace are removed.
            str = reg.Replace((str.Trim(' ')).TrimEnd(), " ");
           
          string strFinal=string.Empty ;
          string[] lines = str.Split('\n');
          foreach (var item in lines)
          {
              if ((!(item == " ")) && (!(item == "")) && (!(item == string.Empty)) && (item != null))
              {
                  // Empty or single-space lines are dropped; each kept line ends in a space and a
                  // newline, the last line too, so "a  b\n\nc" gives "a b \nc \n".
                  strFinal = strFinal + item.Trim(' ').TrimEnd() + " \n";
           }
          }
            return strFinal;
            
        }

    }
}
