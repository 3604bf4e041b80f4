/*
 * A Windows Forms radio programming tool, made of the main form's settings, information and tuning
 * logic plus the channel and contact models and the enums they share. The form copies values
 * between its controls and the shared settings, info and tuning objects: Init fills defaults, Show
 * writes them to controls, Save reads controls back. Tuning pages pair each track bar with a
 * numeric box of the same suffix, and a tree selection decides which single tuning page is
 * visible. Channels and contacts live in fixed-size arrays where null marks a free slot, and each
 * type loads and saves its array as a comma-separated file with a header row. The contact file's
 * first data row holds the radio's own identity and its receive group IDs.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

#region Main Class
namespace DALSALOR
{
	public partial class formMain : Form
	{
		/// <summary>
		/// Upper bounds for the tuning table indexes: frequency points 0 to 7 and bandwidths 0 to
		/// 1; the Show and Save methods return without doing anything once an index reaches these.
		/// </summary>
		private static int MAX_TUNING_CHANNEL_NUM = 8;
		private static int MAX_TUNING_BANDWIDTH_NUM = 2;

		/// <summary>
		/// Creates a fresh settings object, so values held before are dropped, then shows it;
		/// Settings_Show must run after the object exists.
		/// </summary>
		private void Settings_Init()
		{
			settings = new Settings();

			settings.alias = "My Radio";
			settings.local_id = 888;
			settings.password = "123";

			settings.rx_squelch = 3;
			settings.tx_power = PowerLevel.Level_High;

			Settings_Show();
		}

		private void Settings_Show()
		{
			textRadioAlias.Text = settings.alias;
			numericRadioID.Value = settings.local_id;
			textPassword.Text = settings.password;

			// The squelch number is used directly as the combo index, so with the default of 3 the
			// fourth item is selected; a value outside the item count makes WinForms throw.
			comboRxSquelchLevel.SelectedIndex = settings.rx_squelch;
		}

		private void Settings_Save()
		{
			settings.alias = textRadioAlias.Text;
			settings.local_id = (int)numericRadioID.Value;
			settings.password = textPassword.Text;

			settings.rx_squelch = comboRxSquelchLevel.SelectedIndex;
		}

		/// <summary>
		/// Sets up the information record with only the layout version and the first entry of the
		/// frequency range combo; the other fields keep their defaults until Information_Save reads
		/// the text boxes.
		/// </summary>
		private void Information_Init()
		{
			info = new Information();

			info.dataLayoutVersion = "V01.00";
			info.frequencyRange = comboFrequencyRange.Items[0].ToString();

			Information_Show();
		}

		private void Information_Show()
		{
			textModelNumber.Text = info.modelNumber;
			textSerialNumber.Text = info.serialNumber;
			comboFrequencyRange.Text = info.frequencyRange;

			textFirmwareVersion.Text = info.firmwareVersion;
			textLayoutVersion.Text = info.dataLayoutVersion;
			textProgramDateTime.Text = info.lastProgrammedTime;
		}

		private void Information_Save()
		{
			info.modelNumber = textModelNumber.Text;
			info.serialNumber = textSerialNumber.Text;
			info.frequencyRange = comboFrequencyRange.Text;

			info.firmwareVersion = textFirmwareVersion.Text;
			info.dataLayoutVersion = textLayoutVersion.Text;
			info.lastProgrammedTime = textProgramDateTime.Text;
		}

		/// <summary>
		/// Loads one tuning point into the transmit page: analogue values come from the [frequency,
		/// band] cell, while digital values depend only on the frequency, so both bandwidths of one
		/// frequency show the same digital values.
		/// </summary>
		private void TuningTx_Show(int frequency, int band)
		{
			// Indexes at or above the table sizes are ignored rather than shown.
			if (frequency >= MAX_TUNING_CHANNEL_NUM || band >= MAX_TUNING_BANDWIDTH_NUM)
				return;

			TuningTxAnalogue txAnalogue = tuningTxAnalogues[frequency, band];

			textBox2.Text = txAnalogue.codec_dac_left_gain.ToString();
			trackBar2.Value = txAnalogue.codec_dac_left_gain;
			textBox3.Text = txAnalogue.codec_dac_right_gain.ToString();
			trackBar3.Value = txAnalogue.codec_dac_right_gain;
			textBox8.Text = txAnalogue.codec_microphone_gain.ToString();
			trackBar8.Value = txAnalogue.codec_microphone_gain;
			textBox9.Text = txAnalogue.analogue_tx_gain.ToString();
			trackBar9.Value = txAnalogue.analogue_tx_gain;
			textBox10.Text = txAnalogue.analogue_limiter_gain.ToString();
			trackBar10.Value = txAnalogue.analogue_limiter_gain;
			textBox11.Text = txAnalogue.digital_dac_left_gain.ToString();
			trackBar11.Value = txAnalogue.digital_dac_left_gain;
			textBox12.Text = txAnalogue.digital_dac_right_gain.ToString();
			trackBar12.Value = txAnalogue.digital_dac_right_gain;
			textBox13.Text = txAnalogue.dcs_gain.ToString();
			trackBar13.Value = txAnalogue.dcs_gain;
			textBox14.Text = txAnalogue.ctcss_gain.ToString();
			trackBar14.Value = txAnalogue.ctcss_gain;

			// Digital tuning has one entry per frequency point, with no bandwidth dimension.
			TuningTxDigital txDigital = tuningTxDigitals[frequency];

			textBox4.Text = txDigital.digital_mod_gain.ToString();
			trackBar4.Value = txDigital.digital_mod_gain;
			textBox5.Text = txDigital.digital_microphone_gain.ToString();
			trackBar5.Value = txDigital.digital_microphone_gain;
			textBox6.Text = txDigital.digital_timing_length.ToString();
			trackBar6.Value = txDigital.digital_timing_length;
			textBox7.Text = txDigital.digital_timing_offset.ToString();
			trackBar7.Value = txDigital.digital_timing_offset;
		}

		/// <summary>
		/// Copies the transmit page's track bar positions back into the tuning objects for one
		/// frequency and band; the text boxes are not read, so the track bars hold the values that
		/// count.
		/// </summary>
		private void TuningTx_Save(int frequency, int band)
		{
			if (frequency >= MAX_TUNING_CHANNEL_NUM || band >= MAX_TUNING_BANDWIDTH_NUM)
				return;

			TuningTxAnalogue txAnalogue = tuningTxAnalogues[frequency, band];

			// Casts narrow the track bar value to the field's type, so the bar's range has to fit
			// that type; byte fields take 0 to 255 and ushort fields 0 to 65535.
			txAnalogue.codec_dac_left_gain = (byte)trackBar2.Value;
			txAnalogue.codec_dac_right_gain = (byte)trackBar3.Value;
			txAnalogue.codec_microphone_gain = (byte)trackBar8.Value;
			txAnalogue.analogue_tx_gain = (ushort)trackBar9.Value;
			txAnalogue.analogue_limiter_gain = (ushort)trackBar10.Value;
			txAnalogue.digital_dac_left_gain = (ushort)trackBar11.Value;
			txAnalogue.digital_dac_right_gain = (ushort)trackBar12.Value;
			txAnalogue.dcs_gain = (ushort)trackBar13.Value;
			txAnalogue.ctcss_gain = (ushort)trackBar14.Value;

			TuningTxDigital txDigital = tuningTxDigitals[frequency];

			txDigital.digital_mod_gain = (ushort)trackBar4.Value;
			txDigital.digital_microphone_gain = (ushort)trackBar5.Value;
			txDigital.digital_timing_length = (ushort)trackBar6.Value;
			txDigital.digital_timing_offset = (ushort)trackBar7.Value;
		}

		/// <summary>
		/// Receive counterpart of TuningTx_Show, with the same split: analogue values per frequency
		/// and band, digital values per frequency only.
		/// </summary>
		private void TuningRx_Show(int frequency, int band)
		{
			if (frequency >= MAX_TUNING_CHANNEL_NUM || band >= MAX_TUNING_BANDWIDTH_NUM)
				return;

			TuningRxAnalogue rxAnalogue = tuningRxAnalogues[frequency, band];

			textBox16.Text = rxAnalogue.codec_demod_gain.ToString();
			trackBar15.Value = rxAnalogue.codec_demod_gain;
			textBox17.Text = rxAnalogue.codec_speaker_gain.ToString();
			trackBar16.Value = rxAnalogue.codec_speaker_gain;
			textBox18.Text = rxAnalogue.analogue_rx_gain.ToString();
			trackBar17.Value = rxAnalogue.analogue_rx_gain;
			textBox19.Text = rxAnalogue.squelch_level1_open.ToString();
			trackBar18.Value = rxAnalogue.squelch_level1_open;
			textBox20.Text = rxAnalogue.squelch_level1_close.ToString();
			trackBar19.Value = rxAnalogue.squelch_level1_close;
			textBox21.Text = rxAnalogue.squelch_level9_open.ToString();
			trackBar20.Value = rxAnalogue.squelch_level9_open;
			textBox22.Text = rxAnalogue.squelch_level9_close.ToString();
			trackBar21.Value = rxAnalogue.squelch_level9_close;

			TuningRxDigital rxDigital = tuningRxDigitals[frequency];

			textBox23.Text = rxDigital.digital_speaker_gain.ToString();
			trackBar22.Value = rxDigital.digital_speaker_gain;
			textBox24.Text = rxDigital.digital_demod_gain.ToString();
			trackBar23.Value = rxDigital.digital_demod_gain;
			textBox25.Text = rxDigital.digital_squelch_open.ToString();
			trackBar24.Value = rxDigital.digital_squelch_open;
			textBox26.Text = rxDigital.digital_squelch_close.ToString();
			trackBar25.Value = rxDigital.digital_squelch_close;
		}

		/// <summary>
		/// Receive counterpart of TuningTx_Save; it reads only track bars and narrows them to each
		/// field's type.
		/// </summary>
		private void TuningRx_Save(int frequency, int band)
		{
			if (frequency >= MAX_TUNING_CHANNEL_NUM || band >= MAX_TUNING_BANDWIDTH_NUM)
				return;

			TuningRxAnalogue rxAnalogue = tuningRxAnalogues[frequency, band];

			rxAnalogue.codec_demod_gain = (byte)trackBar15.Value;
			rxAnalogue.codec_speaker_gain = (byte)trackBar16.Value;
			rxAnalogue.analogue_rx_gain = (ushort)trackBar17.Value;
			rxAnalogue.squelch_level1_open = (ushort)trackBar18.Value;
			rxAnalogue.squelch_level1_close = (ushort)trackBar19.Value;
			rxAnalogue.squelch_level9_open = (ushort)trackBar20.Value;
			rxAnalogue.squelch_level9_close = (ushort)trackBar21.Value;

			TuningRxDigital rxDigital = tuningRxDigitals[frequency];

			rxDigital.digital_speaker_gain = (ushort)trackBar22.Value;
			rxDigital.digital_demod_gain = (ushort)trackBar23.Value;
			rxDigital.digital_squelch_open = (ushort)trackBar24.Value;
			rxDigital.digital_squelch_close = (ushort)trackBar25.Value;
		}

		/// <summary>
		/// Chooses the tuning tab to show from the tree: the root's direct child that holds the
		/// selected node decides the page.
		/// </summary>
		private void treeTuning_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The first top-level node is taken as the tuning root, whose direct children name the
			// pages.
			TreeNode nodeTuning = treeTuning.Nodes[0];
			TreeNode nodeSelected = treeTuning.SelectedNode;

			if (nodeSelected == null)
				return;

			TreeNode nodeParent = nodeSelected;

			// Selecting the root itself behaves like selecting its first child.
			if (nodeSelected == nodeTuning)
			{
				nodeParent = nodeTuning.FirstNode;
				nodeSelected = nodeTuning.FirstNode;
			}
			else
			{
				// Climbs until the node just below the root is reached, e.g. a leaf two levels
				// under nodeTuningRx ends at nodeTuningRx.
				while (nodeParent.Parent != nodeTuning)
				{
					nodeParent = nodeParent.Parent;
				}

				while (nodeSelected.Nodes.Count > 0)
				{
					nodeSelected = nodeSelected.FirstNode;
				}
			}

			// Only one tab page is visible at a time, so all pages are removed before the chosen
			// one is added.
			tabControlMain.TabPages.Clear();

			switch (nodeParent.Name)
			{
				case "nodeTuningTx":
					tabControlMain.TabPages.Add(tabPageTuningTx);
					break;

				case "nodeTuningRx":
					tabControlMain.TabPages.Add(tabPageTuningRx);
					break;

				case "nodeTuningBB":
					tabControlMain.TabPages.Add(tabPageTuningBB);
					break;

				// Any child with an unknown name falls back to the transmit page.
				default:
					tabControlMain.TabPages.Add(tabPageTuningTx);
					break;
			}
		}

		/// <summary>
		/// Keeps the numeric box in step with its track bar by name: "trackBar7" loses its prefix
		/// to "7" and becomes "numericUpDown7".
		/// </summary>
		private void trackTuningTx_ValueChanged(object sender, EventArgs e)
		{
			string controlName = ((TrackBar)sender).Name;

			controlName = controlName.Remove(0, "trackBar".Length);
			controlName = "numericUpDown" + controlName;

			// Searches one level of nesting only, panel then group box then control; a partner
			// placed deeper or directly on the panel is not found.
			foreach (Control groupBox in panelTuningTx.Controls)
			{
				foreach (Control control in groupBox.Controls)
				{
					// Setting the partner fires its own handler, which writes the value back;
					// WinForms raises no new event when the value is unchanged, so the round trip
					// stops there. The numeric box's range must cover the bar's, or setting Value
					// throws.
					if (control.Name.Equals(controlName))
					{
						((NumericUpDown)control).Value = ((TrackBar)sender).Value;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Mirror of trackTuningTx_ValueChanged: "numericUpDown7" maps to "trackBar7", and the
		/// box's decimal value is truncated to int for the bar.
		/// </summary>
		private void numericTuningTx_ValueChanged(object sender, EventArgs e)
		{
			string controlName = ((NumericUpDown)sender).Name;

			controlName = controlName.Remove(0, "numericUpDown".Length);
			controlName = "trackBar" + controlName;

			foreach (Control groupBox in panelTuningTx.Controls)
			{
				foreach (Control control in groupBox.Controls)
				{
					if (control.Name.Equals(controlName))
					{
						((TrackBar)control).Value = (int)((NumericUpDown)sender).Value;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same name-based pairing as the transmit handlers, limited to controls inside
		/// panelTuningRx.
		/// </summary>
		private void trackTuningRx_ValueChanged(object sender, EventArgs e)
		{
			string controlName = ((TrackBar)sender).Name;

			controlName = controlName.Remove(0, "trackBar".Length);
			controlName = "numericUpDown" + controlName;

			foreach (Control groupBox in panelTuningRx.Controls)
			{
				foreach (Control control in groupBox.Controls)
				{
					if (control.Name.Equals(controlName))
					{
						((NumericUpDown)control).Value = ((TrackBar)sender).Value;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Numeric-to-bar direction for the receive page; the value is truncated to int.
		/// </summary>
		private void numericTuningRx_ValueChanged(object sender, EventArgs e)
		{
			string controlName = ((NumericUpDown)sender).Name;

			controlName = controlName.Remove(0, "numericUpDown".Length);
			controlName = "trackBar" + controlName;

			foreach (Control groupBox in panelTuningRx.Controls)
			{
				foreach (Control control in groupBox.Controls)
				{
					if (control.Name.Equals(controlName))
					{
						((TrackBar)control).Value = (int)((NumericUpDown)sender).Value;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same name-based pairing, limited to controls inside panelTuningBB.
		/// </summary>
		private void trackTuningBB_ValueChanged(object sender, EventArgs e)
		{
			string controlName = ((TrackBar)sender).Name;

			controlName = controlName.Remove(0, "trackBar".Length);
			controlName = "numericUpDown" + controlName;

			foreach (Control groupBox in panelTuningBB.Controls)
			{
				foreach (Control control in groupBox.Controls)
				{
					if (control.Name.Equals(controlName))
					{
						((NumericUpDown)control).Value = ((TrackBar)sender).Value;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Numeric-to-bar direction for the BB page.
		/// </summary>
		private void numericTuningBB_ValueChanged(object sender, EventArgs e)
		{
			string controlName = ((NumericUpDown)sender).Name;

			controlName = controlName.Remove(0, "numericUpDown".Length);
			controlName = "trackBar" + controlName;

			foreach (Control groupBox in panelTuningBB.Controls)
			{
				foreach (Control control in groupBox.Controls)
				{
					if (control.Name.Equals(controlName))
					{
						((TrackBar)control).Value = (int)((NumericUpDown)sender).Value;
						break;
					}
				}
			}
		}
	}
}
#endregion

#region Channel
namespace DALSALOR
{
	/// <summary>
	/// Common channel data, plus static helpers that treat a Channel[] as a table of slots and
	/// convert it to and from the channel file. Frequencies are held as strings in the current
	/// culture's decimal format.
	/// </summary>
	public class Channel
	{
		public string alias;

		public ChannelType type;
		public BandWidth band;
		public PowerLevel power;

		public string txFrequency;
		public string rxFrequency;
		public bool talkaround;
		public bool rxOnly;
		public bool encryption;

		/// <summary>
		/// Folder for all channel files, shared by every caller through static state; SetLocalPath
		/// changes it for later Read and Write calls.
		/// </summary>
		private static string PATH_LOCAL = Directory.GetCurrentDirectory();

		/// <summary>
		/// Column order of the channel file; Read and Write both rely on these 22 positions,
		/// numbered 0 to 21.
		/// </summary>
		private static string[] heads = { "ID", "Name", "channelType", "Channel", "TX", "RX", "POWER", "CC", "InboundSlot", "OutboundSlot", "Contacttype", "Contactnumber", "Contactname", "WideNarrowBand", "SQ", "CTCSS_TYPE", "CTX", "CRX", "CDCSS_CTX", "CDCSS_CRX", "CDCSS_RE_CTX", "CDCSS_RE_CRX" };
		public static int MAX_CHANNELS_NUMBER = 16;

		/// <summary>
		/// Bounds in MHz used by UpdateFrequency; SetFrequencyRange changes them for all channels.
		/// </summary>
		public static double MIN_FREQUENCY_RANGE = 400.0;
		public static double MAX_FREQUENCY_RANGE = 470.0;

		public Channel()
		{
		}

		public static void SetFrequencyRange(double min, double max)
		{
			MIN_FREQUENCY_RANGE = min;
			MAX_FREQUENCY_RANGE = max;
		}

		public static void SetLocalPath(string path)
		{
			PATH_LOCAL = path;
		}

		/// <summary>
		/// Replaces the contents of channels with the rows of the channel file. Column 3 equal to 1
		/// marks a DMR row; any other value is read as analogue. A row that fails int.Parse throws
		/// after the array was already cleared, leaving only the rows read so far.
		/// </summary>
		public static bool Read(
			string file,
			ref Channel[] channels,
			ref Settings settings,
			RxGroups rxGroups)
		{
			// The path is joined with a backslash, so file is taken relative to PATH_LOCAL.
			string path = PATH_LOCAL + "\\" + file;
			FileInfo info = new FileInfo(path);

			if (!info.Directory.Exists)
				return false;

			StreamReader reader = new StreamReader(
				new FileStream(path, FileMode.Open, FileAccess.Read), Encoding.UTF8);

			string lineBuffer = "";
			string[] columns = null;

			int line = 1;

			// All slots are emptied first so rows from the file fill them from index 0.
			Array.Clear(channels, 0, channels.Length);

			try
			{
				while ((lineBuffer = reader.ReadLine()) != null)
				{
					// The first line is the header and is skipped.
					if (line == 1)
					{
						line = 2;
						continue;
					}

					columns = lineBuffer.Split(',');

					Channel channel = null;

					if (int.Parse(columns[3]) == 1)
					{
						DigitalDmrChannel channelDigital = new DigitalDmrChannel();

						channelDigital.type = ChannelType.Type_DigitalDmrConventional;
						// DMR rows always get 12.5 kHz bandwidth; the file's band column is not
						// read for them.
						channelDigital.band = BandWidth.Band_12K5;

						channelDigital.colorCode = int.Parse(columns[7]);
						channelDigital.timeSlot = (TimeSlot)int.Parse(columns[8]);
						channelDigital.txContact = columns[12];
						// Every DMR channel gets the same receive group list name.
						channelDigital.rxGroupList = rxGroups.alias;

						channel = channelDigital;
					}
					else
					{
						AnalogueChannel channelAnalogue = new AnalogueChannel();

						// The file holds squelch per row but settings holds one value, so each
						// analogue row overwrites it and the last analogue row wins.
						settings.rx_squelch = int.Parse(columns[14]);

						channelAnalogue.type = ChannelType.Type_AnalogueConventional;
						channelAnalogue.band = (BandWidth)int.Parse(columns[13]);

						// File squelch codes differ from SquelchType's values: 0 is CTCSS from
						// columns 16 and 17, 1 is DCS from 18 and 19, 2 is inverted DCS from 20
						// and 21, and anything else is carrier with code -1.
						if (int.Parse(columns[15]) == 0)
						{
							channelAnalogue.txSquelchType = SquelchType.Type_Ctcss;
							channelAnalogue.rxSquelchType = SquelchType.Type_Ctcss;

							channelAnalogue.txSquelchCode = int.Parse(columns[16]);
							channelAnalogue.rxSquelchCode = int.Parse(columns[17]);
						}
						else if (int.Parse(columns[15]) == 1)
						{
							channelAnalogue.txSquelchType = SquelchType.Type_Dcs;
							channelAnalogue.rxSquelchType = SquelchType.Type_Dcs;

							channelAnalogue.txSquelchCode = int.Parse(columns[18]);
							channelAnalogue.rxSquelchCode = int.Parse(columns[19]);
						}
						else if (int.Parse(columns[15]) == 2)
						{
							channelAnalogue.txSquelchType = SquelchType.Type_DcsInvert;
							channelAnalogue.rxSquelchType = SquelchType.Type_DcsInvert;

							channelAnalogue.txSquelchCode = int.Parse(columns[20]);
							channelAnalogue.rxSquelchCode = int.Parse(columns[21]);
						}
						else
						{
							channelAnalogue.txSquelchType = SquelchType.Type_Carrier;
							channelAnalogue.rxSquelchType = SquelchType.Type_Carrier;

							channelAnalogue.txSquelchCode = -1;
							channelAnalogue.rxSquelchCode = -1;
						}

						channel = channelAnalogue;
					}

					// Column 1 holds the name; column 0's row number is not kept.
					channel.alias = columns[1];

					// The file always uses '.' for decimals; under a culture with ',' the text is
					// converted, so "438.500000" becomes "438,500000" and later parses in that
					// culture.
					if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
					{
						channel.txFrequency = columns[4].Replace('.', ',');
						channel.rxFrequency = columns[5].Replace('.', ',');
					}
					else
					{
						channel.txFrequency = columns[4];
						channel.rxFrequency = columns[5];
					}

					// Power is taken as the enum's integer value: 0 low, 1 high.
					channel.power = (PowerLevel)int.Parse(columns[6]);

					// If every slot is taken, Add returns -1 and the row is dropped without
					// notice.
					Add(ref channels, channel);
				}
			}
			finally
			{
				// The reader is closed on success and on a parse exception alike; the exception
				// still reaches the caller.
				reader.Close();
			}

			return true;
		}

		/// <summary>
		/// Writes all non-null channels to the file in slot order, replacing any file of that name
		/// because of FileMode.Create. The folder is created when missing.
		/// </summary>
		public static void Write(
			string file,
			Channel[] channels,
			Settings settings,
			Contact[] contacts)
		{
			string path = PATH_LOCAL + "\\" + file;
			FileInfo info = new FileInfo(path);

			if (!info.Directory.Exists)
				info.Directory.Create();

			StreamWriter writer = new StreamWriter(
				new FileStream(path, FileMode.Create, FileAccess.Write), Encoding.UTF8);

			string lineBuffer = "";

			// Header fields are joined with commas and the trailing comma is removed before
			// writing.
			foreach (string h in heads)
			{
				lineBuffer = lineBuffer + h + ",";
			}

			if (lineBuffer.Length > 0)
			{
				lineBuffer = lineBuffer.Remove(lineBuffer.Length - 1);
				writer.WriteLine(lineBuffer);
			}

			// Row IDs are renumbered from 1 over the filled slots, so slots {A, null, B} are
			// written as IDs 1 and 2.
			int line = 0;

			foreach (Channel c in channels)
			{
				if (c == null)
					continue;

				lineBuffer = "";

				lineBuffer = lineBuffer + (++line).ToString() + ",";
				lineBuffer = lineBuffer + c.alias + ",";

				// Column 2 holds "Digit" or "Analog" and column 3 holds 1 or 9; Read checks only
				// whether column 3 is 1.
				if (c.type == ChannelType.Type_DigitalDmrConventional)
				{
					lineBuffer = lineBuffer + "Digit," ;
					lineBuffer = lineBuffer + "1,";
				}
				else
				{
					lineBuffer = lineBuffer + "Analog,";
					lineBuffer = lineBuffer + "9,";
				}

				// Converts back to '.' so the file is the same whatever the current culture.
				if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
				{
					lineBuffer = lineBuffer + c.txFrequency.Replace(',', '.') + ",";
					lineBuffer = lineBuffer + c.rxFrequency.Replace(',', '.') + ",";
				}
				else
				{
					lineBuffer = lineBuffer + c.txFrequency + ",";
					lineBuffer = lineBuffer + c.rxFrequency + ",";
				}

				lineBuffer = lineBuffer + ((int)c.power).ToString() + ",";

				if (c.type == ChannelType.Type_DigitalDmrConventional)
				{
					lineBuffer = lineBuffer + ((DigitalDmrChannel)c).colorCode.ToString() + ",";
					lineBuffer = lineBuffer + ((int)((DigitalDmrChannel)c).timeSlot).ToString() + ",";
					// The same time slot value goes into both the inbound and outbound columns.
					lineBuffer = lineBuffer + ((int)((DigitalDmrChannel)c).timeSlot).ToString() + ",";

					// The contact is looked up by name to write its type, ID and name; with no
					// match the three contact columns are left empty.
					int ic = Contact.Find(contacts, ((DigitalDmrChannel)c).txContact);

					if (ic != -1)
					{
						lineBuffer = lineBuffer + ((int)contacts[ic].type).ToString() + ",";
						lineBuffer = lineBuffer + contacts[ic].id.ToString() + ",";
						lineBuffer = lineBuffer + contacts[ic].alias + ",";
					}
					else
					{
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
					}

					// Columns 13 to 20 stay empty for DMR rows, and the trailing comma leaves
					// column 21 empty.
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
				}
				else
				{
					// Analogue rows leave columns 7 to 12 empty, then write band in 13 and the
					// shared squelch in 14.
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ",";
					lineBuffer = lineBuffer + ((int)c.band).ToString() + ",";
					lineBuffer = lineBuffer + settings.rx_squelch.ToString() + ",";

					// The transmit code goes into the first column of the chosen pair and the
					// receive code into the second.
					if (((AnalogueChannel)c).txSquelchType == SquelchType.Type_Ctcss)
					{
						lineBuffer = lineBuffer + "0,";
						lineBuffer = lineBuffer + ((AnalogueChannel)c).txSquelchCode.ToString() + ",";
						lineBuffer = lineBuffer + ((AnalogueChannel)c).rxSquelchCode.ToString() + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
					}
					else if (((AnalogueChannel)c).txSquelchType == SquelchType.Type_Dcs)
					{
						lineBuffer = lineBuffer + "1,";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ((AnalogueChannel)c).txSquelchCode.ToString() + ",";
						lineBuffer = lineBuffer + ((AnalogueChannel)c).rxSquelchCode.ToString() + ",";
						lineBuffer = lineBuffer + ",";
					}
					else if (((AnalogueChannel)c).txSquelchType == SquelchType.Type_DcsInvert)
					{
						// Inverted DCS fills the last two columns, so this row ends without a
						// trailing comma.
						lineBuffer = lineBuffer + "2,";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ((AnalogueChannel)c).txSquelchCode.ToString() + ",";
						lineBuffer = lineBuffer + ((AnalogueChannel)c).rxSquelchCode.ToString();
					}
					else
					{
						// Carrier rows write code 3 with the squelch code columns left empty.
						lineBuffer = lineBuffer + "3,";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
						lineBuffer = lineBuffer + ",";
					}
				}

				writer.WriteLine(lineBuffer);
			}

			writer.Close();
		}

		/// <summary>
		/// Frees a slot without shifting the rest; an index out of range is ignored.
		/// </summary>
		public static void Delete(ref Channel[] channels, int index)
		{
			if (index >= 0 && index < channels.Length)
				channels[index] = null;
		}

		/// <summary>
		/// Fills the first free slot and returns its index, or -1 when the array is full; freed
		/// slots are reused before later ones.
		/// </summary>
		public static int Add(ref Channel[] channels, Channel channel)
		{
			for (int i = 0; i < channels.Length; i++)
			{
				if (channels[i] == null)
				{
					channels[i] = channel;
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// Returns the first slot whose name matches exactly, with case taken into account, or -1.
		/// </summary>
		public static int Find(Channel[] channels, string alias)
		{
			for (int i = 0; i < channels.Length; i++)
			{
				if (channels[i] != null && channels[i].alias == alias)
					return i;
			}

			return -1;
		}

		/// <summary>
		/// Renames a transmit contact in all DMR channels that point at it, so a renamed contact
		/// keeps its channels linked by name.
		/// </summary>
		public static void UpdateTxContact(ref Channel[] channels, string before, string after)
		{
			foreach (Channel c in channels)
			{
				if (c == null)
					continue;

				if (c.type == ChannelType.Type_DigitalDmrConventional
					&& ((DigitalDmrChannel)c).txContact == before)
				{
					((DigitalDmrChannel)c).txContact = after;
				}
			}
		}

		/// <summary>
		/// Pulls out-of-range frequencies back into the configured range and writes them with six
		/// decimals in the current culture, e.g. 380.5 with a 400 MHz minimum becomes "400.000000".
		/// Parsing uses the current culture, as Read's conversion prepares for.
		/// </summary>
		public static void UpdateFrequency(ref Channel[] channels)
		{
			if (channels == null)
				return;

			foreach (Channel c in channels)
			{
				if (c == null)
					continue;

				if (double.Parse(c.txFrequency) < MIN_FREQUENCY_RANGE)
					c.txFrequency = MIN_FREQUENCY_RANGE.ToString("000.000000");
				if (double.Parse(c.rxFrequency) < MIN_FREQUENCY_RANGE)
					c.rxFrequency = MIN_FREQUENCY_RANGE.ToString("000.000000");

				if (double.Parse(c.txFrequency) > MAX_FREQUENCY_RANGE)
					c.txFrequency = MIN_FREQUENCY_RANGE.ToString("000.000000");
				if (double.Parse(c.rxFrequency) > MAX_FREQUENCY_RANGE)
					c.rxFrequency = MIN_FREQUENCY_RANGE.ToString("000.000000");
			}
		}
	}
}
#endregion

#region DMR Channel
namespace DALSALOR
{
	/// <summary>
	/// Digital channel data; txContact and rxGroupList hold names, which Write resolves against the
	/// contact list.
	/// </summary>
	public class DigitalDmrChannel : Channel
	{
		public int colorCode;
		public TimeSlot timeSlot;

		public string txContact;
		public string rxGroupList;

		public string encryptionKey;
	}
}
#endregion

#region Analogue Channel
namespace DALSALOR
{
	/// <summary>
	/// Analogue channel with separate transmit and receive squelch; Read and Write always set both
	/// types to the same value.
	/// </summary>
	public class AnalogueChannel : Channel
	{
		public SquelchType txSquelchType;
		public SquelchType rxSquelchType;

		// Indexes into ctcssCodes or dcsCodes, as the squelch type says; -1 is no code.
		public int txSquelchCode;
		public int rxSquelchCode;

		/// <summary>
		/// CTCSS tones in Hz; txSquelchCode 0 selects "67.0".
		/// </summary>
		public static string[] ctcssCodes = {
			"67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
			"94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
			"131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
			"171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
			"203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1"
		};

		/// <summary>
		/// DCS codes written in octal; index 0 selects "023".
		/// </summary>
		public static string[] dcsCodes = {
			"023", "025", "026", "031", "032", "036", "043", "047", "051", "053", "054", "065", "071",
			"072", "073", "074", "114", "115", "116", "122", "125", "131", "132", "134", "143", "145",
			"152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225", "226", "243",
			"244", "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274", "306",
			"311", "315", "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411",
			"412", "413", "423", "431", "432", "445", "446", "452", "454", "455", "462", "464", "465",
			"466", "503", "506", "516", "523", "526", "532", "546", "565", "606", "612", "624", "627",
			"631", "632", "654", "662", "664", "703", "712", "723", "731", "732", "734", "743", "754"
		};
	}
}
#endregion

#region Contact
namespace DALSALOR
{
	/// <summary>
	/// A contact entry plus static helpers that handle a Contact[] as a table of slots and read and
	/// write the contact file, whose first data row describes this radio.
	/// </summary>
	public class Contact
	{
		public string alias;
		public CallType type;

		public int id;
		public string imei;

		/// <summary>
		/// Folder for contact files, separate from the channel folder and changed with
		/// SetLocalPath.
		/// </summary>
		private static string PATH_LOCAL = Directory.GetCurrentDirectory();

		/// <summary>
		/// Column order of the contact file; both the own record and the contact rows follow these
		/// 8 columns.
		/// </summary>
		private static string[] heads = { "ID", "name", "number", "imei", "contact_type", "encryption", "belonggroup", "password" };
		/// <summary>
		/// ID ranges do not overlap: 1 to 16776415, 16776928 to 16776943 and 16777200 to 16777215,
		/// the last being 2^24 - 1.
		/// </summary>
		public static int AIID_INVALID = 0;
		public static int AIID_RANGE_MIN = 1;
		public static int AIID_RANGE_MAX = 16776415;
		public static int AIID_GATEWAY_MIN = 16776928;
		public static int AIID_GATEWAY_MAX = 16776943;
		public static int AIID_BROADCAST_MIN = 16777200;
		public static int AIID_BROADCAST_MAX = 16777215;

		public static int MAX_CONTACTS_NUMBER = 16;

		public Contact()
		{
		}

		public static void SetLocalPath(string path)
		{
			PATH_LOCAL = path;
		}

		/// <summary>
		/// Loads the contact file: the header is skipped, the second line fills settings with this
		/// radio's name, ID and password, and later lines become contacts. Receive groups are
		/// rebuilt from the own record's semicolon-separated ID list once all contacts are in
		/// place.
		/// </summary>
		public static bool Read(
			string file,
			ref Contact[] contacts,
			ref RxGroups rx,
			Settings settings,
			string imei)
		{
			string path = PATH_LOCAL + "\\" + file;
			FileInfo info = new FileInfo(path);

			if (!info.Directory.Exists)
				return false;

			StreamReader reader = new StreamReader(
				new FileStream(path, FileMode.Open, FileAccess.Read), Encoding.UTF8);

			string lineBuffer = "";
			string[] columns = null;
			string[] groupIds = null;

			int line = 1;

			// Every slot is cleared before loading, so contacts held before are dropped even if
			// reading fails later.
			Array.Clear(contacts, 0, contacts.Length);

			try
			{
				while ((lineBuffer = reader.ReadLine()) != null)
				{
					if (line == 1)
					{
						line = 2;
						continue;
					}
					else if (line == 2)
					{
						// The own record is not stored as a contact; its type and IMEI columns are
						// not read.
						line = 3;

						columns = lineBuffer.Split(',');

						settings.alias = columns[1];
						settings.local_id = int.Parse(columns[2]);
						settings.password = columns[7];

						// An empty group column leaves groupIds null, so no receive groups are
						// set.
						if (columns[6].Length > 0)
							groupIds = columns[6].Split(';');
					
						continue;
					}

					columns = lineBuffer.Split(',');

					Contact contact = new Contact();

					contact.alias = columns[1];

					contact.id = int.Parse(columns[2]);
					contact.imei = columns[3];

					// The type column is cast straight to CallType: 0 group, 1 individual, 2 all
					// call.
					contact.type = (CallType)int.Parse(columns[4]);

					// Rows beyond the array's size are dropped because Add returns -1.
					Add(ref contacts, contact);
				}

				// Group IDs are resolved only after all rows are read, because the group contacts come
				// after the own record. An ID with no matching group-call contact is not counted in
				// total. Names left from the list held before are cleared first.
				rx.total = 0;
				Array.Clear(rx.groups, 0, rx.groups.Length);

				if (groupIds != null)
				{
					for (int i = 0; i < groupIds.Length; i++)
					{
						int index = Find(contacts, CallType.Type_GroupCall, int.Parse(groupIds[i]));

						if (index != -1)
						{
							rx.groups[i] = contacts[index].alias;
							rx.total++;
						}
					}
				}
			}
			finally
			{
				reader.Close();
			}

			return true;
		}

		/// <summary>
		/// Writes the header, this radio's own record and then every stored contact except all-call
		/// entries, replacing any earlier file.
		/// </summary>
		public static void Write(
			string file,
			Contact[] contacts,
			RxGroups rx,
			Settings settings,
			string imei)
		{
			string path = PATH_LOCAL + "\\" + file;
			FileInfo info = new FileInfo(path);

			if (!info.Directory.Exists)
				info.Directory.Create();

			StreamWriter writer = new StreamWriter(
				new FileStream(path, FileMode.Create, FileAccess.Write), Encoding.UTF8);

			string lineBuffer = "";

			foreach (string h in heads)
			{
				lineBuffer = lineBuffer + h + ",";
			}

			if (lineBuffer.Length > 0)
			{
				lineBuffer = lineBuffer.Remove(lineBuffer.Length - 1);
				writer.WriteLine(lineBuffer);
			}

			// The own record always gets ID 1, and contacts are numbered from 2.
			int line = 1;

			lineBuffer = "";

			lineBuffer = lineBuffer + line.ToString() + ",";
			lineBuffer = lineBuffer + settings.alias + ",";
			lineBuffer = lineBuffer + settings.local_id.ToString() + ",";
			lineBuffer = lineBuffer + imei + ",";

			// The own record's type is written as 1, CallType's individual call value.
			lineBuffer = lineBuffer + "1,";

			// The encryption column is 1 when a password is set, else 0; the same flag goes on
			// every row.
			lineBuffer = lineBuffer + (settings.password.Length == 0 ? "0" : "1") + ",";

			string ids = "";

			// Every slot is looked at: an empty one left by a delete or a failed Read gives -1.
			for (int ii = 0; ii < rx.groups.Length; ii++)
			{
				int ix = Contact.Find(contacts, rx.groups[ii]);

				if (ix != -1)
					ids = ids + contacts[ix].id.ToString() + ";";
			}

			// Drops the final separator, so groups with IDs 100 and 200 give "100;200".
			if (ids.Length > 0)
				ids = ids.Remove(ids.Length - 1);

			lineBuffer = lineBuffer + ids + ",";

			lineBuffer = lineBuffer + settings.password;

			writer.WriteLine(lineBuffer);

			foreach (Contact c in contacts)
			{
				if (c == null)
					continue;

				// All-call entries are never written, so Read cannot bring them back.
				if (c.type == CallType.Type_AllCall)
					continue;

				lineBuffer = "";

				lineBuffer = lineBuffer + (++line).ToString() + ",";
				lineBuffer = lineBuffer + c.alias + ",";
				lineBuffer = lineBuffer + c.id.ToString() + ",";
				lineBuffer = lineBuffer + c.imei + ",";
				lineBuffer = lineBuffer + ((int)c.type).ToString() + ",";

				lineBuffer = lineBuffer + (settings.password.Length == 0 ? "0" : "1") + ",";

				// Only individual contacts carry the group ID list; group contacts leave that
				// column empty.
				lineBuffer = lineBuffer + (c.type == CallType.Type_IndividualCall ? ids : "") + ",";

				lineBuffer = lineBuffer + settings.password;

				writer.WriteLine(lineBuffer);
			}

			writer.Close();
		}

		/// <summary>
		/// Frees a slot without moving others; an out-of-range index is ignored.
		/// </summary>
		public static void Delete(ref Contact[] contacts, int index)
		{
			if (index >= 0 && index < contacts.Length)
				contacts[index] = null;
		}

		/// <summary>
		/// Places the contact in the first free slot, returning its index or -1 when none is free.
		/// </summary>
		public static int Add(ref Contact[] contacts, Contact contact)
		{
			for (int i = 0; i < contacts.Length; i++)
			{
				if (contacts[i] == null)
				{
					contacts[i] = contact;
					return i;
				}
			}

			return -1;
		}

		public static int Find(Contact[] contacts, string alias)
		{
			for (int i = 0; i < contacts.Length; i++)
			{
				if (contacts[i] != null && contacts[i].alias == alias)
					return i;
			}

			return -1;
		}

		/// <summary>
		/// Matches on both type and ID, so a group and an individual contact with the same number
		/// stay apart.
		/// </summary>
		public static int Find(Contact[] contacts, CallType type, int id)
		{
			for (int i = 0; i < contacts.Length; i++)
			{
				if (contacts[i] != null && contacts[i].type == type && contacts[i].id == id)
					return i;
			}

			return -1;
		}
	}
}
#endregion

#region Call Type
namespace DALSALOR
{
	/// <summary>
	/// Integer values 0 to 2 are the type numbers stored in the contact file.
	/// </summary>
	public enum CallType
	{
		Type_GroupCall,
		Type_IndividualCall,
		Type_AllCall
	}
}
#endregion

#region Channel Type
namespace DALSALOR
{
	/// <summary>
	/// 0 analogue, 1 DMR; the channel file does not store these values and uses its own 9 and 1
	/// markers instead.
	/// </summary>
	public enum ChannelType
	{
		Type_AnalogueConventional,
		Type_DigitalDmrConventional
	}
}
#endregion

#region Band Width
namespace DALSALOR
{
	/// <summary>
	/// Stored as 0 or 1 in the channel file's WideNarrowBand column for analogue rows.
	/// </summary>
	public enum BandWidth
	{
		Band_12K5,
		Band_25K
	}
}
#endregion

#region Power Level
namespace DALSALOR
{
	/// <summary>
	/// Stored as 0 or 1 in the channel file's POWER column.
	/// </summary>
	public enum PowerLevel
	{
		Level_Low,
		Level_High
	}
}
#endregion

#region Squelch Type
namespace DALSALOR
{
	/// <summary>
	/// The values differ from the file's CTCSS_TYPE codes, where 0 is CTCSS and 3 is carrier, so
	/// Read and Write map them case by case instead of casting.
	/// </summary>
	public enum SquelchType
	{
		Type_Carrier,
		Type_Ctcss,
		Type_Dcs,
		Type_DcsInvert
	}
}
#endregion

#region Time Slot
namespace DALSALOR
{
	/// <summary>
	/// Stored as 0 or 1 in both slot columns of DMR rows.
	/// </summary>
	public enum TimeSlot
	{
		Slot_A,
		Slot_B
	}
}
#endregion
