/*
 * Keeps a fixed-size table of receive-group entries and saves it as a CSV file. Each entry has an
 * alias and up to MAX_GROUPS_NUMBER_PER_RxGROUPS group names, and the last CSV column packs those
 * names with semicolons. Empty slots are null: Add fills the first null slot, Delete nulls one,
 * and Write skips nulls while numbering rows from 1, so file indices are not slot positions. Read
 * clears the caller's array and refills it from slot 0. UpdateGroup and DeleteGroup rename or
 * remove one group name in every entry.
 */
using System;
using System.IO;
using System.Text;

namespace DALSALOR
{
    public class RxGroups
    {
        /// <summary>
        /// Defaults to the working directory at type initialization and can be replaced through
        /// SetLocalPath before Read or Write.
        /// </summary>
        static string PATH_LOCAL = Directory.GetCurrentDirectory();

        static string[] heads = {
										"index",
										"alias",
										"total",
										"groups"
									};

        public static int MAX_GROUPS_NUMBER_PER_RxGROUPS = 16;
        public static int MAX_RxGROUPS_NUMBER = 16;

        public string alias;
        public string[] groups;
        public int total;

        public static void SetLocalPath(string path)
        {
            PATH_LOCAL = path;
        }

        /// <summary>
        /// Returns false when the file itself is missing, leaving the array untouched; otherwise
        /// every slot is nulled before refilling. Rows beyond the array length are not read.
        /// </summary>
        public static bool Read(string file, ref RxGroups[] rxGroups)
        {
            string path = PATH_LOCAL + "\\" + file;

            FileInfo fileInfo = new FileInfo(path);

            if (!fileInfo.Exists) return false;

            StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read), Encoding.UTF8);

            int index = 0;
            string line = "";
            string[] split = null;
            int lineIndex = 1;

            Array.Clear(rxGroups, 0, rxGroups.Length);

            try
            {
                while ((line = sr.ReadLine()) != null && index < rxGroups.Length)
                {
                    if (lineIndex == 1)
                    {
                        lineIndex = 2;
                        continue;
                    }

                    split = line.Split(',');

                    RxGroups group = new RxGroups();

                    // Always allocated at full size so the other methods can scan fixed slots;
                    // total counts the filled ones.
                    group.groups = new string[MAX_GROUPS_NUMBER_PER_RxGROUPS];

                    // The stored index and total columns are not used; total is recounted from the
                    // names. For example, "2,Ops,3,A;B;C" gives alias Ops, names A, B, C and total
                    // 3.
                    group.alias = split[1];
                    group.total = 0;

                    // Splitting an empty string yields one empty element, so this check gives an
                    // entry with no names and total 0.
                    if (split[3].Length > 0)
                    {
                        string[] groups = split[3].Split(';');

                        for (int i = 0; i < groups.Length; i++)
                        {
                            group.groups[i] = groups[i];
                            group.total++;
                        }
                    }
                
                    rxGroups[index++] = group;
                }
            }
            finally
            {
                sr.Close();
            }

            return true;
        }

        public static void Write(string file, RxGroups[] rxGroups)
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

            int index = 0;

            foreach (var item in rxGroups)
            {
                if (item != null)
                {
                    line = "";

                    // The pre-increment numbers written rows by non-null order, e.g. slots [X,
                    // null, Y] write indices 1 and 2.
                    line += ++index + ",";
                    line += item.alias + ",";
                    line += item.total + ",";

                    string grouplines = "";

                    // Null holes left by DeleteGroup are skipped, so names after a hole move up to
                    // lower slots on the next Read.
                    foreach (var str in item.groups)
                    {
                        if (str != null)
                        {
                            grouplines += str + ";";
                        }
                    }

                    if (grouplines.Length > 0) grouplines = grouplines.Remove(grouplines.Length - 1);

                    line += grouplines;

                    sw.WriteLine(line);
                }
            }

            sw.Close();
        }

        /// <summary>
        /// Returns the slot index used, or -1 when every slot is taken.
        /// </summary>
        public static int Add(ref RxGroups[] rxGroups, RxGroups rx)
        {
            for (int i = 0; i < rxGroups.Length; i++)
            {
                if (rxGroups[i] == null)
                {
                    rxGroups[i] = rx;
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Out-of-range indexes are ignored without error.
        /// </summary>
        public static void Delete(ref RxGroups[] rxGroups, int index)
        {
            if (index >= 0 && index < rxGroups.Length)
            {
                rxGroups[index] = null;
            }
        }

        public static void UpdateGroup(ref RxGroups[] rxGroups, string before, string after)
        {
            foreach (var item in rxGroups)
            {
                if (item != null)
                {
                    for (int j = 0; j < item.groups.Length; j++)
                    {
                        if (item.groups[j] != null && item.groups[j] == before)
                        {
                            item.groups[j] = after;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decrements total once per matched slot, so a name listed twice in one entry lowers it by
        /// 2.
        /// </summary>
        public static void DeleteGroup(ref RxGroups[] rxGroups, string before)
        {
            foreach (var item in rxGroups)
            {
                if (item != null)
                {
                    for (int j = 0; j < item.groups.Length; j++)
                    {
                        if (item.groups[j] != null && item.groups[j] == before)
                        {
                            item.groups[j] = null;
                            item.total--;
                        }
                    }
                }
            }
        }
    }
}
