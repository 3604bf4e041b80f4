/*
 * Checks each CSV writer and reader against exact rows and read-back values, and the in-memory
 * array helpers they rely on. Every test gets its own temp folder, and the channel, contact,
 * receive-group and settings paths are pointed at it before anything is written. The checks pin
 * down several rules. Holes left by Delete are skipped and renumbered on write and packed on read.
 * Some values are dropped or defaulted. Read returns false for a missing file.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DALSALOR.Tests
{
    /// <summary>The file formats and array helpers that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh folder and the
        /// constructor re-points the static paths at it.
        /// </summary>
        readonly string folder = TestSupport.TempFolder();

        public RuleTests()
        {
            Channel.SetLocalPath(folder);
            Contact.SetLocalPath(folder);
            RxGroups.SetLocalPath(folder);
            // Settings' path is set through reflection on its PATH_LOCAL field.
            TestSupport.Set(typeof(Settings), "PATH_LOCAL", folder);
        }

        /// <summary>
        /// Fixed 400/401 frequencies and the same squelch type on both sides, so only the type and
        /// codes vary between channels.
        /// </summary>
        static AnalogueChannel Analogue(string alias, SquelchType type, int tx, int rx)
        {
            return new AnalogueChannel { alias = alias, type = ChannelType.Type_AnalogueConventional, txFrequency = "400.000000", rxFrequency = "401.000000",
                txSquelchType = type, rxSquelchType = type, txSquelchCode = tx, rxSquelchCode = rx };
        }

        [Fact]
        public void ChannelRowsKeepEachSquelchTypeAndDigitalSettings()
        {
            Channel[] channels = new Channel[8];
            Channel.Add(ref channels, Analogue("Carrier", SquelchType.Type_Carrier, -1, -1));
            Channel.Add(ref channels, Analogue("Gone", SquelchType.Type_Carrier, -1, -1));
            Channel.Add(ref channels, Analogue("Ctcss", SquelchType.Type_Ctcss, 3, 5));
            Channel.Add(ref channels, Analogue("Dcs", SquelchType.Type_Dcs, 10, 20));
            Channel.Add(ref channels, Analogue("Inverted", SquelchType.Type_DcsInvert, 1, 2));
            Channel.Add(ref channels, new DigitalDmrChannel { alias = "Digital", type = ChannelType.Type_DigitalDmrConventional, band = BandWidth.Band_25K,
                txFrequency = "402.000000", rxFrequency = "403.000000", colorCode = 15, timeSlot = TimeSlot.Slot_B, txContact = "Nobody" });
            // Delete leaves a hole rather than shifting: the loop below still finds Ctcss at
            // channels[2].
            Channel.Delete(ref channels, 1);
            Settings settings = new Settings { rx_squelch = 4 };

            // The two contact slots are empty, so the digital channel's txContact "Nobody" names
            // no contact.
            Channel.Write("channel.csv", channels, settings, new Contact[2]);
            string[] rows = File.ReadAllLines(Path.Combine(folder, "channel.csv"));
            // Six rows are a header plus the five live channels, with the hole skipped; every row
            // has 22 comma-separated fields, empty trailing ones included.
            Assert.Equal(6, rows.Length);
            Assert.All(rows, r => Assert.Equal(22, r.Split(',').Length));
            // rows[3] is Dcs, the third live channel. Numbering counts live channels only, so it
            // is 3 rather than its array index plus one, 4. The settings' rx_squelch of 4 appears
            // among the analogue fields, while the digital row below leaves that part empty.
            Assert.Equal("3,Dcs,Analog,9,400.000000,401.000000,0,,,,,,,0,4,1,,,10,20,,", rows[3]);
            // The digital row carries no contact name, since "Nobody" was not among the contacts.
            Assert.Equal("5,Digital,Digit,1,402.000000,403.000000,0,15,1,1,,,,,,,,,,,,", rows[5]);

            Channel[] read = new Channel[8];
            // Zeroing rx_squelch first shows that the 4 checked below comes from the file.
            settings.rx_squelch = 0;
            Assert.True(Channel.Read("channel.csv", ref read, ref settings, new RxGroups { alias = "Rx" }));
            Assert.Equal(4, settings.rx_squelch);
            // Read packs the live channels from index 0, so the five aliases come back with no
            // gap.
            Assert.Equal(new[] { "Carrier", "Ctcss", "Dcs", "Inverted", "Digital" }, read.Take(5).Select(c => c.alias));
            // Read index i maps to write index 0 for i = 0 and to i + 1 otherwise, stepping over
            // the deleted slot; for example, read[1] Ctcss is compared with channels[2]. The
            // written tx type is compared with the read rx type, and both codes come back as
            // written, such as 10 and 20 for Dcs.
            foreach (int i in new[] { 0, 1, 2, 3 })
            {
                AnalogueChannel expected = (AnalogueChannel)channels[i == 0 ? 0 : i + 1], got = (AnalogueChannel)read[i];
                Assert.Equal(new object[] { expected.txSquelchType, expected.txSquelchCode, expected.rxSquelchCode },
                    new object[] { got.rxSquelchType, got.txSquelchCode, got.rxSquelchCode });
            }
            // The digital channel reads back as Band_12K5 though written with Band_25K. Its
            // txContact is empty, and its rxGroupList is the alias of the RxGroups passed to Read.
            DigitalDmrChannel digital = (DigitalDmrChannel)read[4];
            Assert.Equal(new object[] { BandWidth.Band_12K5, 15, TimeSlot.Slot_B, "", "Rx" },
                new object[] { digital.band, digital.colorCode, digital.timeSlot, digital.txContact, digital.rxGroupList });

            // A path to a folder that does not exist makes Read return false rather than throw.
            Channel.SetLocalPath(Path.Combine(folder, "missing"));
            Assert.False(Channel.Read("channel.csv", ref read, ref settings, new RxGroups()));
        }

        [Fact]
        public void ContactFileHoldsTheOwnRecordAndGroupIds()
        {
            Contact[] contacts = new Contact[8];
            Contact.Add(ref contacts, new Contact { alias = "Fire", type = CallType.Type_GroupCall, id = 10 });
            Contact.Add(ref contacts, new Contact { alias = "Ann", type = CallType.Type_IndividualCall, id = 12, imei = "1" });
            // The all-call contact is not written: the rows below hold only Base, Fire, Ann and
            // Police.
            Contact.Add(ref contacts, new Contact { alias = "Everyone", type = CallType.Type_AllCall, id = Contact.AIID_BROADCAST_MAX });
            Contact.Add(ref contacts, new Contact { alias = "Police", type = CallType.Type_GroupCall, id = 11 });
            // A slot emptied by a contact delete lowers total but keeps the members after it.
            RxGroups rx = new RxGroups { groups = new[] { "Police", null, "Ghost", "Fire" }, total = 3 };
            Settings settings = new Settings { alias = "Base", local_id = 77, password = "" };

            // The first data row is the radio's own record, built from the settings alias and id
            // and the IMEI passed in. Its group field lists, in slot order, the ids of rx members
            // that are group-call contacts: Police 11, then Fire 10. The null slot and "Ghost" are
            // left out. Ann carries the same list; group contacts carry none.
            Contact.Write("contact.csv", contacts, rx, settings, "358240051111110");
            string[] rows = File.ReadAllLines(Path.Combine(folder, "contact.csv"));
            Assert.Equal(new[] { "1,Base,77,358240051111110,1,0,11;10,", "2,Fire,10,,0,0,,", "3,Ann,12,1,1,0,11;10,", "4,Police,11,,0,0,," },
                rows.Skip(1));

            // An id that names no group-call contact is not counted.
            File.WriteAllText(Path.Combine(folder, "contact.csv"), string.Join("\n", rows).Replace("11;10,", "11;12;10,") + "\n");
            Contact[] read = new Contact[8];
            RxGroups rx2 = new RxGroups { groups = new string[16] };
            Settings settings2 = new Settings();
            Assert.True(Contact.Read("contact.csv", ref read, ref rx2, settings2, ""));
            // The settings are filled from the own record, including the empty password.
            Assert.Equal(new object[] { "Base", 77, "" }, new object[] { settings2.alias, settings2.local_id, settings2.password });
            // Only contact rows are returned, not the own record, packed from index 0.
            Assert.Equal(new[] { "Fire", "Ann", "Police" }, read.Take(3).Select(c => c.alias));
            // Of 11;12;10 only 11 and 10 name group contacts, so total is 2. Id 12 still takes its
            // position as a null: Police in 0, null in 1, Fire in 2.
            Assert.Equal(2, rx2.total);
            Assert.Equal(new[] { "Police", null, "Fire" }, rx2.groups.Take(3));
        }

        [Fact]
        public void RxGroupsFileCompactsNamesAndRecountsTotal()
        {
            RxGroups[] lists = new RxGroups[4];
            // Empty has sixteen nulls and a default total of 0; Two has a hole at 1 and a total of
            // 9 that does not match its two names.
            RxGroups.Add(ref lists, new RxGroups { alias = "Empty", groups = new string[16] });
            RxGroups.Add(ref lists, new RxGroups { alias = "Two", groups = new[] { "A", null, "C" }, total = 9 });
            RxGroups.Write("rx.csv", lists);
            // Row 2 is Two, after the header and Empty. The stored total 9 is written as is, and
            // the names are joined by semicolons with the null dropped.
            Assert.Equal("2,Two,9,A;C", File.ReadAllLines(Path.Combine(folder, "rx.csv"))[2]);

            RxGroups[] read = new RxGroups[4];
            Assert.True(RxGroups.Read("rx.csv", ref read));
            // Read ignores the written 9 and recounts: 0 names for Empty, 2 for Two, packed into
            // slots 0 and 1.
            Assert.Equal(0, read[0].total);
            Assert.Equal(2, read[1].total);
            Assert.Equal(new[] { "A", "C", null }, read[1].groups.Take(3));
            // Only two lists were written, so the third slot stays null.
            Assert.Null(read[2]);
            Assert.False(RxGroups.Read("none.csv", ref read));
        }

        [Fact]
        public void SettingsFileRoundTrips()
        {
            Settings.Write("settings.csv", new Settings { alias = "Base", local_id = 77, password = "pw", rx_squelch = 6, tx_power = PowerLevel.Level_Low });
            Settings read = new Settings();
            Assert.True(Settings.Read("settings.csv", ref read));
            Assert.Equal(new object[] { "Base", 77, "pw", 6, PowerLevel.Level_Low },
                new object[] { read.alias, read.local_id, read.password, read.rx_squelch, read.tx_power });
            // A missing file gives false.
            Assert.False(Settings.Read("none.csv", ref read));
        }

        [Fact]
        public void UpdateFrequencyMovesValuesOutsideTheRangeToItsMinimum()
        {
            // The range is static, so the finally block puts it back to 400–470 for the tests that
            // follow.
            Channel.SetFrequencyRange(136d, 174d);
            try
            {
                // The null entry shows UpdateFrequency passes over empty slots.
                Channel[] channels = { Analogue("A", SquelchType.Type_Carrier, -1, -1), null };
                // Both sides are formatted with the same pattern, so the comparisons hold whatever
                // decimal separator the current culture uses.
                channels[0].txFrequency = 100.0.ToString("000.000000");
                channels[0].rxFrequency = 150.5.ToString("000.000000");
                // 100 is below 136 and moves to the minimum, 136; 150.5 is inside the range and
                // stays.
                Channel.UpdateFrequency(ref channels);
                Assert.Equal(136d.ToString("000.000000"), channels[0].txFrequency);
                Assert.Equal(150.5.ToString("000.000000"), channels[0].rxFrequency);
                // 200 is above 174 and also goes to the minimum, not the maximum.
                channels[0].rxFrequency = 200.0.ToString("000.000000");
                Channel.UpdateFrequency(ref channels);
                Assert.Equal(136d.ToString("000.000000"), channels[0].rxFrequency);
            }
            finally
            {
                Channel.SetFrequencyRange(400d, 470d);
            }
        }

        [Fact]
        public void ArrayHelpersFillHolesFindByAliasAndFollowRenames()
        {
            Contact[] contacts = new Contact[2];
            // Add returns the slot it used, and -1 once both slots are full.
            Assert.Equal(0, Contact.Add(ref contacts, new Contact { alias = "G", type = CallType.Type_GroupCall, id = 5 }));
            Assert.Equal(1, Contact.Add(ref contacts, new Contact { alias = "P", type = CallType.Type_IndividualCall, id = 5 }));
            Assert.Equal(-1, Contact.Add(ref contacts, new Contact { alias = "X" }));
            // G and P share id 5, and the call type picks P at 1; no all-call contact has id 5, so
            // that lookup gives -1.
            Assert.Equal(1, Contact.Find(contacts, CallType.Type_IndividualCall, 5));
            Assert.Equal(-1, Contact.Find(contacts, CallType.Type_AllCall, 5));
            // Deleting index 7, outside the two-slot array, does not throw.
            Contact.Delete(ref contacts, 0);
            Contact.Delete(ref contacts, 7);
            Assert.Equal(-1, Contact.Find(contacts, "G"));
            // Add reuses the hole at 0 left by Delete.
            Assert.Equal(0, Contact.Add(ref contacts, new Contact { alias = "N" }));

            Channel[] channels = { Analogue("A", SquelchType.Type_Carrier, -1, -1), new DigitalDmrChannel { alias = "D", type = ChannelType.Type_DigitalDmrConventional, txContact = "G" } };
            // The analogue channel in slot 0 has no txContact and is passed over without error.
            Channel.UpdateTxContact(ref channels, "G", "H");
            Assert.Equal("H", ((DigitalDmrChannel)channels[1]).txContact);
            Assert.Equal(1, Channel.Find(channels, "D"));

            RxGroups[] lists = { new RxGroups { groups = new[] { "G", "H", "G" }, total = 3 }, null };
            // K replaces H first; deleting G then nulls both of its slots in place, leaving K at 1
            // and a total of 1.
            RxGroups.UpdateGroup(ref lists, "H", "K");
            RxGroups.DeleteGroup(ref lists, "G");
            Assert.Equal(new[] { null, "K", null }, lists[0].groups);
            Assert.Equal(1, lists[0].total);
            // Add fills the null at index 1 of lists and returns that index.
            Assert.Equal(1, RxGroups.Add(ref lists, new RxGroups()));
        }
    }
}
