/*
 * Switches the current Windows Forms input language based on a font name and a layout preference.
 * When the name is "Mangal", it scans the installed input languages whose culture is Hindi and
 * picks one by layout name. For any other name it switches to a culture whose English name
 * contains "United States". Every exception is caught and ignored, and the current input language
 * stays as it was when no installed language matches.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;


namespace Typing_Master
{
    class HindiInput
    {
        // set input language keyboard for hindi
        public void ToHindiInput(String _lang, string MangalDefault = "Inscript")
        {
            try
            {
                // The comparison is exact and case-sensitive, so only the string "Mangal" takes
                // the Hindi branch.
                if (_lang == "Mangal")
                {
                    try
                    {
                        string cultureName = "";                        
                        // This loop has no break, so when several Hindi layouts match, the last
                        // one in InstalledInputLanguages order is left as current.
                        foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                        {                            
                            cultureName = lang.Culture.EnglishName;
                            if (cultureName.StartsWith("Hindi"))
                            {                                
                                // Any MangalDefault value other than "Inscript" falls through to
                                // the check for a layout name containing "US".
                                if (MangalDefault == "Inscript")
                                {                                    
                                    // A layout name containing either "Deva" or "Hindi
                                    // Traditional" is accepted, and both make that language
                                    // current.
                                    if (lang.LayoutName.Contains("Deva"))
                                    {                                        
                                       InputLanguage.CurrentInputLanguage = lang;                                        
                                    } else if (lang.LayoutName.Contains("Hindi Traditional")) {                                       
                                       InputLanguage.CurrentInputLanguage = lang;
                                    }
                                } else
                                {
                                    if (lang.LayoutName.Contains("US"))
                                    {
                                        InputLanguage.CurrentInputLanguage = lang; 
                                    }
                                }                              
                            }                            
                        }
                    }
                    catch
                    {
                    }
                } else
                {
                    try
                    {
                        string cultureName = ""; 
                        foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                        {
                            cultureName = lang.Culture.EnglishName;
                            // The first culture whose English name contains this text is selected.
                            if (cultureName.Contains("United States"))
                            {
                                InputLanguage.CurrentInputLanguage = lang;
                                // Breaking here keeps the first match, unlike the Hindi branch,
                                // where a later match replaces an earlier one.
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
