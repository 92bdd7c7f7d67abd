/*
 * Builds a database connection string. Setting CS2 gives the data source, and A1 is split on
 * "Typing": for example, "abcTypingxyz" gives catalog "abc" and user id "xyz".
 */
using System;

namespace Typing_Master.Velvifen_Live
{
    class VelvifenContext
    {
        public static string CS()
        {
            var ip = Typing_Master.Properties.Settings.Default.CS2;
            var databse = Typing_Master.Properties.Settings.Default.A1;
            // If A1 does not contain "Typing", only dd[0] exists, so reading dd[1] below throws.
            var dd = databse.Split(new string[] { "Typing" }, StringSplitOptions.None);

            string cs = @"data source= " + ip + ";initial catalog=" + dd[0] + ";persist security info=true;user id =" + dd[1] + ";password =<DB_PASSWORD>"; return cs;
        }
    }
}
