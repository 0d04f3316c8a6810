/*
 * Shows the text analyses that an ExpertSystem builds from a DataCollection, one read-only rich
 * text box per tab. The constructor fills all six sections once; callers then refresh them through
 * UpdateExpertSystem, bring a tab forward to match the active view through ShowAppropriateText,
 * and recolour every box through UpdateColor. InitializeSection gives each tab page and its box
 * names and a caption from one title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Visualizer
{
    /// <summary>
    /// Text-Based Information Center: an MDI child that shows the expert system's analysis of the
    /// loaded runs, one section a tab.
    /// </summary>
    public class Window_InformationCenter : Form
    {
        /// <summary>
        /// The caller's instance, also handed to Expert, so each UpdateExpertSystem call analyses
        /// its state at that moment.
        /// </summary>
        private DataCollection Data;
        private ExpertSystem Expert;

        private TabControl tabControl;
        private TabPage tabPageSummary;
        private TabPage tabPageSolutionQuality;
        private TabPage tabPageFDC;
        private TabPage tabPageRunTime;
        private TabPage tabPageDetails;
        private TabPage tabPageTag;
        private RichTextBox txtSummary;
        private RichTextBox txtSolutionQuality;
        private RichTextBox txtFDC;
        private RichTextBox txtRunTime;
        private RichTextBox txtDetails;
        private RichTextBox txtTag;

        public Window_InformationCenter(DataCollection _Data)
        {
            InitializeComponent();

            Data = _Data;
            // InitializeComponent must already have created the text boxes, and Expert must exist,
            // before every section is filled here.
            Expert = new ExpertSystem(Data);
            UpdateExpertSystem(false);
        }

        /// <summary>
        /// True refreshes only the sections that follow the current iteration (details and tag);
        /// false rebuilds every section, as after a file is loaded.
        /// </summary>
        public void UpdateExpertSystem(bool CurrentIterationOnly)
        {
            if (!CurrentIterationOnly)
            {
                txtSummary.Text = Expert.AnalyzeSummary();
                txtSolutionQuality.Text = Expert.AnalyzeSolutionQuality();
                txtFDC.Text = Expert.AnalyzeFitnessDistanceCorrelation();
                txtRunTime.Text = Expert.AnalyzeRunTime();
            }
            txtDetails.Text = Expert.AnalyzeDetails();
            txtTag.Text = Expert.AnalyzeTag();
        }

        /// <summary>
        /// Brings forward the section that fits a view id (Data._ST to Data._PS), the search
        /// playback page (20), highlight-AP mode (30) or tagging an iteration (40).
        /// </summary>
        public void ShowAppropriateText(int ID)
        {
            // The checks run in order and the first match wins; an id that matches none of them,
            // including any of Data's ids not compared here, shows Summary.
            if (ID == Data._OV)
                tabControl.SelectedTab = tabPageSolutionQuality;
            else if (ID == Data._FDC)
                tabControl.SelectedTab = tabPageFDC;
            else if (ID == 20)
                tabControl.SelectedTab = tabPageRunTime;
            else if (ID == Data._ST || ID == 30)
                tabControl.SelectedTab = tabPageDetails;
            else if (ID == Data._EB || ID == 40)
                tabControl.SelectedTab = tabPageTag;
            else
                tabControl.SelectedTab = tabPageSummary;
        }

        public void UpdateColor(Color NewBackColor)
        {
            // One chained assignment gives all six boxes the same colour; InitializeSection starts
            // them white.
            txtSummary.BackColor = txtSolutionQuality.BackColor = txtFDC.BackColor = txtRunTime.BackColor =
                txtDetails.BackColor = txtTag.BackColor = NewBackColor;
        }

        private void InitializeComponent()
        {
            this.tabControl = new TabControl();
            this.tabPageSummary = new TabPage();
            this.tabPageSolutionQuality = new TabPage();
            this.tabPageFDC = new TabPage();
            this.tabPageRunTime = new TabPage();
            this.tabPageDetails = new TabPage();
            this.tabPageTag = new TabPage();
            this.txtSummary = new RichTextBox();
            this.txtSolutionQuality = new RichTextBox();
            this.txtFDC = new RichTextBox();
            this.txtRunTime = new RichTextBox();
            this.txtDetails = new RichTextBox();
            this.txtTag = new RichTextBox();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageSummary);
            this.tabControl.Controls.Add(this.tabPageSolutionQuality);
            this.tabControl.Controls.Add(this.tabPageFDC);
            this.tabControl.Controls.Add(this.tabPageRunTime);
            this.tabControl.Controls.Add(this.tabPageDetails);
            this.tabControl.Controls.Add(this.tabPageTag);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            // 
            // tab pages, each holding one read-only section
            // 
            InitializeSection(this.tabPageSummary, this.txtSummary, "Summary");
            InitializeSection(this.tabPageSolutionQuality, this.txtSolutionQuality, "Quality");
            InitializeSection(this.tabPageFDC, this.txtFDC, "FDC");
            InitializeSection(this.tabPageRunTime, this.txtRunTime, "Time");
            InitializeSection(this.tabPageDetails, this.txtDetails, "Details");
            InitializeSection(this.tabPageTag, this.txtTag, "Tag");
            // 
            // Window_InformationCenter
            // 
            this.ClientSize = new Size(296, 300);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(100, 100);
            this.Name = "Window_InformationCenter";
            this.ShowIcon = false;
            this.Text = "Text-Based Information Center";
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Called once per tab from InitializeComponent; the box fills its page with no border, and
        /// ReadOnly lets text be selected but not edited.
        /// </summary>
        private void InitializeSection(TabPage tabPage, RichTextBox textBox, string Title)
        {
            tabPage.Controls.Add(textBox);
            tabPage.Name = "tabPage" + Title;
            tabPage.Text = Title;
            textBox.BackColor = Color.White;
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.Name = "txt" + Title;
            textBox.ReadOnly = true;
        }
    }
}
