/*
 * Shows a key-entry dialog in which Enter presses Activate and Escape presses Close, and only
 * Close ends the dialog, with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Visualizer
{
    /// <summary>
    /// The dialog behind Help > Activate. No activation server answers here, so every key is
    /// refused and Viz_Activated stays as it is.
    /// </summary>
    public class Window_ActivateViz : Form
    {
        private Label lblKey;
        private TextBox txtKey;
        private Label lblMessage;
        private Button cmdActivate;
        private Button cmdClose;

        public Window_ActivateViz()
        {
            InitializeComponent();
        }

        private void cmdActivate_Click(object sender, EventArgs e)
        {
            // The message does not depend on what txtKey holds, and the dialog stays open so it
            // can be read.
            lblMessage.Text = "The activation key could not be confirmed. Viz is not activated.";
        }

        private void InitializeComponent()
        {
            this.lblKey = new Label();
            this.txtKey = new TextBox();
            this.lblMessage = new Label();
            this.cmdActivate = new Button();
            this.cmdClose = new Button();
            this.SuspendLayout();
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new Point(12, 12);
            this.lblKey.Name = "lblKey";
            this.lblKey.Text = "Please enter your &activation key:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new Point(12, 30);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(300, 20);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 58);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(300, 30);
            // 
            // cmdActivate
            // 
            this.cmdActivate.Location = new Point(156, 94);
            this.cmdActivate.Name = "cmdActivate";
            this.cmdActivate.Size = new Size(75, 23);
            this.cmdActivate.Text = "A&ctivate";
            this.cmdActivate.Click += new EventHandler(this.cmdActivate_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.Location = new Point(237, 94);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(75, 23);
            this.cmdClose.Text = "C&lose";
            // 
            // Window_ActivateViz
            // 
            this.AcceptButton = this.cmdActivate;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new Size(324, 129);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.cmdActivate);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_ActivateViz";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Activate Viz";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
