/*
 * Editor window that keeps a radio's contacts, receive group lists and channels in fixed-size
 * arrays and shows them as nodes in a customization tree, with one shared set of editor controls
 * per item kind. Each tree node's Tag holds the array index of its item, and the Show/Save pairs
 * copy one item between its array slot and the editor controls. Load runs in a set order: image
 * lists first, then contacts, receive groups and channels, because each later step reads entries
 * the earlier steps created. A timer polls for an attached device and turns the Read and Write
 * buttons on or off to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DALSALOR
{
    public partial class formMain : Form
    {
        private Information info;
        private Settings settings;
        /// <summary>
        /// Fixed capacity of Channel.MAX_CHANNELS_NUMBER slots; used slots are expected at the
        /// front, and the first null ends every scan that builds tree nodes.
        /// </summary>
        private Channel[] channels;
        /// <summary>
        /// Fixed capacity of Contact.MAX_CONTACTS_NUMBER slots; RxGroups and DMR channels refer to
        /// entries here by alias text, not by index.
        /// </summary>
        private Contact[] contacts;
        /// <summary>
        /// Each entry lists member group contacts by alias, so renaming a contact does not update
        /// the entries that name it.
        /// </summary>
        private RxGroups[] rxGroups;
        private int newChannelIndex;
        private int newContactIndex;
        /// <summary>
        /// Set and cleared only by timerConnection_Tick; it tells the tick whether the device list
        /// must be rebuilt.
        /// </summary>
        private bool isConnected;
        private System.ComponentModel.IContainer components;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox toolStripComboDevices;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonRead;
        private ToolStripButton toolStripButtonWrite;
        private ToolStrip toolStrip1;
        private TabControl tabControlNavigator;
        private TabPage tabPageCustomization;
        private TabPage tabPageTuning;
        private TreeView treeCustomization;
        private TreeView treeTuning;
        private ImageList imageListTabPage;
        private ImageList imageListItem;
        private TabControl tabControlMain;
        private TabPage tabPageInformation;
        private TabPage tabPageSettings;
        private TabPage tabPageContacts;
        private TabPage tabPageRxGroups;
        private TabPage tabPageChannels;
        private TabPage tabPageTuningTx;
        private TabPage tabPageTuningRx;
        private Panel panel1;
        private GroupBox groupBox2;
        private Label label7;
        private TextBox textProgramDateTime;
        private Label label6;
        private TextBox textLayoutVersion;
        private TextBox textFirmwareVersion;
        private Label label5;
        private GroupBox groupBox1;
        private Label label4;
        private Label label3;
        private TextBox textSerialNumber;
        private TextBox textModelNumber;
        private Label label2;
        private Label label1;
        private Panel panel2;
        private GroupBox groupBox3;
        private NumericUpDown numericRadioID;
        private TextBox textRadioAlias;
        private Label label9;
        private Label label8;
        private GroupBox groupBox4;
        private TextBox textPassword;
        private Label label10;
        private Panel panel3;
        private GroupBox groupBox5;
        private NumericUpDown numericContactID;
        private Label label13;
        private Label label12;
        private ComboBox comboContactType;
        private TextBox textContactAlias;
        private Label label11;
        private Panel panel4;
        private GroupBox groupBox6;
        private Button buttonDeleteRxGroup;
        private Button buttonAddRxGroup;
        private ListBox listRxGroupSelected;
        private TextBox textRxGroupsAlias;
        private Label label14;
        private ListBox listRxGroupUnselected;
        private Panel panel5;
        private GroupBox groupBox7;
        private CheckBox checkEncryption;
        private CheckBox checkRxOnly;
        private CheckBox checkTalkaround;
        private TextBox textChannelRxFrequency;
        private TextBox textChannelTxFrequency;
        private Label label19;
        private Label label18;
        private ComboBox comboChannelBandwidth;
        private Label label17;
        private ComboBox comboChannelType;
        private Label label16;
        private TextBox textChannelAlias;
        private Label label15;
        private GroupBox groupAnalogueChannel;
        private ComboBox comboRxSquelchCode;
        private Label label24;
        private ComboBox comboRxSquelchType;
        private Label label23;
        private ComboBox comboTxSquelchCode;
        private Label label22;
        private ComboBox comboTxSquelchType;
        private Label label21;
        private GroupBox groupDigitalDmrChannel;
        private ComboBox comboEncryptionKey;
        private Label label29;
        private ComboBox comboRxGroupList;
        private Label label28;
        private ComboBox comboTxDefaultContact;
        private Label label27;
        private NumericUpDown numericColorCode;
        private Label label26;
        private ComboBox comboTimeSlot;
        private Label label25;
        private ContextMenuStrip contextMenuContact;
        private ToolStripMenuItem contactStripMenuDelete;
        private ToolStripMenuItem contactStripMenuAddGroup;
        private ToolStripMenuItem contactStripMenuAddIndividual;
        private ToolStripMenuItem contactStripMenuAddAll;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem contactStripMenuRename;
        private ContextMenuStrip contextMenuChannel;
        private ToolStripMenuItem channelStripMenuAddAnalogue;
        private ToolStripMenuItem channelStripMenuAddDigitalDmr;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem channelStripMenuDelete;
        private ToolStripMenuItem channelStripMenuRename;
        private Timer timerConnection;
        private Panel panelTuningTx;
        private GroupBox groupBox8;
        private Label label30;
        private TextBox textBox1;
        private NumericUpDown numericUpDown1;
        private TrackBar trackBar1;
        private Label label34;
        private ComboBox comboBox3;
        private Label label33;
        private ComboBox comboBox2;
        private Label label32;
        private Label label31;
        private ComboBox comboBox1;
        private Button button1;
        private GroupBox groupBox9;
        private NumericUpDown numericUpDown2;
        private TextBox textBox2;
        private Label label35;
        private TrackBar trackBar2;
        private Label label36;
        private TrackBar trackBar3;
        private NumericUpDown numericUpDown3;
        private TextBox textBox3;
        private GroupBox groupBox10;
        private Label label37;
        private TextBox textBox5;
        private TrackBar trackBar4;
        private Label label38;
        private NumericUpDown numericUpDown4;
        private NumericUpDown numericUpDown5;
        private TextBox textBox4;
        private TrackBar trackBar5;
        private CheckBox checkBox1;
        private Label label39;
        private TextBox textBox6;
        private TrackBar trackBar6;
        private Label label40;
        private NumericUpDown numericUpDown6;
        private NumericUpDown numericUpDown7;
        private TextBox textBox7;
        private TrackBar trackBar7;
        private GroupBox groupBox11;
        private NumericUpDown numericUpDown12;
        private TrackBar trackBar12;
        private TextBox textBox12;
        private Label label45;
        private NumericUpDown numericUpDown11;
        private TrackBar trackBar11;
        private TextBox textBox11;
        private Label label44;
        private NumericUpDown numericUpDown10;
        private TrackBar trackBar10;
        private TextBox textBox10;
        private Label label43;
        private NumericUpDown numericUpDown9;
        private TrackBar trackBar9;
        private TextBox textBox9;
        private Label label42;
        private NumericUpDown numericUpDown8;
        private TrackBar trackBar8;
        private TextBox textBox8;
        private Label label41;
        private GroupBox groupBox12;
        private NumericUpDown numericUpDown13;
        private Label label46;
        private TrackBar trackBar13;
        private Label label47;
        private TextBox textBox13;
        private TextBox textBox14;
        private TrackBar trackBar14;
        private NumericUpDown numericUpDown14;
        private Panel panelTuningRx;
        private GroupBox groupBox13;
        private Label label50;
        private Label label49;
        private Button button2;
        private ComboBox comboBox5;
        private ComboBox comboBox4;
        private TextBox textBox15;
        private Label label48;
        private GroupBox groupBox14;
        private NumericUpDown numericUpDown17;
        private TrackBar trackBar17;
        private TextBox textBox18;
        private Label label53;
        private NumericUpDown numericUpDown16;
        private TrackBar trackBar16;
        private TextBox textBox17;
        private Label label52;
        private NumericUpDown numericUpDown15;
        private TrackBar trackBar15;
        private TextBox textBox16;
        private Label label51;
        private GroupBox groupBox15;
        private NumericUpDown numericUpDown21;
        private TrackBar trackBar21;
        private Label label57;
        private TextBox textBox22;
        private NumericUpDown numericUpDown20;
        private TrackBar trackBar20;
        private Label label56;
        private TextBox textBox21;
        private NumericUpDown numericUpDown19;
        private TrackBar trackBar19;
        private Label label55;
        private TextBox textBox20;
        private NumericUpDown numericUpDown18;
        private TrackBar trackBar18;
        private Label label54;
        private TextBox textBox19;
        private GroupBox groupBox16;
        private NumericUpDown numericUpDown25;
        private TrackBar trackBar25;
        private Label label61;
        private TextBox textBox26;
        private NumericUpDown numericUpDown24;
        private TrackBar trackBar24;
        private Label label60;
        private TextBox textBox25;
        private NumericUpDown numericUpDown23;
        private TrackBar trackBar23;
        private Label label59;
        private TextBox textBox24;
        private NumericUpDown numericUpDown22;
        private TrackBar trackBar22;
        private Label label58;
        private TextBox textBox23;
        private TabPage tabPageTuningBB;
        private Panel panelTuningBB;
        private GroupBox groupBox17;
        private NumericUpDown numericUpDown26;
        private TrackBar trackBar26;
        private TextBox textBox27;
        private Label label62;
        private GroupBox groupBox18;
        private ComboBox comboRxSquelchLevel;
        private Label label64;
        private System.IO.Ports.SerialPort serialPort1;
        private TextBox textContactIMEI;
        private Label label20;
        private ComboBox comboChannelPowerLevel;
        private Label label63;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton6;
        private ComboBox comboFrequencyRange;

        /// <summary>
        /// Builds a new contact array, adds a default group contact and a default individual
        /// contact through Contact.Add, and then adds one tree node under "nodeContacts" for each
        /// filled slot. The walk stops at the first null slot, so only contacts packed at the front
        /// of the array get nodes. The icon is the call type's offset from Type_GroupCall plus
        /// ICON_GROUP_CALL: a group call maps to image 4 (group), and a type one step past it maps
        /// to image 5 (individual). Replacing the array drops all earlier contacts, but it does not
        /// clear tree nodes that already exist.
        /// </summary>
        private void Contact_Init()
        {
            contacts = new Contact[Contact.MAX_CONTACTS_NUMBER];
            Contact newGroupContact = new Contact();
            newGroupContact.alias = "Group 1";
            newGroupContact.type = CallType.Type_GroupCall;
            newGroupContact.id = 1;
            Contact.Add(ref contacts, newGroupContact);
            Contact newIndividualContact = new Contact();
            newIndividualContact.alias = "Person 889";
            newIndividualContact.type = CallType.Type_IndividualCall;
            newIndividualContact.id = 889;
            newIndividualContact.imei = "000000000000000";
            Contact.Add(ref contacts, newIndividualContact);
            for (int i = 0; i < contacts.Length; i++)
            {
                if (contacts[i] != null)
                {
                    treeCustomization_Add("nodeContacts", contacts[i].alias, ((int)contacts[i].type - (int)CallType.Type_GroupCall) + ICON_GROUP_CALL, i);

                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Copies one contact into the editor controls; an out-of-range index or an empty slot
        /// leaves the controls unchanged. The type combo index is the enum's offset from
        /// Type_GroupCall, so the combo items must be listed in enum order. Setting
        /// numericContactID.Value throws if the id is outside the control's Minimum and Maximum.
        /// </summary>
        private void Contact_Show(int index)
        {
            if (index >= 0 && index < contacts.Length)
            {
                if (contacts[index] == null)
                {
                    return;
                }
                textContactAlias.Text = contacts[index].alias;
                comboContactType.SelectedIndex = (int)contacts[index].type - (int)CallType.Type_GroupCall;
                numericContactID.Value = contacts[index].id;
                textContactIMEI.Text = contacts[index].imei;
            }
        }

        /// <summary>
        /// Inverse of Contact_Show: writes the editor controls back into the same slot, converting
        /// the combo index back to a CallType by adding Type_GroupCall. It must run before the
        /// controls are refilled for another item, since one set of controls serves every contact.
        /// </summary>
        private void Contact_Save(int index)
        {
            if (index >= 0 && index < contacts.Length)
            {
                if (contacts[index] == null)
                {
                    return;
                }
                contacts[index].alias = textContactAlias.Text;
                contacts[index].type = (CallType)(comboContactType.SelectedIndex + (int)CallType.Type_GroupCall);
                contacts[index].id = (int)numericContactID.Value;
                contacts[index].imei = textContactIMEI.Text;
            }
        }

        /// <summary>
        /// Creates the receive group array with one default entry that lists every group-call
        /// contact. It must run after Contact_Init because it reads the contacts array.
        /// </summary>
        private void RxGroups_Init()
        {
            rxGroups = new RxGroups[RxGroups.MAX_RxGROUPS_NUMBER];
            RxGroups newRxGroups = new RxGroups();
            newRxGroups.groups = new string[RxGroups.MAX_GROUPS_NUMBER_PER_RxGROUPS];
            newRxGroups.alias = "Rx Groups 1";
            newRxGroups.total = 0;
            // Each alias is stored at the contact's own array index, not packed, so slots that
            // belong to individual contacts stay null and total counts only the filled slots. For
            // example, if the default group contact is at index 0, it lands in groups[0] and total
            // becomes 1. Gaps do no harm here because RxGroups_Show skips null slots.
            for (int i = 0; i < contacts.Length; i++)
            {
                if (contacts[i] != null && contacts[i].type == CallType.Type_GroupCall)
                {
                    newRxGroups.groups[i] = contacts[i].alias;
                    newRxGroups.total++;
                }
            }
            RxGroups.Add(ref rxGroups, newRxGroups);

            // Same front-packed walk as in Contact_Init. Every receive group uses the single
            // ICON_Rx_GROUPS image, so no type offset is applied.
            for (int i = 0; i < rxGroups.Length; i++)
            {
                if (rxGroups[i] != null)
                {
                    treeCustomization_Add("nodeRxGroups", rxGroups[i].alias, ICON_Rx_GROUPS, i);

                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the two list boxes for one receive group. Each group-call contact appears in
        /// exactly one of them: in the selected list if its alias matches any non-null slot in
        /// choice.groups, otherwise in the unselected list. Contacts that are not group calls and
        /// empty contact slots are skipped, so they can never be members.
        /// </summary>
        private void RxGroups_Show(int index)
        {
            if (index >= 0 && index < rxGroups.Length)
            {
                if (rxGroups[index] == null)
                {
                    return;
                }
                RxGroups choice = rxGroups[index];
                textRxGroupsAlias.Text = choice.alias;
                listRxGroupSelected.Items.Clear();
                listRxGroupUnselected.Items.Clear();
                foreach (var item in contacts)
                {
                    if (item == null || item.type != CallType.Type_GroupCall)
                    {
                        continue;
                    }
                    // i is declared outside the loop so it can be checked afterward: the break
                    // leaves i below Length on a match, and a full pass with no match leaves i
                    // equal to Length, which means the contact is not a member.
                    int i;
                    for (i = 0; i < choice.groups.Length; i++)
                    {
                        // Matching is by alias text, so two group contacts that share one alias
                        // are both shown as selected whenever that alias is listed.
                        if (choice.groups[i] != null && item.alias == choice.groups[i])
                        {
                            listRxGroupSelected.Items.Add(item.alias);
                            break;
                        }
                    }
                    if (i == choice.groups.Length)
                    {
                        listRxGroupUnselected.Items.Add(item.alias);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the member list from the selected list box. Members are packed from slot 0 in
        /// list order, total is recounted, and the rest of the array is set to null. The gaps that
        /// RxGroups_Init leaves are therefore removed on the first save. The selected list must not
        /// hold more items than the groups array has slots.
        /// </summary>
        private void RxGroups_Save(int index)
        {
            if (index >= 0 && index < rxGroups.Length)
            {
                if (rxGroups[index] == null)
                {
                    return;
                }
                int i;
                // total is reset before counting, so after the loop it equals the number of items
                // in the selected list.
                rxGroups[index].total = 0;
                for (i = 0; i < listRxGroupSelected.Items.Count; i++)
                {
                    rxGroups[index].groups[i] = listRxGroupSelected.Items[i].ToString();
                    rxGroups[index].total++;
                }
                // Continues from the first unused slot. Clearing the tail removes members that
                // were deselected and would otherwise stay in the array.
                for (; i < rxGroups[index].groups.Length; i++)
                {
                    rxGroups[index].groups[i] = null;
                }
            }
        }

        /// <summary>
        /// Linear search by alias that returns the index of the first non-null entry whose alias
        /// matches exactly, or -1 when none does. With duplicate aliases only the lowest index is
        /// ever found.
        /// </summary>
        int RxGroups_Find(string alias)
        {
            for (int i = 0; i < rxGroups.Length; i++)
            {
                if (rxGroups[i] != null && rxGroups[i].alias == alias)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Creates the channel array with one analogue and one digital DMR default channel, then
        /// adds front-packed tree nodes under "nodeZone1". The DMR default reads contacts[0] and
        /// rxGroups[0], so Contact_Init and RxGroups_Init must run first, and both slots must be
        /// filled. The icon is the type's offset from Type_AnalogueConventional plus
        /// ICON_ANALOGUE_CHANNEL, which is image 11 (analogue); a type one step past it maps to
        /// image 12 (digital).
        /// </summary>
        private void Channel_Init()
        {
            channels = new Channel[Channel.MAX_CHANNELS_NUMBER];
            AnalogueChannel newAnalogueChannel = new AnalogueChannel();
            newAnalogueChannel.alias = "CH1-A";
            newAnalogueChannel.type = ChannelType.Type_AnalogueConventional;
            newAnalogueChannel.band = BandWidth.Band_12K5;
            newAnalogueChannel.power = PowerLevel.Level_High;
            // Frequencies are kept as text. The "000.000000" format pads to at least three integer
            // digits and exactly six decimals, so a value of 136.5 becomes "136.500000". The
            // decimal separator comes from the current culture.
            newAnalogueChannel.txFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
            newAnalogueChannel.rxFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
            newAnalogueChannel.rxOnly = false;
            newAnalogueChannel.talkaround = false;
            newAnalogueChannel.encryption = false;
            newAnalogueChannel.txSquelchType = SquelchType.Type_Carrier;
            // -1 is the squelch code that Channel_Show writes to SelectedIndex, where -1 leaves
            // the code combo with no selection. This fits carrier squelch, which has no code.
            newAnalogueChannel.txSquelchCode = -1;
            newAnalogueChannel.rxSquelchType = SquelchType.Type_Carrier;
            newAnalogueChannel.rxSquelchCode = -1;
            Channel.Add(ref channels, newAnalogueChannel);
            DigitalDmrChannel newDigitalDmrChannel = new DigitalDmrChannel();
            newDigitalDmrChannel.alias = "CH2-D";
            newDigitalDmrChannel.type = ChannelType.Type_DigitalDmrConventional;
            newDigitalDmrChannel.band = BandWidth.Band_12K5;
            newDigitalDmrChannel.power = PowerLevel.Level_High;
            newDigitalDmrChannel.txFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
            newDigitalDmrChannel.rxFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
            newDigitalDmrChannel.rxOnly = false;
            newDigitalDmrChannel.talkaround = false;
            newDigitalDmrChannel.encryption = false;
            newDigitalDmrChannel.timeSlot = TimeSlot.Slot_A;
            newDigitalDmrChannel.colorCode = 1;
            // Links to the contact and group list are stored as alias text, so they follow the
            // names rather than array positions.
            newDigitalDmrChannel.txContact = contacts[0].alias;
            newDigitalDmrChannel.rxGroupList = rxGroups[0].alias;
            Channel.Add(ref channels, newDigitalDmrChannel);
            for (int i = 0; i < channels.Length; i++)
            {
                if (channels[i] != null)
                {
                    treeCustomization_Add("nodeZone1", channels[i].alias, ((int)channels[i].type - (int)ChannelType.Type_AnalogueConventional) + ICON_ANALOGUE_CHANNEL, i);

                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Copies one channel into the editor controls. Type, bandwidth and power are cast straight
        /// to combo indices, so each combo must list its items in enum order starting at 0. The
        /// branch on type casts the stored object to DigitalDmrChannel or AnalogueChannel, so the
        /// object's runtime class must match its type field.
        /// </summary>
        private void Channel_Show(int index)
        {
            if (index >= 0 && index < channels.Length)
            {
                if (channels[index] == null)
                {
                    return;
                }
                Channel choice = channels[index];
                textChannelAlias.Text = choice.alias;
                textChannelTxFrequency.Text = choice.txFrequency;
                textChannelRxFrequency.Text = choice.rxFrequency;
                comboChannelType.SelectedIndex = (int)choice.type;
                comboChannelBandwidth.SelectedIndex = (int)choice.band;
                comboChannelPowerLevel.SelectedIndex = (int)choice.power;
                checkRxOnly.Checked = choice.rxOnly;
                checkTalkaround.Checked = choice.talkaround;
                checkEncryption.Checked = choice.encryption;
                if (choice.type == ChannelType.Type_DigitalDmrConventional)
                {
                    // The three combos are reloaded before their Text is set, so the lists offer
                    // the current contacts, receive groups and keys when the stored names are
                    // shown.
                    comboTxDefaultContact_Load();
                    comboRxGroupList_Load();
                    comboEncryption_Load();
                    numericColorCode.Value = ((DigitalDmrChannel)choice).colorCode;
                    comboTimeSlot.SelectedIndex = (int)((DigitalDmrChannel)choice).timeSlot;
                    comboTxDefaultContact.Text = ((DigitalDmrChannel)choice).txContact;
                    comboRxGroupList.Text = ((DigitalDmrChannel)choice).rxGroupList;
                    comboEncryptionKey.Text = ((DigitalDmrChannel)choice).encryptionKey;
                }
                else
                {
                    comboTxSquelchType.SelectedIndex = (int)((AnalogueChannel)choice).txSquelchType;
                    comboRxSquelchType.SelectedIndex = (int)((AnalogueChannel)choice).rxSquelchType;
                    // Squelch codes are stored as combo indices, so a stored -1 clears the
                    // selection, and any other value must be a valid index into the combo's items.
                    comboTxSquelchCode.SelectedIndex = ((AnalogueChannel)choice).txSquelchCode;
                    comboRxSquelchCode.SelectedIndex = ((AnalogueChannel)choice).rxSquelchCode;
                }
            }
        }

        /// <summary>
        /// Writes the editor controls back into the slot. The type is read from the combo first and
        /// then chooses which subclass fields to write, so the object already in the slot must be
        /// of the subclass that matches the chosen type, or the cast fails.
        /// </summary>
        private void Channel_Save(int index)
        {
            if (index >= 0 && index < channels.Length)
            {
                if (channels[index] == null)
                {
                    return;
                }
                channels[index].alias = textChannelAlias.Text;
                // Frequency text is stored as typed; nothing here checks it against the
                // "000.000000" layout or any frequency range.
                channels[index].txFrequency = textChannelTxFrequency.Text;
                channels[index].rxFrequency = textChannelRxFrequency.Text;
                channels[index].type = (ChannelType)comboChannelType.SelectedIndex;
                channels[index].band = (BandWidth)comboChannelBandwidth.SelectedIndex;
                channels[index].power = (PowerLevel)comboChannelPowerLevel.SelectedIndex;
                channels[index].rxOnly = checkRxOnly.Checked;
                channels[index].talkaround = checkTalkaround.Checked;
                channels[index].encryption = checkEncryption.Checked;
                if (channels[index].type == ChannelType.Type_DigitalDmrConventional)
                {
                    ((DigitalDmrChannel)channels[index]).colorCode = (int)numericColorCode.Value;
                    ((DigitalDmrChannel)channels[index]).timeSlot = (TimeSlot)comboTimeSlot.SelectedIndex;
                    ((DigitalDmrChannel)channels[index]).txContact = comboTxDefaultContact.Text;
                    ((DigitalDmrChannel)channels[index]).rxGroupList = comboRxGroupList.Text;
                    ((DigitalDmrChannel)channels[index]).encryptionKey = comboEncryptionKey.Text;
                }
                else
                {
                    ((AnalogueChannel)channels[index]).txSquelchType = (SquelchType)comboTxSquelchType.SelectedIndex;
                    ((AnalogueChannel)channels[index]).rxSquelchType = (SquelchType)comboRxSquelchType.SelectedIndex;
                    ((AnalogueChannel)channels[index]).txSquelchCode = comboTxSquelchCode.SelectedIndex;
                    ((AnalogueChannel)channels[index]).rxSquelchCode = comboRxSquelchCode.SelectedIndex;
                }
            }
        }


        /// <summary>
        /// Builds the designer controls. Data and tree nodes are created later, in formMain_Load.
        /// </summary>
        public formMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the setup in dependency order. Image lists come first because nodes take their
        /// icons by index, then contacts, receive groups and channels, each reading what the step
        /// before it made. Each tree is expanded and its first root's first child is selected. The
        /// tuning tab is then removed from the navigator, so only customization is shown, and the
        /// connection timer starts polling.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            imageListTabPage_Load();
            imageListTabItem_Load();
            Information_Init();
            Settings_Init();
            Contact_Init();
            RxGroups_Init();
            Channel_Init();
            treeCustomization.ExpandAll();
            // Assumes the tree has at least one root node with a child; with an empty tree,
            // Nodes[0] throws.
            treeCustomization.SelectedNode = treeCustomization.Nodes[0].FirstNode;
            treeTuning.ExpandAll();
            treeTuning.SelectedNode = treeTuning.Nodes[0].FirstNode;
            tabControlNavigator.TabPages.Remove(tabPageTuning);
            timerConnection.Enabled = true;
            timerConnection.Start();
        }

        /// <summary>
        /// Images are added at 24x24 and 32-bit depth, and indexes 0 to 3 follow the order of the
        /// Add calls.
        /// </summary>
        private void imageListTabPage_Load()
        {
            imageListTabPage.ColorDepth = ColorDepth.Depth32Bit;
            imageListTabPage.ImageSize = new Size(24, 24);
            imageListTabPage.Images.Add(Properties.Resources.customize);
            imageListTabPage.Images.Add(Properties.Resources.tuning);
            imageListTabPage.Images.Add(Properties.Resources.logging);
            imageListTabPage.Images.Add(Properties.Resources.monitor);
        }

        /// <summary>
        /// The order of these Add calls fixes each image's index, and the ICON_ constants depend on
        /// it: group is 4, rx_list is 8 and channel_analogue is 11. Inserting or reordering images
        /// here shifts every icon that is chosen by these constants or offsets.
        /// </summary>
        private void imageListTabItem_Load()
        {
            imageListItem.ColorDepth = ColorDepth.Depth32Bit;
            imageListItem.ImageSize = new Size(24, 24);
            imageListItem.Images.Add(Properties.Resources.home);
            imageListItem.Images.Add(Properties.Resources.information);
            imageListItem.Images.Add(Properties.Resources.setting);
            imageListItem.Images.Add(Properties.Resources.contacts);
            imageListItem.Images.Add(Properties.Resources.group);
            imageListItem.Images.Add(Properties.Resources.individual);
            imageListItem.Images.Add(Properties.Resources.all);
            imageListItem.Images.Add(Properties.Resources.rx);
            imageListItem.Images.Add(Properties.Resources.rx_list);
            imageListItem.Images.Add(Properties.Resources.channels);
            imageListItem.Images.Add(Properties.Resources.zone);
            imageListItem.Images.Add(Properties.Resources.channel_analogue);
            imageListItem.Images.Add(Properties.Resources.channel_digital);
            imageListItem.Images.Add(Properties.Resources.emergency);
            imageListItem.Images.Add(Properties.Resources.encryption);
            imageListItem.Images.Add(Properties.Resources.location);
            imageListItem.Images.Add(Properties.Resources.tx);
            imageListItem.Images.Add(Properties.Resources.baseband);
        }

        /// <summary>
        /// Refreshes the right-hand pane for the tree on the newly selected tab by calling its
        /// AfterSelect handler directly. The null sender and arguments mean both handlers must work
        /// from the tree's current selection rather than from event data.
        /// </summary>
        private void tabControlNavigator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlNavigator.SelectedTab == tabPageTuning)
            {
                treeTuning_AfterSelect(null, null);
            }
            else
            {
                treeCustomization_AfterSelect(null, null);
            }
        }



        /// <summary>
        /// Each tick asks Adb for the remote IMEI and then the model. Because &amp;&amp;
        /// short-circuits, the model is not queried when the IMEI query fails, and both must
        /// succeed for the device to count as present.
        /// </summary>
        private void timerConnection_Tick(object sender, EventArgs e)
        {
            string imei = "";
            string model = "";
            if (Adb.GetRemoteIMEI(ref imei) && Adb.GetRemoteModel(ref model))
            {
                // The label is "model (imei)"; for example, model X1 with IMEI 123 gives "X1
                // (123)".
                string selected = model + " (" + imei + ")";
                // The list is rebuilt only on a new connection or when the label has changed, so
                // an unchanged device keeps its selection and the buttons are not reset on every
                // tick.
                if (!isConnected || toolStripComboDevices.FindString(selected) == -1)
                {
                    toolStripComboDevices.Items.Clear();
                    toolStripComboDevices.Items.Add(selected);
                    toolStripComboDevices.SelectedIndex = 0;
                    isConnected = true;
                    toolStripButtonRead.Enabled = true;
                    toolStripButtonWrite.Enabled = true;
                }
            }
            else if (isConnected || toolStripComboDevices.Items.Count > 0)
            {
                toolStripComboDevices.Items.Clear();
                isConnected = false;
                toolStripButtonRead.Enabled = false;
                toolStripButtonWrite.Enabled = false;
            }
        }

        /// <summary>
        /// Finds the node whose Name key equals parent at any depth and removes its children. Only
        /// the first match is used, and an unknown key does nothing.
        /// </summary>
        void treeCustomization_Clear(string parent)
        {
            TreeNode[] node = treeCustomization.Nodes.Find(parent, true);
            if (node.Length > 0)
            {
                node[0].Nodes.Clear();
            }
        }

        /// <summary>
        /// Adds a child under the first node whose Name key matches parent. It shows alias and
        /// stores the array index in Tag, which is how a selected node is mapped back to its array
        /// slot. An unknown parent key silently adds nothing.
        /// </summary>
        void treeCustomization_Add(string parent, string alias, int image, int index)
        {
            TreeNode[] node = treeCustomization.Nodes.Find(parent, true);
            if (node.Length > 0)
            {
                TreeNode nodeChild = node[0].Nodes.Add(alias);
                nodeChild.Tag = index;
                nodeChild.ImageIndex = image;
                // The selected image is set to the same index, so the icon does not change when
                // the node is selected.
                nodeChild.SelectedImageIndex = nodeChild.ImageIndex;
            }
        }

        /// <summary>
        /// Base index of the group-call image in imageListItem; Contact_Init adds the call-type
        /// offset to it.
        /// </summary>
        int ICON_GROUP_CALL = 4;
        /// <summary>
        /// Index of the rx_list image in imageListItem.
        /// </summary>
        int ICON_Rx_GROUPS = 8;
        /// <summary>
        /// Base index of the analogue channel image in imageListItem; Channel_Init adds the
        /// channel-type offset to it.
        /// </summary>
        int ICON_ANALOGUE_CHANNEL = 11;
        int MAX_ALIAS_LENGTH = 25;


        #region Manual Tuning
        /// <summary>
        /// Two-dimensional tables indexed by tuning channel and bandwidth. The C# compiler lets
        /// these field initializers use MAX_TUNING_CHANNEL_NUM and MAX_TUNING_BANDWIDTH_NUM as
        /// sizes only because those names are constant or static.
        /// </summary>
        TuningTxAnalogue[,] tuningTxAnalogues = new TuningTxAnalogue[MAX_TUNING_CHANNEL_NUM, MAX_TUNING_BANDWIDTH_NUM];
        TuningRxAnalogue[,] tuningRxAnalogues = new TuningRxAnalogue[MAX_TUNING_CHANNEL_NUM, MAX_TUNING_BANDWIDTH_NUM];
        /// <summary>
        /// Digital tuning tables have a single dimension, one entry per tuning channel, with no
        /// bandwidth index.
        /// </summary>
        TuningTxDigital[] tuningTxDigitals = new TuningTxDigital[MAX_TUNING_CHANNEL_NUM];
        TuningRxDigital[] tuningRxDigitals = new TuningRxDigital[MAX_TUNING_CHANNEL_NUM];
        #endregion
    }
}
