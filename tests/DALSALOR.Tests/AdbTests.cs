/*
 * Checks the Adb helpers against a radio prepared by TestSupport.Device: reading model and IMEI,
 * pushing and pulling files through the folder set with Adb.SetLocalPath, sending a broadcast,
 * installing an APK listed by FormInstall, and the main window's connection timer. Each test first
 * checks the working case. It then points the ADB_DEVICE environment variable at a path that does
 * not exist and expects the same calls to report failure. The local path and ADB_DEVICE are
 * process-wide, so a change carries over to later steps and is set back wherever those steps need
 * the working radio.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DALSALOR.Tests
{
    public class AdbTests
    {
        [Fact]
        public void ConnectionReadsModelAndImeiFromTheRadio()
        {
            TestSupport.Device("DR-TEST", "861234567890123");
            // The reads fill their ref argument and return a success flag; after a failed read the
            // IMEI is expected to stay empty.
            string model = "", imei = "";
            Assert.True(Adb.GetRemoteModel(ref model));
            Assert.True(Adb.GetRemoteIMEI(ref imei));
            Assert.Equal("DR-TEST", model);
            Assert.Equal("861234567890123", imei);

            // A device path that does not exist acts as an unplugged radio, so both reads must
            // fail.
            Environment.SetEnvironmentVariable("ADB_DEVICE", TestSupport.TempFolder() + "-missing");
            model = imei = "";
            Assert.False(Adb.GetRemoteModel(ref model));
            Assert.False(Adb.GetRemoteIMEI(ref imei));
            Assert.Equal("", imei);
        }

        [Fact]
        public void PushPullAndBroadcastWorkOnTheRadio()
        {
            string device = TestSupport.Device("DR-TEST", "861234567890123");
            string local = TestSupport.TempFolder();
            Adb.SetLocalPath(local);
            File.WriteAllText(Path.Combine(local, "channel.csv"), "ID,Name\n1,CH1\n");

            // A push copies from the local folder into storage/sdcard0/boxchip under the device
            // folder.
            Assert.True(Adb.PushLocalFile("channel.csv"));
            Assert.True(File.Exists(Path.Combine(device, "storage/sdcard0/boxchip/channel.csv")));
            // Deleting the local copy first shows that the pull really recreates the file from the
            // radio.
            File.Delete(Path.Combine(local, "channel.csv"));
            Assert.True(Adb.PullRemoteFile("channel.csv"));
            Assert.Equal("ID,Name\n1,CH1\n", File.ReadAllText(Path.Combine(local, "channel.csv")));
            // contact.csv exists on neither side, so both directions fail.
            Assert.False(Adb.PullRemoteFile("contact.csv"));
            Assert.False(Adb.PushLocalFile("contact.csv"));
            // A failure that adb reports on standard error: a pull into a missing folder, no device.
            Adb.SetLocalPath(Path.Combine(local, "missing", "folder"));
            Assert.False(Adb.PullRemoteFile("channel.csv"));
            // The local path is restored before the no-device case, so each failing call has only
            // one cause.
            Adb.SetLocalPath(local);
            Environment.SetEnvironmentVariable("ADB_DEVICE", device + "-missing");
            Assert.False(Adb.PullRemoteFile("channel.csv"));
            Assert.False(Adb.PushLocalFile("channel.csv"));
            Environment.SetEnvironmentVariable("ADB_DEVICE", device);

            // The broadcast is recorded in broadcast.log in the device folder, which must then
            // contain the action string.
            Assert.True(Adb.SendRemoteBroadcast(Adb.CONFIGURATION_READY));
            Assert.Contains(Adb.CONFIGURATION_READY, File.ReadAllText(Path.Combine(device, "broadcast.log")));
        }

        [Fact]
        public void InstallListsApksInTheAdbFolderAndInstallsTheChosenOne()
        {
            string device = TestSupport.Device("DR-TEST", "861234567890123");
            // A unique file name keeps this APK apart from any others in the adb folder.
            string apk = "test-" + Guid.NewGuid().ToString("N") + ".apk";
            // FormInstall builds its list from the APKs found in this folder when it is created.
            string file = Path.Combine(TestSupport.Stubs, "adb", apk);
            File.WriteAllText(file, "apk");
            // The finally block removes the APK even when an assertion fails, so it does not show
            // up in later lists.
            try
            {
                using (FormInstall form = new FormInstall())
                {
                    Assert.Contains(apk, TestSupport.Get<ListBox>(form, "listApk").Items.Cast<object>().Select(o => o.ToString()));
                }
                // Installing puts the APK under data/app in the device folder; a name that is not
                // in the adb folder fails.
                Assert.True(Adb.InstallRemoteApk(apk));
                Assert.True(File.Exists(Path.Combine(device, "data/app", apk)));
                Assert.False(Adb.InstallRemoteApk("missing.apk"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ConnectionTickFollowsTheRadio()
        {
            TestSupport.Device("DR-TEST", "861234567890123");
            using (formMain form = TestSupport.ShowForm())
            {
                ToolStripComboBox devices = TestSupport.Get<ToolStripComboBox>(form, "toolStripComboDevices");
                ToolStripButton read = TestSupport.Get<ToolStripButton>(form, "toolStripButtonRead");
                ToolStripButton write = TestSupport.Get<ToolStripButton>(form, "toolStripButtonWrite");
                // The buttons start disabled until a tick finds a radio.
                Assert.False(read.Enabled);

                // Calling the handler directly runs one tick without waiting for the timer.
                TestSupport.Call(form, "timerConnection_Tick", null, EventArgs.Empty);
                // The combo text shows the model, then the IMEI in brackets.
                Assert.Equal("DR-TEST (861234567890123)", devices.Text);
                Assert.True(read.Enabled && write.Enabled);

                Environment.SetEnvironmentVariable("ADB_DEVICE", TestSupport.TempFolder() + "-missing");
                TestSupport.Call(form, "timerConnection_Tick", null, EventArgs.Empty);
                // Once the radio is gone, a tick clears the device list and disables both buttons.
                Assert.Empty(devices.Items);
                Assert.False(read.Enabled || write.Enabled);
            }
        }
    }
}
