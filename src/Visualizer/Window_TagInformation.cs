/*
 * Edits, in one modal dialog, the tag of the current iteration in each of two runs.
 * ShowTagInformation places the form, fills the labels and boxes from the DataCollection, blocks
 * on ShowDialog and writes back only on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Visualizer
{
    /// <summary>
    /// Modal dialog that edits the tag of each run's current iteration. A tag is one line of the
    /// .viz file, so it is edited on one line.
    /// </summary>
    public class Window_TagInformation : Form
    {
        private Label lblTagRun1;
        private Label lblTagRun2;
        private TextBox txtTagRun1;
        private TextBox txtTagRun2;
        private Button cmdOK;
        private Button cmdCancel;

        public Window_TagInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog at the given screen position. OK stores the text in
        /// Data.Tag[run][Data.Current_Iteration[run]], run 2 only when Support_Visual_Comparison;
        /// Cancel leaves the tags as they were.
        /// </summary>
        public void ShowTagInformation(DataCollection Data, int _Left, int _Top)
        {
            // StartPosition is Manual, so these coordinates are used as given.
            Left = _Left;
            Top = _Top;

            // Iterations count from 0 but are shown from 1: a Current_Iteration[0] of 4 reads
            // "iteration 5".
            lblTagRun1.Text = "Run 1, iteration " + (Data.Current_Iteration[0] + 1) + ":";
            txtTagRun1.Text = Data.Tag[0][Data.Current_Iteration[0]];
            lblTagRun2.Text = "Run 2, iteration " + (Data.Current_Iteration[1] + 1) + ":";
            txtTagRun2.Text = Data.Tag[1][Data.Current_Iteration[1]];
            // Run 2's fields are filled even when disabled, so Data.Tag[1] and
            // Current_Iteration[1] must exist either way.
            lblTagRun2.Enabled = txtTagRun2.Enabled = Data.Support_Visual_Comparison;

            if (ShowDialog() == DialogResult.OK)
            {
                Data.Tag[0][Data.Current_Iteration[0]] = txtTagRun1.Text;
                if (Data.Support_Visual_Comparison)
                    Data.Tag[1][Data.Current_Iteration[1]] = txtTagRun2.Text;
            }
        }

        private void InitializeComponent()
        {
            this.lblTagRun1 = new Label();
            this.lblTagRun2 = new Label();
            this.txtTagRun1 = new TextBox();
            this.txtTagRun2 = new TextBox();
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            this.SuspendLayout();
            // 
            // lblTagRun1
            // 
            this.lblTagRun1.AutoSize = true;
            this.lblTagRun1.Location = new Point(12, 12);
            this.lblTagRun1.Name = "lblTagRun1";
            // 
            // txtTagRun1
            // 
            this.txtTagRun1.Location = new Point(12, 30);
            this.txtTagRun1.Name = "txtTagRun1";
            this.txtTagRun1.Size = new Size(360, 20);
            // 
            // lblTagRun2
            // 
            this.lblTagRun2.AutoSize = true;
            this.lblTagRun2.Location = new Point(12, 60);
            this.lblTagRun2.Name = "lblTagRun2";
            // 
            // txtTagRun2
            // 
            this.txtTagRun2.Location = new Point(12, 78);
            this.txtTagRun2.Name = "txtTagRun2";
            this.txtTagRun2.Size = new Size(360, 20);
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Location = new Point(216, 110);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(75, 23);
            this.cmdOK.Text = "&OK";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(297, 110);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(75, 23);
            this.cmdCancel.Text = "&Cancel";
            // 
            // Window_TagInformation
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(384, 145);
            this.Controls.Add(this.lblTagRun1);
            this.Controls.Add(this.txtTagRun1);
            this.Controls.Add(this.lblTagRun2);
            this.Controls.Add(this.txtTagRun2);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Window_TagInformation";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Tag Information";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
