/*
 * Shows a fixed-size About dialog with the product name, a description and the running assembly's
 * version; its one OK button answers both Enter and Escape.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Visualizer
{
    public class Window_AboutBox : Form
    {
        private Label lblProduct;
        private Label lblVersion;
        private Label lblDescription;
        private Button cmdOK;

        public Window_AboutBox()
        {
            // Must run first, since lblVersion is created there.
            InitializeComponent();

            // The same version that Window_Viz puts in its title.
            lblVersion.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.lblDescription = new Label();
            this.cmdOK = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lblProduct.Location = new Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "Viz";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(14, 44);
            this.lblVersion.Name = "lblVersion";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(14, 66);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(300, 30);
            this.lblDescription.Text = "Visual analysis of local search runs on combinatorial optimization problems.";
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Location = new Point(239, 104);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(75, 23);
            this.cmdOK.Text = "&OK";
            // 
            // Window_AboutBox
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new Size(326, 139);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About Viz";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
