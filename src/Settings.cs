/*
 * Saves and loads a single radio configuration as a header row plus one comma-separated UTF-8 data
 * row under the working directory, in the column order of heads. Write stores the identifier,
 * squelch and transmit power as decimal text, turning the power into its integer value, and Read
 * parses them and casts the power back.
 */
using System;
using System.IO;
using System.Text;

namespace DALSALOR
{
    public class Settings
    {
        public string alias;
        public int local_id;
        public string password;
        public int rx_squelch;
        public PowerLevel tx_power;

        static string PATH_LOCAL = Directory.GetCurrentDirectory();

        static string[] heads = {
										"alias",
										"identifier",
										"password",
										"rx_squelch",
										"tx_power"
									};

        /// <summary>
        /// Returns false when the file is missing. Each data row overwrites all five fields, so the
        /// last row wins. Non-numeric text in columns 1, 3 or 4 makes int.Parse throw, and a short
        /// row throws IndexOutOfRangeException, both after the reader is closed.
        /// </summary>
        public static bool Read(string file, ref Settings settings)
        {
            string path = PATH_LOCAL + "\\" + file;

            FileInfo fileInfo = new FileInfo(path);

            if (!fileInfo.Exists) return false;

            StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read), Encoding.UTF8);

            string line = "";
            string[] split = null;
            int index = 1;

            try
            {
                while ((line = sr.ReadLine()) != null)
                {
                    if (index == 1)
                    {
                        index = 2;
                        continue;
                    }

                    split = line.Split(',');

                    settings.alias = split[0];
                    settings.local_id = int.Parse(split[1]);
                    settings.password = split[2];
                    settings.rx_squelch = int.Parse(split[3]);
                    // The enum cast accepts any integer, including one with no named member.
                    settings.tx_power = (PowerLevel)int.Parse(split[4]);
                }
            }
            finally
            {
                sr.Close();
            }

            return true;
        }

        public static void Write(string file, Settings settings)
        {
            string path = PATH_LOCAL + "\\" + file;

            FileInfo fileInfo = new FileInfo(path);

            if (!fileInfo.Directory.Exists) fileInfo.Directory.Create();

            StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write), Encoding.UTF8);

            string line = "";

            foreach (string item in heads)
            {
                line += item + ",";
            }

            if (line.Length > 0)
            {
                line = line.Remove(line.Length - 1);
                sw.WriteLine(line);
            }

            line = "";

            line += settings.alias + ",";
            line += settings.local_id + ",";
            line += settings.password + ",";
            line += settings.rx_squelch + ",";
            // Written as its number so the int.Parse in Read can restore it.
            line += (int)settings.tx_power;

            sw.WriteLine(line);
            sw.Close();
        }
    }
}
