using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DALSALOR
{
    /// <summary>
    /// Lists the .apk files in the adb folder under the working directory, which is where
    /// Adb.InstallRemoteApk takes them from, and installs the chosen one on the device.
    /// </summary>
    public class FormInstall : Form
    {
        private ListBox listApk;
        private Button buttonInstall;
        private Button buttonClose;

        public FormInstall()
        {
            this.listApk = new ListBox();
            this.buttonInstall = new Button();
            this.buttonClose = new Button();

            this.listApk.Location = new Point(12, 12);
            this.listApk.Name = "listApk";
            this.listApk.Size = new Size(316, 160);

            this.buttonInstall.Location = new Point(172, 184);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new Size(75, 26);
            this.buttonInstall.Text = "Install";
            this.buttonInstall.Click += new EventHandler(this.buttonInstall_Click);

            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(253, 184);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 26);
            this.buttonClose.Text = "Close";

            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(340, 222);
            this.Controls.Add(this.listApk);
            this.Controls.Add(this.buttonInstall);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInstall";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Install";

            // Only the file names are listed; Adb.InstallRemoteApk joins them to the adb folder.
            string path = Path.Combine(Directory.GetCurrentDirectory(), "adb");
            if (Directory.Exists(path))
            {
                foreach (string file in Directory.GetFiles(path, "*.apk"))
                    this.listApk.Items.Add(Path.GetFileName(file));
            }
        }

        private void buttonInstall_Click(object sender, EventArgs e)
        {
            if (listApk.SelectedItem == null)
            {
                MessageBox.Show("Please choose an application!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Adb.InstallRemoteApk(listApk.SelectedItem.ToString()))
            {
                MessageBox.Show("Install application successfully!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Failed to install application!",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
