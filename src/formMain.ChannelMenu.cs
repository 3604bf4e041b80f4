/*
 * Context-menu handlers on the main form add a digital DMR channel with default settings, delete
 * the selected channel, or start renaming it, keeping the channels array and the customization
 * tree in step. Adding takes the first non-null contact and receive group, and the tree node it
 * creates holds the channel's array index in its Tag.
 */
using System;
using System.Windows.Forms;

namespace DALSALOR
{
	public partial class formMain : Form
	{
		#region Event Handlers (context menus)

		private void channelStripMenuAddDigitalDmr_Click(object sender, EventArgs e)
		{
			DigitalDmrChannel newChannel = new DigitalDmrChannel();

			newChannel.type = ChannelType.Type_DigitalDmrConventional;
			newChannel.band = BandWidth.Band_12K5;
			newChannel.power = PowerLevel.Level_High;

			newChannel.txFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
			newChannel.rxFrequency = Channel.MIN_FREQUENCY_RANGE.ToString("000.000000");
			newChannel.rxOnly = false;
			newChannel.talkaround = false;
			newChannel.encryption = false;

			newChannel.colorCode = 1;
			newChannel.timeSlot = TimeSlot.Slot_A;

			foreach (Contact contact in contacts)
			{
				if (contact != null)
				{
					newChannel.txContact = contact.alias;
					break;
				}
			}

			foreach (RxGroups rxGroup in rxGroups)
			{
				if (rxGroup != null)
				{
					newChannel.rxGroupList = rxGroup.alias;
					break;
				}
			}

			newChannel.encryptionKey = "";

			// The counter is pre-incremented until Channel.Find reports no match; with
			// newChannelIndex at 2 it tries "Digital 3", then "Digital 4" if that alias exists.
			do
			{
				newChannel.alias = "Digital " + ++newChannelIndex;

			} while (Channel.Find(channels, newChannel.alias) != -1);

			int newIndex = Channel.Add(ref channels, newChannel);
			// A negative result means the channel was not stored, so no tree node is added.
			if (newIndex >= 0)
			{
				// The icon is ICON_ANALOGUE_CHANNEL offset by how far the channel type lies from
				// the analogue conventional type.
				treeCustomization_Add("nodeZone1", newChannel.alias, (int) newChannel.type - (int) ChannelType.Type_AnalogueConventional + ICON_ANALOGUE_CHANNEL, newIndex);
			}
		}

		private void channelStripMenuDelete_Click(object sender, EventArgs e)
		{
			TreeNode thisNode = treeCustomization.SelectedNode;

			Channel.Delete(ref channels, (int) thisNode.Tag);

			// The selection moves to the next sibling, or to the first sibling when the last node
			// is deleted, before the node is removed.
			if (thisNode.NextNode != null)
			{
				treeCustomization.SelectedNode = thisNode.NextNode;
			}
			else
			{
				treeCustomization.SelectedNode = thisNode.Parent.FirstNode;
			}
			
			thisNode.Remove();
		}

		private void channelStripMenuRename_Click(object sender, EventArgs e)
		{
			// BeginEdit only starts an in-place edit while LabelEdit is enabled.
			treeCustomization.LabelEdit = true;
			treeCustomization.SelectedNode.BeginEdit();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
