using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALSALOR
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class About : Form
    {
        private Label labelName;
        private Label labelVersion;
        private Button buttonOK;

        public About()
        {
            this.labelName = new Label();
            this.labelVersion = new Label();
            this.buttonOK = new Button();

            this.labelName.Location = new Point(20, 20);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(260, 20);
            this.labelName.Text = Application.ProductName;

            this.labelVersion.Location = new Point(20, 48);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(260, 20);
            this.labelVersion.Text = "Version " + typeof(About).Assembly.GetName().Version;

            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(205, 84);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 26);
            this.buttonOK.Text = "OK";

            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(300, 124);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + Application.ProductName;
        }
    }
}
