/*
 * Round-trips one customization through the package format. Information, settings, three contacts,
 * one receive group and two channels are built in memory and written to information.csv,
 * contact.csv and channel.csv. Those files are zipped through the form's private AddFileToPackage
 * and the loose files are deleted. Each file is then pulled back with ExtractFileFromPackage and
 * read with the matching Read call. The form is created only so TestSupport.Call can reach those
 * private methods. Settings come back split across files: alias, id and password from the contact
 * file, receive squelch from the channel file.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace DALSALOR.Tests
{
    /// <summary>
    /// Save As and Open, through the calls they make: the three files written and packed, then
    /// extracted and read back, in a temporary working directory.
    /// </summary>
    public class PackageTests
    {
        [Fact]
        public void SavedPackageOpensToTheSameCustomization()
        {
            // The working directory and the local paths of Information, Contact and Channel all
            // point at one fresh folder, so the bare file names given to Write, to the package
            // calls and to Read meet in the same place; Information's path is a field set by
            // reflection.
            string folder = TestSupport.TempFolder();
            Environment.CurrentDirectory = folder;
            TestSupport.Set(typeof(Information), "PATH_LOCAL", folder);
            Contact.SetLocalPath(folder);
            Channel.SetLocalPath(folder);

            Information info = new Information { frequencyRange = "136-174", firmwareVersion = "FW1", dataLayoutVersion = "V01.00", lastProgrammedTime = "now" };
            Settings settings = new Settings { alias = "Base", local_id = 77, password = "pw1", rx_squelch = 5 };
            // The arrays have four slots for three contacts and two channels, so trailing nulls
            // remain that Write has to pass over.
            Contact[] contacts = new Contact[4];
            Contact.Add(ref contacts, new Contact { alias = "Fire", type = CallType.Type_GroupCall, id = 10 });
            Contact.Add(ref contacts, new Contact { alias = "Police", type = CallType.Type_GroupCall, id = 11 });
            Contact.Add(ref contacts, new Contact { alias = "Ann", type = CallType.Type_IndividualCall, id = 12, imei = "123456789012345" });
            // Only slot 0 of the sixteen is used, and total is set to match it.
            RxGroups rx = new RxGroups { alias = "Rx", groups = new string[16], total = 1 };
            rx.groups[0] = "Police";
            Channel[] channels = new Channel[4];
            Channel.Add(ref channels, new AnalogueChannel { alias = "A", type = ChannelType.Type_AnalogueConventional, band = BandWidth.Band_25K,
                power = PowerLevel.Level_Low, txFrequency = "150.000000", rxFrequency = "151.000000",
                txSquelchType = SquelchType.Type_Ctcss, rxSquelchType = SquelchType.Type_Ctcss, txSquelchCode = 0, rxSquelchCode = 8 });
            Channel.Add(ref channels, new DigitalDmrChannel { alias = "D", type = ChannelType.Type_DigitalDmrConventional,
                power = PowerLevel.Level_High, txFrequency = "160.000000", rxFrequency = "161.000000", colorCode = 5, timeSlot = TimeSlot.Slot_B, txContact = "Fire" });

            using (formMain form = new formMain())
            {
                Information.Write("information.csv", info);
                Contact.Write("contact.csv", contacts, rx, settings, "000000000000000");
                Channel.Write("channel.csv", channels, settings, contacts);
                // Entries go in information, contact, channel order; Finish completes the archive
                // before the using block closes the file.
                using (ZipOutputStream zip = new ZipOutputStream(File.Create(Path.Combine(folder, "saved.ellera"))))
                {
                    foreach (string file in new[] { "information.csv", "contact.csv", "channel.csv" })
                        TestSupport.Call(form, "AddFileToPackage", zip, file);
                    zip.Finish();
                }
                // With the loose CSVs gone, the reads below can only get data that
                // ExtractFileFromPackage puts back.
                foreach (string file in new[] { "information.csv", "contact.csv", "channel.csv" })
                    File.Delete(Path.Combine(folder, file));

                Information info2 = new Information();
                Settings settings2 = new Settings();
                Contact[] contacts2 = new Contact[4];
                // Slot 1 is filled before the Open so the read can be seen to replace the list
                // rather than merge into it.
                RxGroups rx2 = new RxGroups { alias = "Rx", groups = new string[16] };
                rx2.groups[1] = "Fire";
                Channel[] channels2 = new Channel[4];
                using (ZipInputStream zip = new ZipInputStream(File.OpenRead(Path.Combine(folder, "saved.ellera"))))
                {
                    // Each extraction is joined to its Read with &&, so a failed extraction fails
                    // the assert without reading any file.
                    Assert.True((bool)TestSupport.Call(form, "ExtractFileFromPackage", zip, "information.csv") && Information.Read("information.csv", ref info2));
                    Assert.True((bool)TestSupport.Call(form, "ExtractFileFromPackage", zip, "contact.csv") && Contact.Read("contact.csv", ref contacts2, ref rx2, settings2, ""));
                    Assert.True((bool)TestSupport.Call(form, "ExtractFileFromPackage", zip, "channel.csv") && Channel.Read("channel.csv", ref channels2, ref settings2, rx2));
                    // ZipInputStream only reads forward, so once all three entries are consumed,
                    // asking again for information.csv yields false.
                    Assert.False((bool)TestSupport.Call(form, "ExtractFileFromPackage", zip, "information.csv"));
                }

                // dataLayoutVersion is not compared; only range, firmware and time are.
                Assert.Equal(new[] { "136-174", "FW1", "now" }, new[] { info2.frequencyRange, info2.firmwareVersion, info2.lastProgrammedTime });
                Assert.Equal(new object[] { "Base", 77, "pw1", 5 }, new object[] { settings2.alias, settings2.local_id, settings2.password, settings2.rx_squelch });
                Assert.Equal(new[] { "Fire", "Police", "Ann" }, new[] { contacts2[0].alias, contacts2[1].alias, contacts2[2].alias });
                Assert.Equal("123456789012345", contacts2[2].imei);
                // Only the saved member remains: the list held before the Open is cleared.
                Assert.Equal(1, rx2.total);
                Assert.Equal(new[] { "Police", null }, new[] { rx2.groups[0], rx2.groups[1] });

                // The casts check that each channel comes back as its own subclass and in saved
                // order.
                AnalogueChannel a = (AnalogueChannel)channels2[0];
                Assert.Equal(new object[] { "A", BandWidth.Band_25K, PowerLevel.Level_Low, "150.000000", "151.000000", SquelchType.Type_Ctcss, 0, 8 },
                    new object[] { a.alias, a.band, a.power, a.txFrequency, a.rxFrequency, a.rxSquelchType, a.txSquelchCode, a.rxSquelchCode });
                DigitalDmrChannel d = (DigitalDmrChannel)channels2[1];
                // rxGroupList was never set on the digital channel; the expected "Rx" is the alias
                // of rx2 handed to Channel.Read. "Fire" survives because that contact was among
                // those given to Channel.Write.
                Assert.Equal(new object[] { "D", 5, TimeSlot.Slot_B, "Fire", "Rx" }, new object[] { d.alias, d.colorCode, d.timeSlot, d.txContact, d.rxGroupList });
            }
        }
    }
}
