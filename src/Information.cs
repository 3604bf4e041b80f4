/*
 * Stores one device description as a two-line comma-separated UTF-8 file under the process's
 * working directory. Write emits the fixed header row from heads, then one data row holding the
 * six string fields in the same order. Read skips the header and copies the data columns back into
 * an instance the caller already holds. Both methods build the path by joining PATH_LOCAL and the
 * file name with a backslash.
 */
using System;
using System.IO;
using System.Text;

namespace DALSALOR
{
    public class Information
    {
        public string modelNumber;
        public string serialNumber;
        public string frequencyRange;
        public string firmwareVersion;
        public string dataLayoutVersion;
        public string lastProgrammedTime;    // date time,

        /// <summary>
        /// Captured once when the type initializes, so later changes to the working directory do
        /// not move the file.
        /// </summary>
        static string PATH_LOCAL = Directory.GetCurrentDirectory();

        static string[] heads = {
										"model",
										"serial",
										"frequency_range",
										"firmware",
										"data_layout",
										"programmed_time"
									};

        /// <summary>
        /// Returns false only when the target folder is missing. Each data row overwrites the same
        /// four fields from columns 2 to 5, so the last row wins. A row with fewer than six fields
        /// throws IndexOutOfRangeException after the finally block closes the reader.
        /// </summary>
        public static bool Read(string file, ref Information info)
        {
            string path = PATH_LOCAL + "\\" + file;

            FileInfo fileInfo = new FileInfo(path);

            if (!fileInfo.Directory.Exists) return false;

            StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read), Encoding.UTF8);

            string line = "";
            string[] split = null;
            int index = 1;

            try
            {
                while ((line = sr.ReadLine()) != null)
                {
                    // The first line is the header row written by Write, so it carries no values.
                    if (index == 1)
                    {
                        index = 2;
                        continue;
                    }

                    split = line.Split(',');

                    info.frequencyRange = split[2];
                    info.firmwareVersion = split[3];
                    info.dataLayoutVersion = split[4];
                    info.lastProgrammedTime = split[5];
                }
            }
            finally
            {
                sr.Close();
            }

            return true;
        }

        public static void Write(string file, Information info)
        {
            string path = PATH_LOCAL + "\\" + file;

            FileInfo fileInfo = new FileInfo(path);

            if (!fileInfo.Directory.Exists) fileInfo.Directory.Create();

            // FileMode.Create truncates an existing file, so each call replaces the whole content.
            StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write), Encoding.UTF8);

            string line = "";

            foreach (string item in heads)
            {
                line += item + ",";
            }

            if (line.Length > 0)
            {
                // Drops the trailing comma left by the loop, e.g. "model,serial," becomes
                // "model,serial".
                line = line.Remove(line.Length - 1);
                sw.WriteLine(line);
            }

            line = "";

            // Column order matches heads, so column i lines up with header i and with the split
            // index Read uses.
            line += info.modelNumber + ",";
            line += info.serialNumber + ",";
            line += info.frequencyRange + ",";
            line += info.firmwareVersion + ",";
            line += info.dataLayoutVersion + ",";
            line += info.lastProgrammedTime;

            sw.WriteLine(line);
            sw.Close();
        }
    }
}
