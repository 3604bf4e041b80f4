/*
 * Event handlers for the main customization form. Selecting a node in the tree saves the editor
 * page being left into its entry of the shared contacts, channels or rxGroups arrays, then shows
 * the one page for the new node. Context menus add, delete and rename entries in those arrays and
 * keep the tree and the cross-references between contacts, channels and receive groups in step.
 * The Write and Read menus move three CSV files in the current directory to or from the device
 * through Adb. Open and Save As pack the same three files into a zip archive. Write and Save As
 * first flush the shown page by calling BeforeSelect and then AfterSelect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using ICSharpCode.SharpZipLib.Zip;

namespace DALSALOR
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Shows the editor for the selected node. Only SelectedNode is read, never sender or e, so
        /// menu handlers can call this with null arguments. It climbs from the selection to the
        /// top-level group (the node whose parent is the root) and descends by FirstNode to a leaf,
        /// whose Tag is the entry's array index. For example, selecting the root uses the root's
        /// first child as both group and leaf. Selecting nodeContacts with children shows its first
        /// contact.
        /// </summary>
        private void treeCustomization_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode nodeRoot = treeCustomization.Nodes[0];
            TreeNode nodeSelect = treeCustomization.SelectedNode;
            if (nodeSelect == null)
                return;

            TreeNode nodeParent = nodeSelect;
            if (nodeSelect == nodeRoot)
            {
                nodeParent = nodeRoot.FirstNode;
                nodeSelect = nodeRoot.FirstNode;
            }
            else
            {
                while (nodeParent.Parent != nodeRoot)
                    nodeParent = nodeParent.Parent;
                while (nodeSelect.Nodes.Count > 0)
                    nodeSelect = nodeSelect.FirstNode;
            }

            // Clearing all pages and adding one means the tab control only ever holds the editor
            // for the current kind of node.
            tabControlMain.TabPages.Clear();
            switch (nodeParent.Name)
            {
                case "nodeChannels":
                    Channel_Show((int)nodeSelect.Tag);
                    tabControlMain.TabPages.Add(tabPageChannels);
                    break;
                case "nodeContacts":
                    Contact_Show((int)nodeSelect.Tag);
                    tabControlMain.TabPages.Add(tabPageContacts);
                    break;
                case "nodeRxGroups":
                    RxGroups_Show((int)nodeSelect.Tag);
                    tabControlMain.TabPages.Add(tabPageRxGroups);
                    break;
                case "nodeSettings":
                    Settings_Show();
                    tabControlMain.TabPages.Add(tabPageSettings);
                    break;
                // The root's first child and any top-level node not named above fall through to
                // the information page.
                default:
                    Information_Show();
                    tabControlMain.TabPages.Add(tabPageInformation);
                    break;
            }
            tabControlMain.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs while the old node is still selected, so SelectedNode is the node being left. It
        /// resolves group and leaf exactly as AfterSelect does and writes the page's current values
        /// back into that entry. The two mappings must agree, or values would be saved into the
        /// wrong array entry. With no selection it returns at once, which Read and Open rely on.
        /// </summary>
        private void treeCustomization_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode nodeRoot = treeCustomization.Nodes[0];
            TreeNode nodeSelect = treeCustomization.SelectedNode;
            if (nodeSelect == null)
                return;

            TreeNode nodeParent = nodeSelect;
            if (nodeSelect == nodeRoot)
            {
                nodeParent = nodeRoot.FirstNode;
                nodeSelect = nodeRoot.FirstNode;
            }
            else
            {
                while (nodeParent.Parent != nodeRoot)
                    nodeParent = nodeParent.Parent;
                while (nodeSelect.Nodes.Count > 0)
                    nodeSelect = nodeSelect.FirstNode;
            }

            switch (nodeParent.Name)
            {
                case "nodeContacts":
                    Contact_Save((int)nodeSelect.Tag);
                    break;
                case "nodeChannels":
                    Channel_Save((int)nodeSelect.Tag);
                    break;
                case "nodeRxGroups":
                    RxGroups_Save((int)nodeSelect.Tag);
                    break;
                case "nodeSettings":
                    Settings_Save();
                    break;
                default:
                    Information_Save();
                    break;
            }
        }

        /// <summary>
        /// Right-clicking selects the node first, which runs BeforeSelect and AfterSelect, so the
        /// page matches the node the menu acts on. The menu opens at the right edge of the label,
        /// vertically centred. For example, Bounds X=20, W=60, Y=40, H=16 gives the point (80, 48).
        /// </summary>
        private void treeCustomization_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode nodeSelect = e.Node;
                treeCustomization.SelectedNode = nodeSelect;

                Point point = new Point(nodeSelect.Bounds.X + nodeSelect.Bounds.Width,
                    nodeSelect.Bounds.Y + (nodeSelect.Bounds.Height / 2));
                // On the group node itself, Delete and Rename are disabled. The Add items keep
                // whatever state the last right-click on a contact left them in.
                if (nodeSelect.Name == "nodeContacts")
                {
                    contextMenuContact.Items[4].Enabled = false;     // Delete
                    contextMenuContact.Items[5].Enabled = false;      // Rename
                    contextMenuContact.Show(treeCustomization, point);
                }
                else if (nodeSelect.Parent != null && nodeSelect.Parent.Name == "nodeContacts")
                {
                    // Adding stays enabled while the number of contact nodes is below the array's
                    // capacity. Delete needs more than one node, so at least one contact always
                    // remains.
                    contextMenuContact.Items[0].Enabled = nodeSelect.Parent.GetNodeCount(false) < contacts.Length;  // Add Group
                    contextMenuContact.Items[1].Enabled = nodeSelect.Parent.GetNodeCount(false) < contacts.Length;  // Add Individual
                    contextMenuContact.Items[2].Enabled = nodeSelect.Parent.GetNodeCount(false) < contacts.Length;  // Add All Broadcast
                    contextMenuContact.Items[4].Enabled = nodeSelect.Parent.GetNodeCount(false) > 1;                // Delete
                    contextMenuContact.Items[5].Enabled = true;                                                     // Rename
                    contextMenuContact.Show(treeCustomization, point);
                }
                else if (nodeSelect.Name == "nodeChannels" || nodeSelect.Name.Contains("nodeZone"))
                {
                    contextMenuChannel.Items[3].Enabled = false;        // Delete
                    contextMenuChannel.Items[4].Enabled = false;        // Rename
                    contextMenuChannel.Show(treeCustomization, point);
                }
                else if (nodeSelect.Parent != null && nodeSelect.Parent.Name.Contains("nodeZone"))
                {
                    // Channels follow the same rules against channels.Length. Item 2 is left
                    // unchanged here.
                    contextMenuChannel.Items[0].Enabled = nodeSelect.Parent.GetNodeCount(false) < channels.Length;  // Add Analogue
                    contextMenuChannel.Items[1].Enabled = nodeSelect.Parent.GetNodeCount(false) < channels.Length;  // Add Digital
                    contextMenuChannel.Items[3].Enabled = nodeSelect.Parent.GetNodeCount(false) > 1;                // Delete
                    contextMenuChannel.Items[4].Enabled = true;                                                     // Rename
                    contextMenuChannel.Show(treeCustomization, point);
                }
            }
        }

        /// <summary>
        /// LabelEdit is switched off straight away, so labels are editable only after Rename turns
        /// it on. A null Label means the text was not changed, and the edit simply ends.
        /// </summary>
        private void treeCustomization_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            treeCustomization.LabelEdit = false;
            if (e.CancelEdit || e.Label == null)
            {
                e.Node.EndEdit(true);
                return;
            }

            string sLabel = e.Label;
            // The length is checked before uniqueness, so an overlong alias is rejected even if it
            // is otherwise unused.
            if (sLabel.Length > MAX_ALIAS_LENGTH)
            {
                MessageBox.Show("Alias should be no more than " + MAX_ALIAS_LENGTH + " charactes!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.CancelEdit = true;
                e.Node.EndEdit(true);
                return;
            }

            TreeNode nodeEdit = e.Node;
            // Rename is only enabled on leaf nodes, so Parent is not null here.
            if (nodeEdit.Parent.Name == "nodeContacts")      // Contacts
            {
                // The alias is stored by putting it into the alias box and saving the page. This
                // works because the page shows this node's entry. Node.Text still holds the old
                // label, so channels and receive groups that refer to the old alias are switched
                // to the new one.
                if (Contact.Find(contacts, sLabel) == -1)
                {
                    textContactAlias.Text = sLabel;
                    Contact_Save((int)nodeEdit.Tag);

                    Channel.UpdateTxContact(ref channels, nodeEdit.Text, sLabel);
                    RxGroups.UpdateGroup(ref rxGroups, nodeEdit.Text, sLabel);
                }
                else
                {
                    MessageBox.Show("Alias should not same with existed contact!",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.CancelEdit = true;
                }
            }
            else if (nodeEdit.Parent.Name.Contains("nodeZone"))
            {
                // Channel aliases must be unique in the same way. No other arrays refer to
                // channels here, so no cross-references are updated.
                if (Channel.Find(channels, sLabel) == -1)
                {
                    textChannelAlias.Text = sLabel;
                    Channel_Save((int)nodeEdit.Tag);
                }
                else
                {
                    MessageBox.Show("Alias should not same with existed channel!",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.CancelEdit = true;
                }
            }
            // Ending with the CancelEdit flag keeps the new label when it was accepted and
            // restores the old one when it was rejected.
            e.Node.EndEdit(e.CancelEdit);
        }

        /// <summary>
        /// Asks for confirmation only once channels exist, because the new range may move channel
        /// frequencies. The text is split on '-', for example "136.5-174" gives 136.5 and 174. In
        /// cultures whose decimal separator is a comma, the dots are swapped to commas because
        /// double.Parse uses the current culture. Empty text uses the range 400 to 470. Every
        /// channel is then passed through UpdateFrequency against the new range.
        /// </summary>
        private void comboFrequencyRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (channels != null)
            {
                DialogResult dr = MessageBox.Show("Change frequency range may cause some channels' frequency been changed, continue?",
                    Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Cancel)
                {
                    // The box shows the range still in force again, without asking a second time.
                    // info keeps it too, so Open, which shows info once more, doesn't ask again.
                    info.frequencyRange = Channel.MIN_FREQUENCY_RANGE.ToString(CultureInfo.InvariantCulture)
                        + "-" + Channel.MAX_FREQUENCY_RANGE.ToString(CultureInfo.InvariantCulture);
                    comboFrequencyRange.SelectedIndexChanged -= comboFrequencyRange_SelectedIndexChanged;
                    comboFrequencyRange.Text = info.frequencyRange;
                    comboFrequencyRange.SelectedIndexChanged += comboFrequencyRange_SelectedIndexChanged;
                    return;
                }
            }

            string sRange = comboFrequencyRange.Text;
            if (sRange.Length > 0)
            {
                string[] bounds = sRange.Split('-');
                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                {
                    bounds[0] = bounds[0].Replace('.', ',');
                    bounds[1] = bounds[1].Replace('.', ',');
                }
                Channel.SetFrequencyRange(double.Parse(bounds[0]), double.Parse(bounds[1]));
            }
            else
            {
                Channel.SetFrequencyRange(400d, 470d);
            }

            Channel.UpdateFrequency(ref channels);
        }

        /// <summary>
        /// Digital channels force bandwidth index 0 and lock that combo. The contact and
        /// receive-group lists are reloaded each time, so entries added or renamed since the last
        /// load appear. The encryption key combo follows the checkbox only for digital channels.
        /// </summary>
        private void comboChannelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboChannelType.SelectedIndex == (int)ChannelType.Type_DigitalDmrConventional)
            {
                comboChannelBandwidth.SelectedIndex = 0;
                comboChannelBandwidth.Enabled = false;

                groupAnalogueChannel.Hide();
                groupDigitalDmrChannel.Show();
                comboEncryptionKey.Enabled = checkEncryption.Checked;

                comboTxDefaultContact_Load();
                comboRxGroupList_Load();
                comboEncryption_Load();
            }
            else
            {
                comboChannelBandwidth.Enabled = true;
                groupAnalogueChannel.Show();
                groupDigitalDmrChannel.Hide();
            }
        }

        /// <summary>
        /// Lists each non-null contact's alias in array order. Empty slots are skipped.
        /// </summary>
        private void comboTxDefaultContact_Load()
        {
            comboTxDefaultContact.Items.Clear();
            foreach (Contact c in contacts)
                if (c != null)
                    comboTxDefaultContact.Items.Add(c.alias);
        }

        /// <summary>
        /// Same as the contact list, for receive groups.
        /// </summary>
        private void comboRxGroupList_Load()
        {
            comboRxGroupList.Items.Clear();
            foreach (RxGroups rx in rxGroups)
                if (rx != null)
                    comboRxGroupList.Items.Add(rx.alias);
        }

        private void comboEncryption_Load()
        {
        }

        /// <summary>
        /// Refills the code list to match the transmit squelch type and selects the first code.
        /// CTCSS uses ctcssCodes, and both DCS variants share dcsCodes. Carrier leaves the list
        /// empty and disabled. Any other type leaves it empty but enabled.
        /// </summary>
        private void comboTxSquelchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int squelchType = comboTxSquelchType.SelectedIndex;
            comboTxSquelchCode.Items.Clear();
            if (squelchType == (int)SquelchType.Type_Ctcss)
            {
                foreach (string s in AnalogueChannel.ctcssCodes)
                    comboTxSquelchCode.Items.Add(s);
                comboTxSquelchCode.SelectedIndex = 0;
            }
            else if (squelchType == (int)SquelchType.Type_Dcs || squelchType == (int)SquelchType.Type_DcsInvert)
            {
                foreach (string s in AnalogueChannel.dcsCodes)
                    comboTxSquelchCode.Items.Add(s);
                comboTxSquelchCode.SelectedIndex = 0;
            }
            comboTxSquelchCode.Enabled = squelchType != (int)SquelchType.Type_Carrier;
        }

        /// <summary>
        /// Same rules as the transmit side, applied to the receive combos.
        /// </summary>
        private void comboRxSquelchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int squelchType = comboRxSquelchType.SelectedIndex;
            comboRxSquelchCode.Items.Clear();
            if (squelchType == (int)SquelchType.Type_Ctcss)
            {
                foreach (string s in AnalogueChannel.ctcssCodes)
                    comboRxSquelchCode.Items.Add(s);
                comboRxSquelchCode.SelectedIndex = 0;
            }
            else if (squelchType == (int)SquelchType.Type_Dcs || squelchType == (int)SquelchType.Type_DcsInvert)
            {
                foreach (string s in AnalogueChannel.dcsCodes)
                    comboRxSquelchCode.Items.Add(s);
                comboRxSquelchCode.SelectedIndex = 0;
            }
            comboRxSquelchCode.Enabled = squelchType != (int)SquelchType.Type_Carrier;
        }

        /// <summary>
        /// Every type change resets the ID. All-call fixes it at AIID_BROADCAST_MAX and locks the
        /// box; other types start from AIID_RANGE_MIN. The IMEI field is only open for individual
        /// calls and is emptied for the other types.
        /// </summary>
        private void comboContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboContactType.SelectedIndex == (int)CallType.Type_AllCall)
            {
                numericContactID.Enabled = false;
                numericContactID.Value = Contact.AIID_BROADCAST_MAX;
            }
            else
            {
                numericContactID.Enabled = true;
                numericContactID.Value = Contact.AIID_RANGE_MIN;
            }

            if (comboContactType.SelectedIndex == (int)CallType.Type_IndividualCall)
            {
                textContactIMEI.Enabled = true;
            }
            else
            {
                textContactIMEI.Text = "";
                textContactIMEI.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the highlighted items to the selected list. The loop runs backwards because each
        /// Remove also shrinks SelectedItems, so a forward index would skip items. Afterwards the
        /// first remaining item is highlighted.
        /// </summary>
        private void buttonAddRxGroup_Click(object sender, EventArgs e)
        {
            for (int i = listRxGroupUnselected.SelectedItems.Count - 1; i >= 0; i--)
            {
                string sSelected = (string)listRxGroupUnselected.SelectedItems[i];
                listRxGroupSelected.Items.Add(sSelected);
                listRxGroupUnselected.Items.Remove(sSelected);
            }

            if (listRxGroupUnselected.Items.Count > 0)
                listRxGroupUnselected.SelectedItem = listRxGroupUnselected.Items[0];
        }

        /// <summary>
        /// The reverse move, with the same backward loop for the same reason.
        /// </summary>
        private void buttonDeleteRxGroup_Click(object sender, EventArgs e)
        {
            for (int i = listRxGroupSelected.SelectedItems.Count - 1; i >= 0; i--)
            {
                string sSelected = (string)listRxGroupSelected.SelectedItems[i];
                listRxGroupUnselected.Items.Add(sSelected);
                listRxGroupSelected.Items.Remove(sSelected);
            }

            if (listRxGroupSelected.Items.Count > 0)
                listRxGroupSelected.SelectedItem = listRxGroupSelected.Items[0];
        }

        /// <summary>
        /// The key can only be chosen for a digital channel with encryption ticked.
        /// </summary>
        private void checkEncryption_CheckedChanged(object sender, EventArgs e)
        {
            if (comboChannelType.SelectedIndex == (int)ChannelType.Type_DigitalDmrConventional)
                comboEncryptionKey.Enabled = checkEncryption.Checked;
            else
                comboEncryptionKey.Enabled = false;
        }

        /// <summary>
        /// Every key is rejected unless it is let through. Backspace and digits are always allowed.
        /// Only the current culture's decimal separator is allowed, and only if the text does not
        /// already contain one. So a comma culture never accepts '.', and any other culture never
        /// accepts ','.
        /// </summary>
        private void textChannelTxFrequency_KeyPress(object sender, KeyPressEventArgs e)
        {

            e.Handled = true;

            if (e.KeyChar == '\b' || char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                if (e.KeyChar == ',' && ((TextBox)sender).Text.IndexOf(',') == -1)
                    e.Handled = false;
            }
            else if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') == -1)
            {
                e.Handled = false;
            }

            // Enter parses the value, clamps it into the allowed range and pads it to three
            // integer and six decimal digits. For example, 45.5 becomes "045.500000" before
            // clamping. Text that is no number, such as a lone separator, counts as 0.
            if (e.KeyChar == '\r' && ((TextBox)sender).Text.Length > 0)
            {
                // TryParse uses the current culture, matching the separator the filter allowed.
                // ToString also uses the current culture, so the padded text keeps that separator.
                double frequency;
                double.TryParse(((TextBox)sender).Text, out frequency);
                if (frequency < Channel.MIN_FREQUENCY_RANGE)
                    frequency = Channel.MIN_FREQUENCY_RANGE;
                if (frequency > Channel.MAX_FREQUENCY_RANGE)
                    frequency = Channel.MAX_FREQUENCY_RANGE;
                ((TextBox)sender).Text = frequency.ToString("000.000000");
            }
        }

        /// <summary>
        /// Applies the same clamping and padding when focus leaves, so a value typed without
        /// pressing Enter still ends up in range. An empty box is left empty.
        /// </summary>
        private void textChannelTxFrequency_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                double frequency;
                double.TryParse(((TextBox)sender).Text, out frequency);
                if (frequency < Channel.MIN_FREQUENCY_RANGE)
                    frequency = Channel.MIN_FREQUENCY_RANGE;
                if (frequency > Channel.MAX_FREQUENCY_RANGE)
                    frequency = Channel.MAX_FREQUENCY_RANGE;
                ((TextBox)sender).Text = frequency.ToString("000.000000");
            }
        }

        /// <summary>
        /// Only backspace and characters that char.IsLetterOrDigit accepts get through. This
        /// includes non-Latin letters and digits.
        /// </summary>
        private void textPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            if (e.KeyChar == '\b' || char.IsLetterOrDigit(e.KeyChar))
                e.Handled = false;
        }

        /// <summary>
        /// Calling BeforeSelect and then AfterSelect saves the shown page into the arrays and
        /// redisplays it, so unsaved edits are written. The IMEI and the model must both be read. A
        /// model mismatch only asks for confirmation, and an empty model field skips the check.
        /// </summary>
        private void menuWrite_Click(object sender, EventArgs e)
        {
            treeCustomization_BeforeSelect(null, null);
            treeCustomization_AfterSelect(null, null);

            if (isConnected == false)
            {
                MessageBox.Show("Please connect a device!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string sIMEI = "";
            string sModel = "";
            if (Adb.GetRemoteIMEI(ref sIMEI) && Adb.GetRemoteModel(ref sModel))
            {
                if (textModelNumber.Text.Length > 0 && textModelNumber.Text.Equals(sModel) == false)
                {
                    DialogResult dr = MessageBox.Show("The model number is not matched,\nforce to write it?",
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.No)
                        return;
                }
            }
            else
            {
                MessageBox.Show("This is an unknown device!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The three CSV files are written to the current directory and pushed in this order.
            // The && chain stops at the first failure, and the ready broadcast is only sent after
            // all three pushes succeed. lastProgrammedTime is set even if a push later fails.
            info.lastProgrammedTime = DateTime.Now.ToString();
            Information.Write("information.csv", info);
            Contact.Write("contact.csv", contacts, rxGroups[0], settings, sIMEI);
            Channel.Write("channel.csv", channels, settings, contacts);

            if (Adb.PushLocalFile("information.csv")
                && Adb.PushLocalFile("contact.csv")
                && Adb.PushLocalFile("channel.csv")
                && Adb.SendRemoteBroadcast(Adb.CONFIGURATION_READY))
            {
                MessageBox.Show("Write customization successfully!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Failed to write customization!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The device's model and IMEI are stored in info before the files are pulled. Each file is
        /// pulled and then parsed before the next one, and the &amp;&amp; chain stops at the first
        /// failure. Read calls that ran before a failing step may already have changed the arrays
        /// passed by ref, but the tree is only rebuilt on full success.
        /// </summary>
        private void menuRead_Click(object sender, EventArgs e)
        {
            if (isConnected == false)
            {
                MessageBox.Show("Please connect a device!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string sIMEI = "";
            string sModel = "";
            if (Adb.GetRemoteIMEI(ref sIMEI) && Adb.GetRemoteModel(ref sModel))
            {
                info.modelNumber = sModel;
                info.serialNumber = sIMEI;
            }
            else
            {
                MessageBox.Show("This is an unknown device!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Adb.PullRemoteFile("information.csv")
                && Information.Read("information.csv", ref info)
                && Adb.PullRemoteFile("contact.csv")
                && Contact.Read("contact.csv", ref contacts, ref rxGroups[0], settings, sIMEI)
                && Adb.PullRemoteFile("channel.csv")
                && Channel.Read("channel.csv", ref channels, ref settings, rxGroups[0]))
            {
                // Clearing the selection first makes the later selection of the root run BeforeSelect
                // with no selected node, so it returns early. Otherwise it would save the form's stale
                // values over the freshly read data. A failed Read leaves it, and the page's edits.
                treeCustomization.SelectedNode = null;
                // Each list is rebuilt up to its first null slot, with Tag set to the array index.
                // The icon is a base index plus the entry's type, for example ICON_GROUP_CALL +
                // (int)type. This relies on the icons being ordered like the type enum.
                treeCustomization_Clear("nodeContacts");
                for (int i = 0; i < contacts.Length; i++)
                {
                    if (contacts[i] == null)
                        break;

                    treeCustomization_Add("nodeContacts", contacts[i].alias,
                        ICON_GROUP_CALL + (int)contacts[i].type, i);
                }

                treeCustomization_Clear("nodeRxGroups");
                for (int i = 0; i < rxGroups.Length; i++)
                {
                    if (rxGroups[i] == null)
                        break;

                    treeCustomization_Add("nodeRxGroups", rxGroups[i].alias, ICON_Rx_GROUPS, i);
                }

                treeCustomization_Clear("nodeZone1");
                for (int i = 0; i < channels.Length; i++)
                {
                    if (channels[i] == null)
                        break;

                    treeCustomization_Add("nodeZone1", channels[i].alias,
                        ICON_ANALOGUE_CHANNEL + (int)channels[i].type, i);
                }

                // Selecting the root runs AfterSelect for the new data. Information_Show then
                // refreshes the information fields from the info just read.
                treeCustomization.SelectedNode = treeCustomization.Nodes[0];
                Information_Show();

                MessageBox.Show("Read customization successfully!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Failed to read customization!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the About box modally.
        /// </summary>
        private void menuHelp_Click(object sender, EventArgs e)
        {
            About formAbout = new About();
            formAbout.ShowDialog(this);
        }

        /// <summary>
        /// The IMEI is queried without checking the result, so with no device it stays empty and is
        /// passed to Contact.Read like that. ZipInputStream only moves forward, so the entries must
        /// appear in the archive in the order information, contact, channel, which is the order
        /// Save As writes them. Each extracted file overwrites the CSV of the same name in the
        /// current directory before it is parsed.
        /// </summary>
        private void menuOpen_Click(object sender, EventArgs e)
        {
            string sIMEI = "";
            Adb.GetRemoteIMEI(ref sIMEI);
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "ELLERA Files (*.ellera)|*.ellera|All Files (*.*)|*.*";
            fd.InitialDirectory = Directory.GetCurrentDirectory();
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                string sFileName = fd.FileName;
                ZipInputStream zip = null;
                try
                {
                    zip = new ZipInputStream(File.OpenRead(sFileName));
                    if (ExtractFileFromPackage(zip, "information.csv") == false
                        || Information.Read("information.csv", ref info) == false)
                    {
                        zip.Close();
                        MessageBox.Show("Fail to open this customization!",
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (ExtractFileFromPackage(zip, "contact.csv") == false
                        || Contact.Read("contact.csv", ref contacts, ref rxGroups[0], settings, sIMEI) == false)
                    {
                        zip.Close();
                        MessageBox.Show("Fail to open this customization!",
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (ExtractFileFromPackage(zip, "channel.csv") == false
                        || Channel.Read("channel.csv", ref channels, ref settings, rxGroups[0]) == false)
                    {
                        zip.Close();
                        MessageBox.Show("Fail to open this customization!",
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    zip.Close();
                }
                catch (Exception exp)
                {
                    if (zip != null)
                        zip.Close();
                    MessageBox.Show(exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Cleared only now, so the later selection of the root doesn't save the shown
                // page over the opened data, and a cancelled or failed Open keeps its edits.
                treeCustomization.SelectedNode = null;
                treeCustomization_Clear("nodeContacts");
                for (int i = 0; i < contacts.Length; i++)
                {
                    if (contacts[i] == null)
                        break;

                    treeCustomization_Add("nodeContacts", contacts[i].alias,
                        ICON_GROUP_CALL + (int)contacts[i].type, i);
                }
                treeCustomization_Clear("nodeRxGroups");
                for (int i = 0; i < rxGroups.Length; i++)
                {
                    if (rxGroups[i] == null)
                        break;

                    treeCustomization_Add("nodeRxGroups", rxGroups[i].alias, ICON_Rx_GROUPS, i);
                }
                treeCustomization_Clear("nodeZone1");
                for (int i = 0; i < channels.Length; i++)
                {
                    if (channels[i] == null)
                        break;

                    treeCustomization_Add("nodeZone1", channels[i].alias,
                        ICON_ANALOGUE_CHANNEL + (int)channels[i].type, i);
                }

                treeCustomization.SelectedNode = treeCustomization.Nodes[0];
                Information_Show();
            }
        }

        /// <summary>
        /// Reads forward through the entries until a name matches exactly, including case. It
        /// copies that entry to the current directory in 2048-byte chunks, replacing any existing
        /// file. Entries passed over are used up, so a later call cannot find them. The result is
        /// false once the archive ends. finally closes the output file even if a read throws.
        /// </summary>
        private bool ExtractFileFromPackage(ZipInputStream zip, string file)
        {
            ZipEntry theEntry;
            while ((theEntry = zip.GetNextEntry()) != null)
            {
                if (theEntry.Name.Equals(file))
                {
                    FileStream output = File.Create(Directory.GetCurrentDirectory() + "\\" + file);
                    byte[] data = new byte[2048];
                    int size = 0;
                    try
                    {
                        do
                        {
                            size = zip.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                output.Write(data, 0, size);
                            }
                        }
                        while (size > 0);
                    }
                    finally
                    {
                        output.Close();
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Flushes the shown page the same way Write does. The CSV files are written to the current
        /// directory and then zipped at SharpZipLib compression level 6 (on its 0 to 9 scale). An
        /// empty IMEI is replaced by the fixed zero string, so Contact.Write always receives a
        /// value.
        /// </summary>
        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            treeCustomization_BeforeSelect(null, null);
            treeCustomization_AfterSelect(null, null);

            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "ELLERA Files (*.ellera)|*.ellera|All Files (*.*)|*.*";
            fd.InitialDirectory = Directory.GetCurrentDirectory();
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                string sFileName = fd.FileName;
                string sIMEI = "";

                Adb.GetRemoteIMEI(ref sIMEI);
                if (sIMEI.Length == 0)
                    sIMEI = "000000000000000";

                Information.Write("information.csv", info);
                Contact.Write("contact.csv", contacts, rxGroups[0], settings, sIMEI);
                Channel.Write("channel.csv", channels, settings, contacts);

                try
                {
                    using (ZipOutputStream zip = new ZipOutputStream(File.Create(sFileName)))
                    {
                        zip.SetLevel(6);

                        // This order sets the entry order that Open needs when it reads forward.
                        AddFileToPackage(zip, "information.csv");
                        AddFileToPackage(zip, "contact.csv");
                        AddFileToPackage(zip, "channel.csv");

                        // Finish writes the zip's central directory, without which the archive
                        // cannot be read back.
                        zip.Finish();
                        zip.Close();
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Save customization file successfully!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Starts a new entry stamped with the current time, then streams the CSV from the current
        /// directory into it in 2048-byte chunks. The entry is closed by the next PutNextEntry or
        /// by Finish.
        /// </summary>
        private void AddFileToPackage(ZipOutputStream zip, string file)
        {
            ZipEntry entry = new ZipEntry(file);
            entry.DateTime = DateTime.Now;
            zip.PutNextEntry(entry);

            FileStream input = File.OpenRead(Directory.GetCurrentDirectory() + "\\" + file);
            byte[] data = new byte[2048];
            int size = 0;
            try
            {
                do
                {
                    size = input.Read(data, 0, data.Length);
                    if (size > 0)
                    {
                        zip.Write(data, 0, size);
                    }
                }
                while (size > 0);
            }
            finally
            {
                input.Close();
            }
        }

        /// <summary>
        /// The install dialog opens only when a device is connected.
        /// </summary>
        private void menuInstall_Click(object sender, EventArgs e)
        {
            if (isConnected == false)
            {
                MessageBox.Show("Please connect a device!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FormInstall formInstall = new FormInstall();
            formInstall.ShowDialog(this);
        }

        /// <summary>
        /// newContactIndex is shared by all three kinds of contact and keeps rising until the alias
        /// is unused. So after "Group 1" and "Person 2", the next group is "Group 3". The ID is
        /// that counter, capped at AIID_RANGE_MAX. Add returns a negative index when it stores
        /// nothing, and then no tree node is added, although the counter has still advanced.
        /// </summary>
        private void contactStripMenuAddGroup_Click(object sender, EventArgs e)
        {
            Contact contact = new Contact();
            do
            {
                contact.alias = "Group " + (++newContactIndex);
            } while (Contact.Find(contacts, contact.alias) != -1);

            contact.id = newContactIndex > Contact.AIID_RANGE_MAX ? Contact.AIID_RANGE_MAX : newContactIndex;
            contact.type = CallType.Type_GroupCall;

            int iIndex = Contact.Add(ref contacts, contact);
            if (iIndex >= 0)
            {
                treeCustomization_Add("nodeContacts", contact.alias,
                    ICON_GROUP_CALL + (int)contact.type, iIndex);
            }
        }

        /// <summary>
        /// Same numbering and ID rules as groups. Individual contacts also get the fixed zero IMEI.
        /// </summary>
        private void contactStripMenuAddIndividual_Click(object sender, EventArgs e)
        {
            Contact contact = new Contact();
            do
            {
                contact.alias = "Person " + (++newContactIndex);
            } while (Contact.Find(contacts, contact.alias) != -1);

            contact.type = CallType.Type_IndividualCall;
            contact.id = newContactIndex > Contact.AIID_RANGE_MAX ? Contact.AIID_RANGE_MAX : newContactIndex;
            contact.imei = "000000000000000";

            int iIndex = Contact.Add(ref contacts, contact);
            if (iIndex >= 0)
            {
                treeCustomization_Add("nodeContacts", contact.alias,
                    ICON_GROUP_CALL + (int)contact.type, iIndex);
            }
        }

        /// <summary>
        /// All-call contacts always use AIID_BROADCAST_MAX, as the contact-type combo does.
        /// </summary>
        private void contactStripMenuAddAll_Click(object sender, EventArgs e)
        {
            Contact contact = new Contact();
            contact.type = CallType.Type_AllCall;
            contact.id = Contact.AIID_BROADCAST_MAX;

            do
            {
                contact.alias = "All People " + (++newContactIndex);
            } while (Contact.Find(contacts, contact.alias) != -1);

            int iIndex = Contact.Add(ref contacts, contact);
            if (iIndex >= 0)
            {
                treeCustomization_Add("nodeContacts", contact.alias,
                    ICON_GROUP_CALL + (int)contact.type, iIndex);
            }
        }

        /// <summary>
        /// Delete is only enabled while more than one contact exists, so a sibling is always
        /// available. Focus moves to the next sibling, or to the first one if the deleted node was
        /// last. Channels that used the deleted alias as their transmit contact are switched to the
        /// newly selected contact, and receive groups drop it. The node is removed last so its Text
        /// can still be read.
        /// </summary>
        private void contactStripMenuDelete_Click(object sender, EventArgs e)
        {
            TreeNode nodeSelect = treeCustomization.SelectedNode;
            Contact.Delete(ref contacts, (int)nodeSelect.Tag);

            if (nodeSelect.NextNode != null)
                treeCustomization.SelectedNode = nodeSelect.NextNode;
            else
                treeCustomization.SelectedNode = nodeSelect.Parent.FirstNode;

            Channel.UpdateTxContact(ref channels, nodeSelect.Text, treeCustomization.SelectedNode.Text);
            RxGroups.DeleteGroup(ref rxGroups, nodeSelect.Text);
            nodeSelect.Remove();
        }

        /// <summary>
        /// LabelEdit is enabled just for this edit; AfterLabelEdit switches it off again.
        /// </summary>
        private void contactStripMenuRename_Click(object sender, EventArgs e)
        {
            treeCustomization.LabelEdit = true;
            treeCustomization.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// A new analogue channel starts at high power and 12.5 kHz bandwidth. Both frequencies are
        /// the range minimum, formatted like the frequency boxes. Squelch is carrier with code -1,
        /// matching the empty, disabled code list that carrier squelch shows. Aliases use a
        /// separate counter, newChannelIndex, and new channels always go under nodeZone1.
        /// </summary>
        private void channelStripMenuAddAnalogue_Click(object sender, EventArgs e)
        {
            AnalogueChannel channel = new AnalogueChannel();
            channel.type = ChannelType.Type_AnalogueConventional;
            channel.band = BandWidth.Band_12K5;
            channel.power = PowerLevel.Level_High;

            channel.txFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
            channel.rxFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
            channel.rxOnly = false;
            channel.talkaround = false;
            channel.encryption = false;
            channel.txSquelchType = SquelchType.Type_Carrier;
            channel.rxSquelchType = SquelchType.Type_Carrier;
            channel.txSquelchCode = -1;
            channel.rxSquelchCode = -1;

            do
            {
                channel.alias = "Analogue " + (++newChannelIndex);
            } while (Channel.Find(channels, channel.alias) != -1);

            int iIndex = Channel.Add(ref channels, channel);
            if (iIndex >= 0)
            {
                treeCustomization_Add("nodeZone1", channel.alias,
                    ICON_ANALOGUE_CHANNEL + (int)channel.type, iIndex);
            }
        }
    }
}
