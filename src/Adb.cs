/*
 * Drives an attached Android device by running the bundled adb.exe: it reads the model and IMEI,
 * sends broadcasts, moves files to and from one fixed remote folder, renames files, and clears,
 * installs, uninstalls or starts packages. Every operation goes through RunCommand, which runs one
 * adb process, blocks until it exits and hands back its exit status and combined output. Each
 * public method then judges success by looking for marker text such as "Success", "fail" or
 * "Error" in that output. Push and pull share the static local and remote paths, so SetLocalPath
 * must be called before them if the working directory is not the wanted local folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace DALSALOR
{
    public class Adb
    {
        /// <summary>
        /// Captured once, when the class is first used; only SetLocalPath changes it later, and
        /// only push and pull read it.
        /// </summary>
        private static string PATH_LOCAL = Directory.GetCurrentDirectory();
        /// <summary>
        /// Ends in a slash so file names can be appended directly, as in PATH_REMOTE + file.
        /// </summary>
        private static string PATH_REMOTE = "/storage/sdcard0/boxchip/";

        public static string CONFIGURATION_READY = "com.boxchip.device.CONFIGURATION_READY";

        //***************************************************************
        //
        public static void SetLocalPath(string path)
        {
            // PushLocalFile adds a backslash between this path and the file name, so it should be
            // given without a trailing separator.
            PATH_LOCAL = path;
        }
        //***************************************************************
        //
        public static bool IsRemotePathReady(string path)
        {
            string result = "";
            // A missing path is recognised by a failed ls or, where the shell doesn't pass on its
            // exit code, by the "No such" text in the listing; an empty listing counts as present.
            if (RunCommand("shell ls \"" + path + "\"", ref result))
            {
                if (result.Contains("No such"))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        //***************************************************************
        //
        public static bool CreateRemotePath(string path)
        {
            string result = "";
            // Without -p, mkdir creates only the last level of the path; the match on "Fail" is
            // case-sensitive.
            if (RunCommand("shell mkdir \"" + path + "\"", ref result))
            {
                if (result.Contains("Fail"))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        //***************************************************************
        //
        public static bool RunCommand(string arg, ref string result)
        {
            // Returns false when adb.exe can't be started or exits with an error, such as no device;
            // otherwise callers decide success by searching the returned text.
            Process process = new Process();

            // Resolved against the working directory at each call, independently of PATH_LOCAL.
            process.StartInfo.FileName = Path.Combine(Directory.GetCurrentDirectory(), "adb", "adb.exe");
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.Arguments = arg;
            try
            {
                process.Start();
                // Standard error is read alongside standard output, so its error text reaches result
                // and a full error pipe can't stall adb.
                Task<string> error = process.StandardError.ReadToEndAsync();
                // Reading standard output to the end before WaitForExit keeps adb from blocking on
                // a full output pipe.
                result = process.StandardOutput.ReadToEnd() + error.Result;
                process.WaitForExit();
                // The exit code is read before Close, which releases the process object.
                bool succeeded = process.ExitCode == 0;
                process.Close();
                return succeeded;
            }
            catch(Exception e)
            {
                // A start failure, such as a missing adb.exe, puts the exception text in result so
                // callers still get a message.
                result = e.Message;
                return false;
            }
        }
        //***************************************************************
        //
        public static bool GetRemoteModel(ref string model)
        {
            if(RunCommand("shell getprop ro.product.model", ref model))
            {
                // The order matters: for "ABC\r\n", trimming '\n' first leaves "ABC\r" and then
                // "ABC", while the reverse order would leave "ABC\r".
                model = model.TrimEnd(new char[] { '\n' });
                model = model.TrimEnd(new char[] { '\r' });
                if (model.Length > 0)
                { 
                    return true;
                }
                else
                {
                    return false;
                }

                
            }
            else
            {
                return false;
            }
        }
        //***************************************************************
        //
        public static bool GetRemoteIMEI(ref string imei)
        {
            string result = "";
            if (RunCommand("shell service call iphonesubinfo 1", ref result))
            {
                // The text in the output sits between single quotes, so after splitting on quotes
                // the odd-numbered chunks are the quoted parts.
                string[] chunks = result.Split('\'');

                for (int i = 1; i < chunks.Length; i += 2)
                {
                    // Within a quoted part, dots stand between characters; for example "..3.5..0."
                    // splits into pieces that join to "350".
                    string[] parts = chunks[i].Split('.');

                    foreach (string data in parts)
                    {
                        if (data != "" && data != " ")
                        {
                            // Pieces are appended to whatever imei held on entry, so callers
                            // should pass an empty string.
                            imei = imei + data;
                        }
                    }
                }
                imei = imei.Trim();
                if (imei.Length > 0)
                {
                    return true;
                }
            }
            // Any failure, including an empty result, leaves imei empty.
            imei = "";
            return false;

        }
        //***************************************************************
        //
        public static bool SendRemoteBroadcast(string action)
        {
            string result = "";
            if (RunCommand("shell am broadcast -a "+ action, ref result))
            {
                // Keeps the text after the last '='; for "result=0\n" that gives "0\n". With no
                // '=', the index is -1 and Substring(0) keeps the whole output.
                int id = result.LastIndexOf('=');
                result = result.Substring(id+1);
                if (result == "")
                {
                    return false;
                }
                return true;

            }
            return false;
        }
        //***************************************************************
        //
        
        public static bool PushLocalFile(string file)
        {
            // The result of CreateRemotePath is ignored here; the later existence check catches a
            // folder that could not be made.
            if(!IsRemotePathReady(PATH_REMOTE))
            {
                CreateRemotePath(PATH_REMOTE);
            }
            string result = "";
            // Success needs a zero exit code, no lowercase "fail" in the output, and the pushed
            // file being visible to ls afterwards.
            if (RunCommand("push \"" + PATH_LOCAL +"\\"+ file + "\" " + PATH_REMOTE, ref result))
            {
                if (result.Contains("fail"))
                {
                    return false;
                }
                if (IsRemotePathReady(PATH_REMOTE + file)==false)
                { 
                    return false;
                }
                return true;

            }
            return false;
        }
        //***************************************************************
        //
        public static bool PullRemoteFile(string file)
        {
           // A missing remote file returns false without running pull.
           if(IsRemotePathReady(PATH_REMOTE + file)==false)
            {
                return false;
            }
            string result = "";
            if (RunCommand("pull \"" + PATH_REMOTE + file + "\" \"" + PATH_LOCAL + "\"", ref result))
            {
                if (result.Contains("fail"))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        //***************************************************************
        //
        public static bool RenameRemoteFile(string before, string after)
        {
            // Names are relative to this root, not to PATH_REMOTE.
            string PATH = "/storage/sdcard0/";
            if (IsRemotePathReady(PATH+before)==false)
            {
                // A missing source counts as success, because there is nothing to rename.
                return true;
            }
            string result = "";
            // Only the exit status is checked here; the output text is not inspected.
            if (RunCommand("shell rename "+ PATH + before + " "+ PATH +after, ref result))
            {
              
                return true;
            }
            return false;
        }
        //***************************************************************
        //
        public static bool ClearRemoteCache(string apk)
        {
            string result = "";
            // pm clear takes a package name and prints "Success" when it has cleared the data.
            if (RunCommand("shell pm clear " + apk, ref result))
            {
                if(result.Contains("Success"))
                { 
                    return true;
                }
                else
                {
                    return false;
                }

            }
            return false;
        }
        //***************************************************************
        //
        public static bool UninstallRemoteApk(string apk)
        {
            string result = "";
            if (RunCommand("uninstall "+ apk, ref result))
            {
                if (result.Contains("Success"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        //***************************************************************
        //
        public static bool InstallRemoteApk(string apk)
        {
            string result = "";
            // The APK comes from the adb folder under the working directory, not from PATH_LOCAL;
            // -r lets it replace an existing install.
            if (RunCommand("install -rw \"" + Directory.GetCurrentDirectory() + "\\adb\\" + apk + "\"", ref result))
            {
                if (result.Contains("Success"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        //***************************************************************
        //
        public static bool StartRemoteApk(string apk)
        {
            string result = "";
            // The argument is passed straight to am start, so the caller supplies the component
            // and any flags; any "Error" in the output counts as failure.
            if (RunCommand("shell am start " + apk, ref result))
            {
                if (!result.Contains("Error"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        //***************************************************************
        //
    }
}
