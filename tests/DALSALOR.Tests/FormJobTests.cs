/*
 * Drives the main window's customization tree through its private handlers. Each test opens a
 * window with TestSupport.ShowForm, chooses tree nodes by their text with TestSupport.Select,
 * edits controls, and reads the private arrays back with TestSupport.Get. Most checks depend on a
 * node change: it writes the edits of the node being left into info, settings, contacts, rxGroups
 * or channels, then fills the controls for the chosen node from those arrays. A test therefore
 * edits, picks another node and comes back. The expected names assume the starting data: contacts
 * Group 1 and Person 889, channels CH1-A and CH2-D in the first zone, and Group 1 as the first
 * receive group's member.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DALSALOR.Tests
{
    /// <summary>The customization jobs, run through the main window's own handlers.</summary>
    public class FormJobTests
    {
        /// <summary>
        /// Short form of TestSupport.Get for reading a named control of the window.
        /// </summary>
        static T Control<T>(formMain form, string name)
        {
            return TestSupport.Get<T>(form, name);
        }

        [Fact]
        public void InformationEditsAreKeptWhenAnotherNodeIsChosen()
        {
            using (formMain form = TestSupport.ShowForm())
            {
                // The text reaches info only when the selection leaves the Information node.
                Control<TextBox>(form, "textFirmwareVersion").Text = "FW-2.1";
                TestSupport.Select(form, "Settings");
                Assert.Equal("FW-2.1", TestSupport.Get<Information>(form, "info").firmwareVersion);
                // Clearing the box after the save shows that coming back refills it from info, not
                // from what the box held.
                Control<TextBox>(form, "textFirmwareVersion").Text = "";
                TestSupport.Select(form, "Information");
                Assert.Equal("FW-2.1", Control<TextBox>(form, "textFirmwareVersion").Text);
            }
        }

        [Fact]
        public void FrequencyRangeSetsTheBoundsAndMovesChannelsIntoThem()
        {
            using (formMain form = TestSupport.ShowForm())
            {
                // With channels loaded the handler asks first; the answer is a modal dialog, so
                // the test runs the part after it, as the handler does without channels.
                Channel[] channels = TestSupport.Get<Channel[]>(form, "channels");
                TestSupport.Set(form, "channels", null);
                // Index 1 selects the 136 to 174 range, which the handler writes into the static
                // bounds on Channel.
                Control<ComboBox>(form, "comboFrequencyRange").SelectedIndex = 1;
                Assert.Equal(136d, Channel.MIN_FREQUENCY_RANGE);
                Assert.Equal(174d, Channel.MAX_FREQUENCY_RANGE);

                // UpdateFrequency brings each channel into the new bounds; here the first
                // channel's transmit frequency ends at the lower bound, 136, written with six
                // decimals.
                Channel.UpdateFrequency(ref channels);
                Assert.Equal(136d.ToString("000.000000"), channels[0].txFrequency);
                // The bounds are static and shared by every window, so the range is set back to
                // index 0 before the test ends.
                Control<ComboBox>(form, "comboFrequencyRange").SelectedIndex = 0;
            }
        }

        [Fact]
        public void SettingsTakeOnlyLettersAndDigitsForThePasswordAndKeepEdits()
        {
            using (formMain form = TestSupport.ShowForm())
            {
                TestSupport.Select(form, "Settings");
                // Punctuation and space are swallowed by setting Handled.
                foreach (char c in "!- ")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(c);
                    TestSupport.Call(form, "textPassword_KeyPress", null, e);
                    Assert.True(e.Handled);
                }
                // Letters, digits and backspace pass through unhandled.
                foreach (char c in "a7\b")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(c);
                    TestSupport.Call(form, "textPassword_KeyPress", null, e);
                    Assert.False(e.Handled);
                }

                Control<TextBox>(form, "textRadioAlias").Text = "Base 1";
                Control<NumericUpDown>(form, "numericRadioID").Value = 4242;
                Control<ComboBox>(form, "comboRxSquelchLevel").SelectedIndex = 7;
                TestSupport.Select(form, "Information");
                Settings settings = TestSupport.Get<Settings>(form, "settings");
                // Alias, radio ID and squelch index are stored in settings as soon as another node
                // is chosen.
                Assert.Equal(new object[] { "Base 1", 4242, 7 }, new object[] { settings.alias, settings.local_id, settings.rx_squelch });
                TestSupport.Select(form, "Settings");
                Assert.Equal("Base 1", Control<TextBox>(form, "textRadioAlias").Text);
            }
        }

        [Fact]
        public void ContactsShowAddDeleteAndRename()
        {
            using (formMain form = TestSupport.ShowForm())
            {
                // Choosing a contact node fills the alias and ID boxes from that contact.
                TestSupport.Select(form, "Person 889");
                Assert.Equal("Person 889", Control<TextBox>(form, "textContactAlias").Text);
                Assert.Equal(889m, Control<NumericUpDown>(form, "numericContactID").Value);
                // Type index 2 fixes the ID at 16777215, which is 2^24 − 1, and disables both the
                // ID and the IMEI boxes.
                Control<ComboBox>(form, "comboContactType").SelectedIndex = 2;
                Assert.Equal(16777215m, Control<NumericUpDown>(form, "numericContactID").Value);
                Assert.False(Control<NumericUpDown>(form, "numericContactID").Enabled || Control<TextBox>(form, "textContactIMEI").Enabled);
                // Type index 1 turns IMEI editing back on.
                Control<ComboBox>(form, "comboContactType").SelectedIndex = 1;
                Assert.True(Control<TextBox>(form, "textContactIMEI").Enabled);

                // Each add appends a node named after its kind and a number that grows by one per
                // add, here 2, 3 and 4.
                TestSupport.Call(form, "contactStripMenuAddGroup_Click", null, EventArgs.Empty);
                TestSupport.Call(form, "contactStripMenuAddIndividual_Click", null, EventArgs.Empty);
                TestSupport.Call(form, "contactStripMenuAddAll_Click", null, EventArgs.Empty);
                TreeNode contacts = Control<TreeView>(form, "treeCustomization").Nodes.Find("nodeContacts", true)[0];
                Assert.Equal(new[] { "Group 1", "Person 889", "Group 2", "Person 3", "All People 4" },
                    contacts.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The added nodes take image indices 4, 5 and 6 by kind.
                Assert.Equal(new[] { 4, 5, 6 }, contacts.Nodes.Cast<TreeNode>().Skip(2).Select(n => n.ImageIndex));

                // Renaming follows the alias into channels and receive groups.
                TreeNode group = TestSupport.Select(form, "Group 1");
                TestSupport.Call(form, "treeCustomization_AfterLabelEdit", null, new NodeLabelEditEventArgs(group, "Fire Crew"));
                group.Text = "Fire Crew";   // the tree takes the label once the edit is accepted
                // Read after the rename: channel 1 (CH2-D) and the first receive group both
                // referred to Group 1 by its alias.
                Channel[] channels = TestSupport.Get<Channel[]>(form, "channels");
                RxGroups[] rxGroups = TestSupport.Get<RxGroups[]>(form, "rxGroups");
                Assert.Equal("Fire Crew", TestSupport.Get<Contact[]>(form, "contacts")[0].alias);
                Assert.Equal("Fire Crew", ((DigitalDmrChannel)channels[1]).txContact);
                Assert.Equal("Fire Crew", rxGroups[0].groups[0]);

                // Deleting moves the channels to the contact selected next and drops it from groups.
                TestSupport.Call(form, "contactStripMenuDelete_Click", null, EventArgs.Empty);
                // The deleted contact's slot is set to null rather than removed, so the other
                // contacts keep their indices.
                Assert.Null(TestSupport.Get<Contact[]>(form, "contacts")[0]);
                // Person 889 becomes the first node, and the channel that used the deleted contact
                // now transmits to it.
                Assert.Equal("Person 889", contacts.FirstNode.Text);
                Assert.Equal("Person 889", ((DigitalDmrChannel)channels[1]).txContact);
                // The group's only member is dropped, so its count falls to zero.
                Assert.Equal(0, rxGroups[0].total);
            }
        }

        [Fact]
        public void RxGroupMembersMoveBetweenListsAndAreKept()
        {
            using (formMain form = TestSupport.ShowForm())
            {
                TestSupport.Select(form, "Rx Groups 1");
                ListBox selected = Control<ListBox>(form, "listRxGroupSelected");
                ListBox unselected = Control<ListBox>(form, "listRxGroupUnselected");
                // Group 1 is the first receive group's only member at start.
                selected.SelectedItem = "Group 1";
                // Removing a member moves it to the unselected list.
                TestSupport.Call(form, "buttonDeleteRxGroup_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { "Group 1" }, unselected.Items.Cast<object>());
                // Leaving the node saves both lists into rxGroups.
                TestSupport.Select(form, "Settings");
                Assert.Equal(0, TestSupport.Get<RxGroups[]>(form, "rxGroups")[0].total);

                TestSupport.Select(form, "Rx Groups 1");
                // Coming back refills the list from the saved group, which is now empty.
                Assert.Empty(selected.Items);
                unselected.SelectedItem = "Group 1";
                // Adding moves the group back; the next node change stores it as the first member.
                TestSupport.Call(form, "buttonAddRxGroup_Click", null, EventArgs.Empty);
                TestSupport.Select(form, "Settings");
                Assert.Equal("Group 1", TestSupport.Get<RxGroups[]>(form, "rxGroups")[0].groups[0]);
            }
        }

        [Fact]
        public void ChannelsShowTheirKindFillSquelchCodesClampFrequenciesAndKeepEdits()
        {
            using (formMain form = TestSupport.ShowForm())
            {
                // The kind of channel decides which of the two group boxes is shown.
                TestSupport.Select(form, "CH2-D");
                Assert.True(Control<GroupBox>(form, "groupDigitalDmrChannel").Visible);
                Assert.False(Control<GroupBox>(form, "groupAnalogueChannel").Visible);
                TestSupport.Select(form, "CH1-A");
                Assert.True(Control<GroupBox>(form, "groupAnalogueChannel").Visible);
                Assert.False(Control<GroupBox>(form, "groupDigitalDmrChannel").Visible);

                ComboBox txCode = Control<ComboBox>(form, "comboTxSquelchCode");
                // Squelch type 3 fills 104 codes, type 0 empties and disables the list, and type 1
                // picks its first code, 67.0.
                Control<ComboBox>(form, "comboTxSquelchType").SelectedIndex = 3;
                Assert.Equal(104, txCode.Items.Count);
                Control<ComboBox>(form, "comboTxSquelchType").SelectedIndex = 0;
                Assert.Empty(txCode.Items);
                Assert.False(txCode.Enabled);
                Control<ComboBox>(form, "comboTxSquelchType").SelectedIndex = 1;
                Assert.Equal("67.0", txCode.Text);
                Control<ComboBox>(form, "comboRxSquelchType").SelectedIndex = 1;
                // The receive code index 8 is checked again after the round trip, where it reads
                // 88.5.
                Control<ComboBox>(form, "comboRxSquelchCode").SelectedIndex = 8;

                TextBox tx = Control<TextBox>(form, "textChannelTxFrequency");
                // The text already holds a dot, so a second dot is rejected along with letters.
                tx.Text = "455.5";
                KeyPressEventArgs letter = new KeyPressEventArgs('a'), dot = new KeyPressEventArgs('.');
                TestSupport.Call(form, "textChannelTxFrequency_KeyPress", tx, letter);
                TestSupport.Call(form, "textChannelTxFrequency_KeyPress", tx, dot);
                Assert.True(letter.Handled && dot.Handled);
                // Enter parses the text and writes it back as three digits and six decimals.
                TestSupport.Call(form, "textChannelTxFrequency_KeyPress", tx, new KeyPressEventArgs('\r'));
                Assert.Equal(455.5.ToString("000.000000"), tx.Text);
                TextBox rx = Control<TextBox>(form, "textChannelRxFrequency");
                rx.Text = "480";
                // The Leave handler clamps whichever box is the sender, so the receive box's 480
                // drops to 470, the upper bound of the range in force.
                TestSupport.Call(form, "textChannelTxFrequency_Leave", rx, EventArgs.Empty);
                Assert.Equal(470d.ToString("000.000000"), rx.Text);
                // Text that is no number, typed or pasted, goes to the minimum.
                rx.Text = ".";
                TestSupport.Call(form, "textChannelTxFrequency_KeyPress", rx, new KeyPressEventArgs('\r'));
                Assert.Equal(400d.ToString("000.000000"), rx.Text);
                rx.Text = "abc";
                TestSupport.Call(form, "textChannelTxFrequency_Leave", rx, EventArgs.Empty);
                Assert.Equal(400d.ToString("000.000000"), rx.Text);

                // Leaving CH1-A stores its edits in channels[0].
                TestSupport.Select(form, "CH2-D");
                AnalogueChannel ch1 = (AnalogueChannel)TestSupport.Get<Channel[]>(form, "channels")[0];
                // The transmit code is 0 because choosing type 1 picked the first code.
                Assert.Equal(new object[] { SquelchType.Type_Ctcss, 0, 8, 455.5.ToString("000.000000") },
                    new object[] { ch1.txSquelchType, ch1.txSquelchCode, ch1.rxSquelchCode, ch1.txFrequency });
                TestSupport.Select(form, "CH1-A");
                // Index 8 appears again as 88.5 after coming back to the channel.
                Assert.Equal("88.5", Control<ComboBox>(form, "comboRxSquelchCode").Text);
            }
        }

        [Fact]
        public void ChannelsAreAddedDeletedAndRenamed()
        {
            using (formMain form = TestSupport.ShowForm())
            {
                // Each add appends a node to the first zone.
                TestSupport.Call(form, "channelStripMenuAddAnalogue_Click", null, EventArgs.Empty);
                TestSupport.Call(form, "channelStripMenuAddDigitalDmr_Click", null, EventArgs.Empty);
                TreeNode zone = Control<TreeView>(form, "treeCustomization").Nodes.Find("nodeZone1", true)[0];
                Assert.Equal(new[] { "CH1-A", "CH2-D", "Analogue 1", "Digital 2" }, zone.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // New analogue channels take image 11 and DMR channels image 12.
                Assert.Equal(new[] { 11, 12 }, zone.Nodes.Cast<TreeNode>().Skip(2).Select(n => n.ImageIndex));

                TreeNode analogue = TestSupport.Select(form, "Analogue 1");
                // The rename reaches channels[2], the analogue channel added above.
                TestSupport.Call(form, "treeCustomization_AfterLabelEdit", null, new NodeLabelEditEventArgs(analogue, "Repeater"));
                Assert.Equal("Repeater", TestSupport.Get<Channel[]>(form, "channels")[2].alias);

                // Delete acts on the selected node: its slot becomes null and the node leaves the
                // tree.
                TestSupport.Call(form, "channelStripMenuDelete_Click", null, EventArgs.Empty);
                Assert.Null(TestSupport.Get<Channel[]>(form, "channels")[2]);
                Assert.Equal(new[] { "CH1-A", "CH2-D", "Digital 2" }, zone.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }
    }
}
