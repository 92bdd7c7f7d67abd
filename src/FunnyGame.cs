/*
 * Builds a machine identifier from the C: volume serial number, the processor ID and an encoded
 * current date, then checks a stored dash-separated key against one regenerated from that
 * identifier. GameValue pulls eight characters out of the stored key into dDays, passes LoadGame's
 * identifier and those characters to StartGame, and compares the result with the stored key.
 * GetReminDay and ExpDate turn dDays into a day count added to the stored activation date, so they
 * rely on GameValue having filled dDays first. Failures mostly return " " or 0, and the static
 * ErrCount lets only the first error per process show a message box.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;

namespace Typing_Master
{
    internal class FunnyGame
    {
        /// <summary>
        /// Set by LoadGame to the processor-ID slice of the identifier.
        /// </summary>
        private string ProcId = string.Empty;
        /// <summary>
        /// Holds the eight characters GameValue extracts from the stored key, and stays empty until
        /// GameValue gets that far.
        /// </summary>
        private string dDays = string.Empty;
        /// <summary>
        /// Set by GameValue from the FontNumber setting.
        /// </summary>
        private string ProcIdSave = string.Empty;

        /// <summary>
        /// Static, so it is shared by every instance: once any guarded catch has shown a message
        /// box it stays at 1, and later failures return without a message.
        /// </summary>
        private static int ErrCount;

        /// <summary>
        /// Needs Num to have at least eight characters and the character codes to give at least
        /// twelve digits; anything shorter throws inside the try and yields " ".
        /// </summary>
        public string StartGame(string CompId, string Num)
        {
            string newValue = "O";
            try
            {
                string[] array = CompId.Split('-');
                string text = array[0] + "-" + array[2];
                string text2 = string.Empty;
                // Replaces each character of each dash-separated part with its decimal character
                // code, so "AB" becomes "6566", and the dashes are dropped.
                for (int i = 0; i < array.Length; i++)
                {
                    string text3 = string.Empty;
                    char[] array2 = array[i].ToCharArray();
                    foreach (char c in array2)
                    {
                        text3 += (int)c;
                    }
                    text2 += text3;
                }
                List<char> list = new List<char>();
                foreach (char c2 in text2)
                {
                    list.Add(c2);
                }
                char[] array3 = Num.ToCharArray();
                // Each insert lands after the previous one, so Num's characters end at indexes 2,
                // 4, 7, 9, 12, 14, 17 and 19 of the final string, the same indexes GameValue reads
                // back. For example, codes "656667686970" with Num "12345678" become
                // "65162663746856697708".
                list.Insert(2, array3[0]);
                list.Insert(4, array3[1]);
                list.Insert(7, array3[2]);
                list.Insert(9, array3[3]);
                list.Insert(12, array3[4]);
                list.Insert(14, array3[5]);
                list.Insert(17, array3[6]);
                list.Insert(19, array3[7]);
                text2 = string.Empty;
                foreach (char c3 in list)
                {
                    text2 += c3;
                }
                // Only the first 20 characters are kept, grouped 5-5-5-5, for example
                // "65162-66374-68566-97708".
                string text4 = text2.Substring(0, 20);
                newValue = text4.Substring(0, 5) + "-" + text4.Substring(5, 5) + "-" + text4.Substring(10, 5) + "-" + text4.Substring(15, 5);
            }
            catch (Exception ex)
            {
                if (ErrCount == 0)
                {
                    ErrCount++;
                    MessageBox.Show("Error 107 " + ex);
                }
                newValue = " ";
            }
            return newValue;
        }

        /// <summary>
        /// Joins the first five characters of the volume serial, the last five of the processor ID,
        /// the last five of the serial and the encoded date with dashes. A serial or processor ID
        /// shorter than five characters, including GetCpuId's empty result, throws and yields " ".
        /// </summary>
        public string LoadGame(int _method)
        {
            try
            {
                string text = GetMacAddress(_method).Substring(0, 5);
                string text2 = GetCpuId().Substring(GetCpuId().Length - 5);
                ProcId = text2;
                string text3 = GetMacAddress(_method).Substring(GetMacAddress(_method).Length - 5);
                string dateTime = GetDateTime();
                return text + "-" + text2 + "-" + text3 + "-" + dateTime;
            }
            catch
            {
                if (ErrCount == 0)
                {
                    ErrCount++;
                    MessageBox.Show("101- Please update your Pc's Ethernet Driver.");
                }
                return " ";
            }
        }

        /// <summary>
        /// Maps each day digit and each year digit through GetCHar, but maps the month as one
        /// number, and returns year, then month, then day; day "07" gives "OG" and month "11" gives
        /// "K".
        /// </summary>
        public string GetDateTime()
        {
            try
            {
                string text = DateTime.Now.ToString("dd-M-yy");
                string[] array = text.Split('-');
                string text2 = array[0];
                string text3 = array[1];
                string text4 = array[2];
                string text5 = GetCHar(text3).ToString();
                string text6 = string.Empty;
                foreach (char c in text2)
                {
                    text6 += GetCHar(c.ToString()).ToString();
                }
                string text7 = string.Empty;
                foreach (char c2 in text4)
                {
                    text7 += GetCHar(c2.ToString()).ToString();
                }
                return text7 + text5 + text6;
            }
            catch (Exception ex)
            {
                if (ErrCount == 0)
                {
                    ErrCount++;
                    MessageBox.Show("Error-1200" + ex);
                }
                return " ";
            }
        }

        /// <summary>
        /// Maps "0" to "O" and "1" through "12" to "A" through "L"; any other string, including
        /// null, gives "X".
        /// </summary>
        public string GetCHar(string Num)
        {
            string text2;
            string s;
            if ((text2 = Num) == null || (s = string.Intern(text2)) == null) return "X";
            if (s == "0")
            {
                return "O";
            }
            if (s == "1")
            {
                return "A";
            }
            if (s == "2")
            {
                return "B";
            }
            if (s == "3")
            {
                return "C";
            }
            if (s == "4")
            {
                return "D";
            }
            if (s == "5")
            {
                return "E";
            }
            if (s == "6")
            {
                return "F";
            }
            if (s == "7")
            {
                return "G";
            }
            if (s == "8")
            {
                return "H";
            }
            if (s == "9")
            {
                return "I";
            }
            if (s == "10")
            {
                return "J";
            }
            if (s == "11")
            {
                return "K";
            }
            if (!(s == "12"))
            {
                return "X";
            }
            return "L";
        }

        /// <summary>
        /// Reads ProcessorId from the first Win32_Processor instance only. With no instances the
        /// result is empty, and any exception, such as one from a null property value, gives
        /// "99999".
        /// </summary>
        public string GetCpuId()
        {
            try
            {
                string result = string.Empty;
                ManagementClass managementClass = new ManagementClass("win32_processor");
                ManagementObjectCollection instances = managementClass.GetInstances();
                foreach (ManagementObject item in instances)
                {
                    result = item.Properties["processorID"].Value.ToString();
                    break;
                }
                return result;
            }
            catch
            {
                return "99999";
            }
        }

        /// <summary>
        /// Digits are replaced before A, B, C and F, so the digits produced from those letters are
        /// not replaced again: "1A2F" becomes "E5K7". D and E pass through unchanged, so they match
        /// the D and E produced from 6 and 1.
        /// </summary>
        public string ChangeMac(string x)
        {
            return x.Replace('0', 'V').Replace('1', 'E').Replace('2', 'K').Replace('3', 'K').Replace('4', 'W').Replace('5', 'Z')
                .Replace('6', 'D')
                .Replace('7', 'J')
                .Replace('8', 'H')
                .Replace('9', 'X')
                .Replace('A', '5')
                .Replace('B', '2')
                .Replace('C', '6')
                .Replace('F', '7');
        }

        /// <summary>
        /// Reads the VolumeSerialNumber of drive C: through WMI; _method 0 returns it as is, and
        /// any other value passes it through ChangeMac.
        /// </summary>
        public string GetMacAddress(int _method)
        {
            try
            {
                string text = "C";
                ManagementObject managementObject = new ManagementObject("win32_logicaldisk.deviceid=\"" + text + ":\"");
                managementObject.Get();
                string result;
                if (_method == 0)
                {
                    result = managementObject["VolumeSerialNumber"].ToString();
                }
                else
                {
                    string value = managementObject["VolumeSerialNumber"].ToString();
                    result = ChangeMac(value);
                }
                return result;
            }
            catch (Exception)
            {
                // On any failure a fixed string is returned, long enough for both five-character
                // slices that LoadGame takes.
                return "AD765CD567EF987GH789IJ123KL321MN456OP789QRABVKS";
            }
        }

        /// <summary>
        /// Returns 1 only when the stored key equals the key regenerated for this machine, and 0
        /// otherwise.
        /// </summary>
        public int GameValue(int _method)
        {
            try
            {
                ProcIdSave = Properties.Settings.Default.FontNumber;
                string text = "";
                // _method picks which stored key is checked and is passed on to LoadGame, so it
                // also decides whether the serial goes through ChangeMac.
                text = ((_method != 0) ? Properties.Settings.Default.StenoKey : Properties.Settings.Default.YourKey);
                if (text != string.Empty)
                {
                    // Reads back the characters StartGame inserted at indexes 2 through 19; a key
                    // under 20 characters once dashes are removed throws and yields 0.
                    string text2 = text.Replace("-", string.Empty);
                    string text3 = text2.Substring(2, 1);
                    string text4 = text2.Substring(4, 1);
                    string text5 = text2.Substring(7, 1);
                    string text6 = text2.Substring(9, 1);
                    string text7 = text2.Substring(12, 1);
                    string text8 = text2.Substring(14, 1);
                    string text9 = text2.Substring(17, 1);
                    string text10 = text2.Substring(19, 1);
                    // Kept in a field because GetReminDay and ExpDate parse it later.
                    dDays = text3 + text4 + text5 + text6 + text7 + text8 + text9 + text10;
                    string text11 = StartGame(LoadGame(_method), dDays);
                    if (text == text11)
                    {
                        return 1;
                    }
                    return 0;
                }
                return 0;
            }
            catch
            {
                if (ErrCount == 0)
                {
                    ErrCount++;
                    MessageBox.Show("104- Please update your Pc's Ethernet Driver.");
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns "not" when no activation date is stored; otherwise it returns the whole days
        /// left until the computed expiry date, formatted with at least two digits.
        /// </summary>
        public string GetReminDay()
        {
            try
            {
                if (Properties.Settings.Default.ActivationDate != string.Empty)
                {
                    DateTime d = DateTime.Parse(Properties.Settings.Default.ActivationDate);
                    // dDays must be numeric. For example, "00014635" gives (14635 - 235) / 1440 =
                    // 10 days, and integer division drops any remainder. If GameValue hasn't run,
                    // dDays is empty, Convert.ToInt32 throws and " " is returned.
                    string s = ((Convert.ToInt32(dDays) - 235) / 1440).ToString();
                    DateTime dateTime = d.AddDays(Convert.ToInt32(s));
                    DateTime now = DateTime.Now.ToLocalTime();
                    TimeSpan timeSpan = dateTime.Subtract(now);
                    return timeSpan.ToString("dd");
                }
                return "not";
            }
            catch (Exception ex)
            {
                if (ErrCount == 0)
                {
                    ErrCount++;
                    MessageBox.Show("Error 105 " + ex);
                }
                return " ";
            }
        }

        /// <summary>
        /// Uses the same expiry calculation as GetReminDay but without a try, so an unparsable
        /// activation date or an empty dDays throws to the caller.
        /// </summary>
        public DateTime ExpDate()
        {
            DateTime d = DateTime.Parse(Properties.Settings.Default.ActivationDate);
            string s = ((Convert.ToInt32(dDays) - 235) / 1440).ToString();
            return d.AddDays(Convert.ToInt32(s));
        }
    }
}
