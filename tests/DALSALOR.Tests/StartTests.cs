/*
 * Opens the main window and checks the default customization it starts with. The tree has five
 * sections, with a seeded group and person contact, a receive group, and a zone of two channels,
 * each with its icon index. The image list holds 18 images. The Information node and page are
 * selected, showing the default layout version and the 400-470 range.
 */
using System.Windows.Forms;
using Xunit;

namespace DALSALOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsSeededTreeAndInformationPage()
        {
            // The form is shown so its load-time setup runs, and it is disposed when the using
            // block ends.
            using (formMain form = TestSupport.ShowForm())
            {
                TreeView tree = TestSupport.Get<TreeView>(form, "treeCustomization");
                TreeNode root = tree.Nodes[0];
                Assert.Equal(new[] { "nodeInformation", "nodeSettings", "nodeContacts", "nodeRxGroups", "nodeChannels" },
                    new[] { root.Nodes[0].Name, root.Nodes[1].Name, root.Nodes[2].Name, root.Nodes[3].Name, root.Nodes[4].Name });
                Assert.Equal("Group 1", root.Nodes[2].Nodes[0].Text);
                // Group and individual contacts get different icons, 4 and 5.
                Assert.Equal(4, root.Nodes[2].Nodes[0].ImageIndex);
                Assert.Equal("Person 889", root.Nodes[2].Nodes[1].Text);
                Assert.Equal(5, root.Nodes[2].Nodes[1].ImageIndex);
                Assert.Equal("Rx Groups 1", root.Nodes[3].Nodes[0].Text);
                TreeNode zone = root.Nodes[4].Nodes[0];
                Assert.Equal("nodeZone1", zone.Name);
                Assert.Equal(new[] { "CH1-A", "CH2-D" }, new[] { zone.Nodes[0].Text, zone.Nodes[1].Text });
                Assert.Equal(new[] { 11, 12 }, new[] { zone.Nodes[0].ImageIndex, zone.Nodes[1].ImageIndex });
                Assert.Equal(18, TestSupport.Get<ImageList>(form, "imageListItem").Images.Count);

                Assert.Same(root.Nodes[0], tree.SelectedNode);
                TabControl main = TestSupport.Get<TabControl>(form, "tabControlMain");
                Assert.Equal("tabPageInformation", main.SelectedTab.Name);
                Assert.Equal("V01.00", TestSupport.Get<TextBox>(form, "textLayoutVersion").Text);
                Assert.Equal("400-470", TestSupport.Get<ComboBox>(form, "comboFrequencyRange").Text);
            }
        }
    }
}
