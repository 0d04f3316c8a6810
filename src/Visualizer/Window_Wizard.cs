/*
 * Builds visualization data from one or more run log text files and walks the user through it as a
 * ten-stage modal wizard. ShowWizard resets the state, shows the dialog and returns the path that
 * was saved, or an empty string. Back and Next move CurrentStage, which picks both the tab page
 * and the header texts. NextStage checks the current stage with CurrentStageOkay and then does the
 * work for the stage it enters: PickAPPoints on entering 3, LayoutAP on 5 and LayoutTrajectory on
 * 8, all writing into NewData. The long steps show progress on the wait tab through the
 * WaitScreen_* helpers and poll IsCancelled, which Cancel sets; DoSave finally writes NewData with
 * SaveViz.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Visualizer
{
	/// <summary>
	/// Modal form that owns every control of the wizard and all of its working state. One
	/// ShowWizard call covers one conversion.
	/// </summary>
	public class Window_Wizard : System.Windows.Forms.Form
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button cmdBack;
		private System.Windows.Forms.Button cmdNext;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Label lblAPInfo6;
		private System.Windows.Forms.Label lblAPInfo5;
		private System.Windows.Forms.Label lblAPInfo4;
		private System.Windows.Forms.Label lblAPInfo3;
		private System.Windows.Forms.Label lblAPInfo2;
		private System.Windows.Forms.ListBox lstAPRaw;
		private System.Windows.Forms.PictureBox picAPSelection;
		private System.Windows.Forms.Label lblAPInfo1;
		private System.Windows.Forms.Label lblAPLayout1;
		private System.Windows.Forms.PictureBox picFitnessLandscape;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.CheckBox chkSkipWelcomeScreen;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button cmdLoadAPLog;
		private System.Windows.Forms.ListBox lstRunLogs;
		private System.Windows.Forms.Button cmdRemove;
		private System.Windows.Forms.Button cmdBrowseAndAdd;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button cmdRemoveRunLog2;
		private System.Windows.Forms.Button cmdRemoveRunLog1;
		private System.Windows.Forms.Label lblRunLog2;
		private System.Windows.Forms.Label lblRunLog1;
		private System.Windows.Forms.Button cmdSetAsRunLog2;
		private System.Windows.Forms.Button cmdSetAsRunLog1;
		private System.Windows.Forms.CheckedListBox lstBoxToDo;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cboDistanceFunction;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numericUpDownDistanceMultiplier;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.RadioButton radioButtonLoadAPLog;
		private System.Windows.Forms.RadioButton radioButtonSelectRunLog;
		private System.Windows.Forms.Label lblSpecifyAPSize;
		private System.Windows.Forms.NumericUpDown numericUpDownAPSize;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cboLayoutAlgorithm;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.CheckBox chkClamp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxIterationAPLayout;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.PictureBox pictureBoxBottom;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Label lblStageExplanation2;
		private System.Windows.Forms.Label lblStageExplanation1;
		private System.Windows.Forms.Label lblStage;
		private System.Windows.Forms.Button cmdSaveAPLog;
		private System.Windows.Forms.CheckBox chkExpressMode;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxIterationTrajectoryLayout;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ListView lstViewRunLogs;		
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxIterationPostOptimization;
		private System.Windows.Forms.Label lblAPLayout2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button cmdBrowsePS;
		private System.Windows.Forms.Label lblPS;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.Button cmdSaveChoice2;
		private System.Windows.Forms.Button cmdSaveChoice1;
				
		// Window local variables and arrays
		private DataCollection VizData;
		/// <summary>
		/// The data every stage fills in and DoSave writes out. ShowWizard replaces it on each
		/// call, and LayoutAlgorithm is built on it, so the two must always be created together.
		/// </summary>
		private DataCollection NewData;
		/// <summary>
		/// Reader shared by ValidateRunLogHeaders, PickAPPoints and LayoutTrajectory. Each of them
		/// opens its own run log into this field and closes it before returning.
		/// </summary>
		private StreamReader SR;
		/// <summary>
		/// Greedy layout engine bound to NewData. LayoutAP uses it to place the anchor points and
		/// LayoutTrajectory uses it to place each trajectory entry.
		/// </summary>
		private Layout2D_Greedy LayoutAlgorithm;
		/// <summary>
		/// Set by DoSave to the chosen file and returned by ShowWizard. It stays empty when the
		/// user never saves.
		/// </summary>
		public string Resulting_Viz_File;
		/// <summary>
		/// Folder of the most recent browse. The list holds only bare names, so every run log is
		/// opened as this folder plus the name plus ".run_log".
		/// </summary>
		private string CurrentDirectory;
		/// <summary>
		/// Index of the list row chosen as RunLog1, or -1 for none. Stage 6 refuses Next while it
		/// is -1, but the file itself is opened by the name in lblRunLog1.
		/// </summary>
		private int SelectedRun1;
		/// <summary>
		/// Index of the row chosen as RunLog2, or -1. When it is -1, LayoutTrajectory turns visual
		/// comparison off.
		/// </summary>
		private int SelectedRun2;
		/// <summary>
		/// True only while Back or Next code is switching tabs. tabControl_Selecting cancels every
		/// tab change made while it is false, so tab headers cannot be clicked to jump between
		/// stages.
		/// </summary>
		private bool FromCode;

		// Take note when previewing AP Selection, pay attention to this non-Null entries
		private int TotalEntries;
		/// <summary>
		/// Fitness-distance preview control. A new one is created and added to picAPSelection each
		/// time stage 3 is entered.
		/// </summary>
		private Viz_FitnessDistanceCorrelation FDC;
		/// <summary>
		/// Search-trajectory preview control. A new one is created and added to picFitnessLandscape
		/// each time stage 5 is entered.
		/// </summary>
		private Viz_SearchTrajectory ST;
		/// <summary>
		/// Set by CloseThisWizard and polled by the long loops so they stop early. WaitScreen_Show
		/// and WaitScreen_Hide clear it, so it only affects the operation that is running.
		/// </summary>
		private bool IsCancelled;
		/// <summary>
		/// CurrentStage runs from 0 to 9 and equals the index of the tab shown. UpdateRate is the
		/// number of entries between two progress-bar ticks.
		/// </summary>
		private int CurrentStage = 0, UpdateRate = 500;
		/// <summary>
		/// Header titles indexed by CurrentStage. There are ten entries, one for each stage 0 to 9.
		/// </summary>
		private string[] StageLabel = new string[] { "Welcome", "Build AP set from RunLog(s)", "Adjust Distance Metric", "AP Selection Preview", "AP Layout Options", "AP Layout Preview", "RunLog1/2 Selection", "Trajectory Layout Options", "Supply Problem Specific Data", "Save Viz Visual Data File" };
		/// <summary>
		/// First explanation line under the header, indexed by CurrentStage.
		/// </summary>
		private string[] StageInformationLabel1 = new string[] { "This Wizard will guide you step by step...",
			"Your RunLog files contain a lot of points...",
			"Distance information is an essential component in Viz...",
			"Are these anchor points have both high quality and diversity?",
			"These options control the AP Layout...",
			"Are you satisfied with this AP Layout?",
			"Specify RunLog1/2 that is/are going to be visually analyzed!",
			"These options control the Trajectory layout...",
			"We have prepared generic and algorithm specific visualizations...",
			"Now, we are done :)" 
		};
		/// <summary>
		/// Second explanation line, indexed by CurrentStage. The welcome stage has an empty second
		/// line.
		/// </summary>
		private string[] StageInformationLabel2 = new string[] { "",
			"Let's pick high quality and diverse anchor points from them!",
			"Usually, the default values are already sufficient!",
			"You can always go back and re-adjust...",
			"Usually, the default values are already sufficient!",
			"You can always go back and re-adjust...",
			"Look at some statistics to help you identify what you want...",
			"Usually, the default values are already sufficient!",
			"Please supply problem specific data...",
			"Select one of the two options below!" 
		};
		/// <summary>
		/// Description line of each run log, in lstRunLogs order. PickAPPoints fills it and stage 6
		/// shows it.
		/// </summary>
		private string[] RunDescription;
		/// <summary>
		/// Best objective value of each run log, in the same order. It is seeded so that the first
		/// entry of each log replaces it.
		/// </summary>
		private double[] BestOV;
		/// <summary>
		/// Entry count of each run log, read from its header.
		/// </summary>
		private int[] NumberOfEntries;
		/// <summary>
		/// Indices into NewData.Potential_AP of the distinct solutions whose OV equals the best
		/// found value. PickAPPoints puts them first among the anchor points.
		/// </summary>
		private ArrayList BestFound;

		/// <summary>
		/// Only builds the controls. All per-run state is set up in ShowWizard.
		/// </summary>
		public Window_Wizard()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components only when called from Dispose rather than from the
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Window_Wizard));
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.chkSkipWelcomeScreen = new System.Windows.Forms.CheckBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label15 = new System.Windows.Forms.Label();
			this.chkExpressMode = new System.Windows.Forms.CheckBox();
			this.lblSpecifyAPSize = new System.Windows.Forms.Label();
			this.numericUpDownAPSize = new System.Windows.Forms.NumericUpDown();
			this.radioButtonLoadAPLog = new System.Windows.Forms.RadioButton();
			this.radioButtonSelectRunLog = new System.Windows.Forms.RadioButton();
			this.cmdLoadAPLog = new System.Windows.Forms.Button();
			this.lstRunLogs = new System.Windows.Forms.ListBox();
			this.cmdRemove = new System.Windows.Forms.Button();
			this.cmdBrowseAndAdd = new System.Windows.Forms.Button();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.label13 = new System.Windows.Forms.Label();
			this.numericUpDownDistanceMultiplier = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.cboDistanceFunction = new System.Windows.Forms.ComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblAPInfo6 = new System.Windows.Forms.Label();
			this.lblAPInfo5 = new System.Windows.Forms.Label();
			this.lblAPInfo4 = new System.Windows.Forms.Label();
			this.lblAPInfo3 = new System.Windows.Forms.Label();
			this.lblAPInfo2 = new System.Windows.Forms.Label();
			this.lblAPInfo1 = new System.Windows.Forms.Label();
			this.lstAPRaw = new System.Windows.Forms.ListBox();
			this.picAPSelection = new System.Windows.Forms.PictureBox();
			this.label14 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.cboLayoutAlgorithm = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.chkClamp = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDownMaxIterationPostOptimization = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownMaxIterationAPLayout = new System.Windows.Forms.NumericUpDown();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.lblAPLayout2 = new System.Windows.Forms.Label();
			this.lblAPLayout1 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.picFitnessLandscape = new System.Windows.Forms.PictureBox();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.lstViewRunLogs = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.cmdSaveAPLog = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.cmdRemoveRunLog2 = new System.Windows.Forms.Button();
			this.cmdRemoveRunLog1 = new System.Windows.Forms.Button();
			this.lblRunLog2 = new System.Windows.Forms.Label();
			this.lblRunLog1 = new System.Windows.Forms.Label();
			this.cmdSetAsRunLog2 = new System.Windows.Forms.Button();
			this.cmdSetAsRunLog1 = new System.Windows.Forms.Button();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.numericUpDownMaxIterationTrajectoryLayout = new System.Windows.Forms.NumericUpDown();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.cmdBrowsePS = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.lblPS = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.lstBoxToDo = new System.Windows.Forms.CheckedListBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.cmdBack = new System.Windows.Forms.Button();
			this.cmdNext = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.panelTop = new System.Windows.Forms.Panel();
			this.lblStageExplanation2 = new System.Windows.Forms.Label();
			this.lblStageExplanation1 = new System.Windows.Forms.Label();
			this.lblStage = new System.Windows.Forms.Label();
			this.pictureBoxBottom = new System.Windows.Forms.PictureBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.cmdSaveChoice2 = new System.Windows.Forms.Button();
			this.cmdSaveChoice1 = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAPSize)).BeginInit();
			this.tabPage7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceMultiplier)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picAPSelection)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxIterationPostOptimization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxIterationAPLayout)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picFitnessLandscape)).BeginInit();
			this.tabPage8.SuspendLayout();
			this.tabPage10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxIterationTrajectoryLayout)).BeginInit();
			this.tabPage9.SuspendLayout();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.panelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).BeginInit();
			this.tabPage11.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(159, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(85, 17);
			this.radioButton2.TabIndex = 14;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "radioButton2";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(9, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(77, 17);
			this.radioButton1.TabIndex = 13;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "&Single Run";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 23);
			this.label5.TabIndex = 0;
			// 
			// textBox3
			// 
			this.textBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.textBox3.Location = new System.Drawing.Point(76, 66);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(310, 20);
			this.textBox3.TabIndex = 11;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 0;
			// 
			// textBox2
			// 
			this.textBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.textBox2.Location = new System.Drawing.Point(76, 40);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(310, 20);
			this.textBox2.TabIndex = 8;
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// tabControl
			// 
			this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Right;
			this.tabControl.Controls.Add(this.tabPage6);
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage7);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Controls.Add(this.tabPage3);
			this.tabControl.Controls.Add(this.tabPage4);
			this.tabControl.Controls.Add(this.tabPage8);
			this.tabControl.Controls.Add(this.tabPage10);
			this.tabControl.Controls.Add(this.tabPage9);
			this.tabControl.Controls.Add(this.tabPage11);
			this.tabControl.Controls.Add(this.tabPage5);
			this.tabControl.Location = new System.Drawing.Point(-1, 63);
			this.tabControl.Multiline = true;
			this.tabControl.Name = "tabControl";
			this.tabControl.Padding = new System.Drawing.Point(0, 0);
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(504, 273);
			this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabControl.TabIndex = 0;
			this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
			// 
			// tabPage6
			// 
			this.tabPage6.BackColor = System.Drawing.Color.Transparent;
			this.tabPage6.Controls.Add(this.chkSkipWelcomeScreen);
			this.tabPage6.Controls.Add(this.textBox1);
			this.tabPage6.Location = new System.Drawing.Point(4, 4);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(458, 265);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "0";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// chkSkipWelcomeScreen
			// 
			this.chkSkipWelcomeScreen.AutoSize = true;
			this.chkSkipWelcomeScreen.BackColor = System.Drawing.Color.Transparent;
			this.helpProvider.SetHelpKeyword(this.chkSkipWelcomeScreen, "d");
			this.helpProvider.SetHelpString(this.chkSkipWelcomeScreen, "If checked, the wizard will skip this welcome page whenever this wizard is called again. Press < Back to see this page again.");
			this.chkSkipWelcomeScreen.Location = new System.Drawing.Point(4, 245);
			this.chkSkipWelcomeScreen.Name = "chkSkipWelcomeScreen";
			this.helpProvider.SetShowHelp(this.chkSkipWelcomeScreen, true);
			this.chkSkipWelcomeScreen.Size = new System.Drawing.Size(446, 17);
			this.chkSkipWelcomeScreen.TabIndex = 3;
			this.chkSkipWelcomeScreen.Text = "I have understood the purpose of this Wizard. Next time, please &skip this welcome screen";
			this.chkSkipWelcomeScreen.UseVisualStyleBackColor = false;
			this.chkSkipWelcomeScreen.CheckedChanged += new System.EventHandler(this.chkSkipWelcomeScreen_CheckedChanged);
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(458, 239);
			this.textBox1.TabIndex = 4;
			this.textBox1.Text = resources.GetString("textBox1.Text");
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.chkExpressMode);
			this.tabPage1.Controls.Add(this.lblSpecifyAPSize);
			this.tabPage1.Controls.Add(this.numericUpDownAPSize);
			this.tabPage1.Controls.Add(this.radioButtonLoadAPLog);
			this.tabPage1.Controls.Add(this.radioButtonSelectRunLog);
			this.tabPage1.Controls.Add(this.cmdLoadAPLog);
			this.tabPage1.Controls.Add(this.lstRunLogs);
			this.tabPage1.Controls.Add(this.cmdRemove);
			this.tabPage1.Controls.Add(this.cmdBrowseAndAdd);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(477, 265);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(3, 20);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(446, 34);
			this.label15.TabIndex = 0;
			this.label15.Text = "&Select RunLog(s) which contains logged information from local search(es) with different configuration(s) on the same fitness landscape:";
			// 
			// chkExpressMode
			// 
			this.chkExpressMode.AutoSize = true;
			this.chkExpressMode.BackColor = System.Drawing.Color.Transparent;
			this.helpProvider.SetHelpString(this.chkExpressMode, "Check this to use `Express Mode'. Option and Preview pages in this wizard are skipped...");
			this.chkExpressMode.Location = new System.Drawing.Point(4, 245);
			this.chkExpressMode.Name = "chkExpressMode";
			this.helpProvider.SetShowHelp(this.chkExpressMode, true);
			this.chkExpressMode.Size = new System.Drawing.Size(283, 17);
			this.chkExpressMode.TabIndex = 6;
			this.chkExpressMode.Text = "&Express Mode: use default options and avoid previews";
			this.chkExpressMode.UseVisualStyleBackColor = false;
			this.chkExpressMode.CheckedChanged += new System.EventHandler(this.chkExpressMode_CheckedChanged);
			// 
			// lblSpecifyAPSize
			// 
			this.lblSpecifyAPSize.AutoSize = true;
			this.lblSpecifyAPSize.BackColor = System.Drawing.Color.Transparent;
			this.lblSpecifyAPSize.Location = new System.Drawing.Point(18, 214);
			this.lblSpecifyAPSize.Name = "lblSpecifyAPSize";
			this.lblSpecifyAPSize.Size = new System.Drawing.Size(233, 13);
			this.lblSpecifyAPSize.TabIndex = 4;
			this.lblSpecifyAPSize.Text = "&Specify the number of Anchor Points to be kept:";
			// 
			// numericUpDownAPSize
			// 
			this.helpProvider.SetHelpString(this.numericUpDownAPSize, resources.GetString("numericUpDownAPSize.HelpString"));
			this.numericUpDownAPSize.Location = new System.Drawing.Point(283, 213);
			this.numericUpDownAPSize.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownAPSize.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownAPSize.Name = "numericUpDownAPSize";
			this.helpProvider.SetShowHelp(this.numericUpDownAPSize, true);
			this.numericUpDownAPSize.Size = new System.Drawing.Size(58, 20);
			this.numericUpDownAPSize.TabIndex = 5;
			this.toolTip.SetToolTip(this.numericUpDownAPSize, "Range: [10..1000], Default: 50");
			this.numericUpDownAPSize.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// radioButtonLoadAPLog
			// 
			this.radioButtonLoadAPLog.AutoSize = true;
			this.radioButtonLoadAPLog.BackColor = System.Drawing.Color.Transparent;
			this.radioButtonLoadAPLog.Enabled = false;
			this.radioButtonLoadAPLog.Location = new System.Drawing.Point(4, 222);
			this.radioButtonLoadAPLog.Name = "radioButtonLoadAPLog";
			this.radioButtonLoadAPLog.Size = new System.Drawing.Size(322, 17);
			this.radioButtonLoadAPLog.TabIndex = 6;
			this.radioButtonLoadAPLog.Text = "&Load a pre-computed AP Log and skip to RunLog1/2 selection";
			this.radioButtonLoadAPLog.UseVisualStyleBackColor = false;
			this.radioButtonLoadAPLog.Visible = false;
			this.radioButtonLoadAPLog.CheckedChanged += new System.EventHandler(this.radioButtonLoadAPLog_CheckedChanged);
			// 
			// radioButtonSelectRunLog
			// 
			this.radioButtonSelectRunLog.BackColor = System.Drawing.Color.Transparent;
			this.radioButtonSelectRunLog.Checked = true;
			this.radioButtonSelectRunLog.Location = new System.Drawing.Point(4, 20);
			this.radioButtonSelectRunLog.Name = "radioButtonSelectRunLog";
			this.radioButtonSelectRunLog.Size = new System.Drawing.Size(471, 34);
			this.radioButtonSelectRunLog.TabIndex = 5;
			this.radioButtonSelectRunLog.TabStop = true;
			this.radioButtonSelectRunLog.Text = "&Select RunLog(s) which contains logged information from local search(es) with different configuration(s) on the same fitness landscape:";
			this.radioButtonSelectRunLog.UseVisualStyleBackColor = false;
			this.radioButtonSelectRunLog.CheckedChanged += new System.EventHandler(this.radioButtonSelectRunLog_CheckedChanged);
			// 
			// cmdLoadAPLog
			// 
			this.cmdLoadAPLog.Enabled = false;
			this.helpProvider.SetHelpString(this.cmdLoadAPLog, "If you have build an AP Log (the AP Set + its layout + some other informations) previously, just re-use that AP Log file!");
			this.cmdLoadAPLog.Location = new System.Drawing.Point(361, 218);
			this.cmdLoadAPLog.Name = "cmdLoadAPLog";
			this.helpProvider.SetShowHelp(this.cmdLoadAPLog, true);
			this.cmdLoadAPLog.Size = new System.Drawing.Size(114, 25);
			this.cmdLoadAPLog.TabIndex = 13;
			this.cmdLoadAPLog.Text = "L&oad AP Log...";
			this.cmdLoadAPLog.UseVisualStyleBackColor = true;
			this.cmdLoadAPLog.Visible = false;
			this.cmdLoadAPLog.Click += new System.EventHandler(this.cmdLoadAPLog_Click);
			// 
			// lstRunLogs
			// 
			this.lstRunLogs.FormattingEnabled = true;
			this.lstRunLogs.Location = new System.Drawing.Point(22, 60);
			this.lstRunLogs.Name = "lstRunLogs";
			this.lstRunLogs.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstRunLogs.Size = new System.Drawing.Size(320, 147);
			this.lstRunLogs.Sorted = true;
			this.lstRunLogs.TabIndex = 1;
			this.lstRunLogs.SelectedIndexChanged += new System.EventHandler(this.lstRunLogs_SelectedIndexChanged);
			// 
			// cmdRemove
			// 
			this.cmdRemove.Enabled = false;
			this.helpProvider.SetHelpString(this.cmdRemove, "Remove a RunLog from the list");
			this.cmdRemove.Location = new System.Drawing.Point(361, 91);
			this.cmdRemove.Name = "cmdRemove";
			this.helpProvider.SetShowHelp(this.cmdRemove, true);
			this.cmdRemove.Size = new System.Drawing.Size(114, 25);
			this.cmdRemove.TabIndex = 3;
			this.cmdRemove.Text = "&Remove";
			this.cmdRemove.UseVisualStyleBackColor = true;
			this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
			// 
			// cmdBrowseAndAdd
			// 
			this.helpProvider.SetHelpString(this.cmdBrowseAndAdd, "Browse your computer and add new RunLog files (multiple selection is allowed)");
			this.cmdBrowseAndAdd.Location = new System.Drawing.Point(361, 60);
			this.cmdBrowseAndAdd.Name = "cmdBrowseAndAdd";
			this.helpProvider.SetShowHelp(this.cmdBrowseAndAdd, true);
			this.cmdBrowseAndAdd.Size = new System.Drawing.Size(114, 25);
			this.cmdBrowseAndAdd.TabIndex = 2;
			this.cmdBrowseAndAdd.Text = "Browse && &Add...";
			this.cmdBrowseAndAdd.UseVisualStyleBackColor = true;
			this.cmdBrowseAndAdd.Click += new System.EventHandler(this.cmdBrowseAndAdd_Click);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.label13);
			this.tabPage7.Controls.Add(this.numericUpDownDistanceMultiplier);
			this.tabPage7.Controls.Add(this.label12);
			this.tabPage7.Controls.Add(this.cboDistanceFunction);
			this.tabPage7.Location = new System.Drawing.Point(4, 4);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(477, 265);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "2";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 49);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(96, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "Distance &Multiplier:";
			// 
			// numericUpDownDistanceMultiplier
			// 
			this.helpProvider.SetHelpString(this.numericUpDownDistanceMultiplier, resources.GetString("numericUpDownDistanceMultiplier.HelpString"));
			this.numericUpDownDistanceMultiplier.Location = new System.Drawing.Point(110, 47);
			this.numericUpDownDistanceMultiplier.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownDistanceMultiplier.Name = "numericUpDownDistanceMultiplier";
			this.helpProvider.SetShowHelp(this.numericUpDownDistanceMultiplier, true);
			this.numericUpDownDistanceMultiplier.Size = new System.Drawing.Size(58, 20);
			this.numericUpDownDistanceMultiplier.TabIndex = 3;
			this.toolTip.SetToolTip(this.numericUpDownDistanceMultiplier, "Range: [1..100], Default: 10");
			this.numericUpDownDistanceMultiplier.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 23);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(96, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "&Distance Function:";
			// 
			// cboDistanceFunction
			// 
			this.cboDistanceFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDistanceFunction.FormattingEnabled = true;
			this.helpProvider.SetHelpString(this.cboDistanceFunction, resources.GetString("cboDistanceFunction.HelpString"));
			this.cboDistanceFunction.Items.AddRange(new object[] {
				"Bond/Permutation/Edge (e.g. TSP)",
				"Hamming/Exact (e.g. QAP,MKP)",
				"Deviation (N/A)"});
			this.cboDistanceFunction.Location = new System.Drawing.Point(110, 20);
			this.cboDistanceFunction.Name = "cboDistanceFunction";
			this.helpProvider.SetShowHelp(this.cboDistanceFunction, true);
			this.cboDistanceFunction.Size = new System.Drawing.Size(244, 21);
			this.cboDistanceFunction.TabIndex = 1;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lblAPInfo6);
			this.tabPage2.Controls.Add(this.lblAPInfo5);
			this.tabPage2.Controls.Add(this.lblAPInfo4);
			this.tabPage2.Controls.Add(this.lblAPInfo3);
			this.tabPage2.Controls.Add(this.lblAPInfo2);
			this.tabPage2.Controls.Add(this.lblAPInfo1);
			this.tabPage2.Controls.Add(this.lstAPRaw);
			this.tabPage2.Controls.Add(this.picAPSelection);
			this.tabPage2.Controls.Add(this.label14);
			this.helpProvider.SetHelpString(this.tabPage2, "");
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.helpProvider.SetShowHelp(this.tabPage2, false);
			this.tabPage2.Size = new System.Drawing.Size(477, 265);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "3";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lblAPInfo6
			// 
			this.lblAPInfo6.AutoSize = true;
			this.helpProvider.SetHelpString(this.lblAPInfo6, "Our own diversity measurement of AP: sum of pairwise distance between AP_Solution points...");
			this.lblAPInfo6.Location = new System.Drawing.Point(303, 105);
			this.lblAPInfo6.Name = "lblAPInfo6";
			this.helpProvider.SetShowHelp(this.lblAPInfo6, true);
			this.lblAPInfo6.Size = new System.Drawing.Size(79, 13);
			this.lblAPInfo6.TabIndex = 24;
			this.lblAPInfo6.Text = "Diversity of AP:";
			// 
			// lblAPInfo5
			// 
			this.lblAPInfo5.AutoSize = true;
			this.helpProvider.SetHelpString(this.lblAPInfo5, "The number of such distinct best found solution.");
			this.lblAPInfo5.Location = new System.Drawing.Point(303, 88);
			this.lblAPInfo5.Name = "lblAPInfo5";
			this.helpProvider.SetShowHelp(this.lblAPInfo5, true);
			this.lblAPInfo5.Size = new System.Drawing.Size(135, 13);
			this.lblAPInfo5.TabIndex = 23;
			this.lblAPInfo5.Text = "Num of distinct BF solution:";
			// 
			// lblAPInfo4
			// 
			this.lblAPInfo4.AutoSize = true;
			this.helpProvider.SetHelpString(this.lblAPInfo4, "The objective value of the best point throughout all the RunLogs");
			this.lblAPInfo4.Location = new System.Drawing.Point(303, 71);
			this.lblAPInfo4.Name = "lblAPInfo4";
			this.helpProvider.SetShowHelp(this.lblAPInfo4, true);
			this.lblAPInfo4.Size = new System.Drawing.Size(82, 13);
			this.lblAPInfo4.TabIndex = 22;
			this.lblAPInfo4.Text = "Best Found OV:";
			// 
			// lblAPInfo3
			// 
			this.lblAPInfo3.AutoSize = true;
			this.helpProvider.SetHelpString(this.lblAPInfo3, "The total number of anchor points collected");
			this.lblAPInfo3.Location = new System.Drawing.Point(303, 54);
			this.lblAPInfo3.Name = "lblAPInfo3";
			this.helpProvider.SetShowHelp(this.lblAPInfo3, true);
			this.lblAPInfo3.Size = new System.Drawing.Size(47, 13);
			this.lblAPInfo3.TabIndex = 21;
			this.lblAPInfo3.Text = "AP Size:";
			// 
			// lblAPInfo2
			// 
			this.lblAPInfo2.AutoSize = true;
			this.helpProvider.SetHelpString(this.lblAPInfo2, "The total number of possibly local optima (via elimination of simple increasing/decreasing steps) points inside all the RunLogs");
			this.lblAPInfo2.Location = new System.Drawing.Point(303, 37);
			this.lblAPInfo2.Name = "lblAPInfo2";
			this.helpProvider.SetShowHelp(this.lblAPInfo2, true);
			this.lblAPInfo2.Size = new System.Drawing.Size(116, 13);
			this.lblAPInfo2.TabIndex = 20;
			this.lblAPInfo2.Text = "Probably Local Optima:";
			// 
			// lblAPInfo1
			// 
			this.lblAPInfo1.AutoSize = true;
			this.helpProvider.SetHelpString(this.lblAPInfo1, "The total number of points inside all the RunLogs");
			this.lblAPInfo1.Location = new System.Drawing.Point(303, 20);
			this.lblAPInfo1.Name = "lblAPInfo1";
			this.helpProvider.SetShowHelp(this.lblAPInfo1, true);
			this.lblAPInfo1.Size = new System.Drawing.Size(69, 13);
			this.lblAPInfo1.TabIndex = 17;
			this.lblAPInfo1.Text = "Total Entries:";
			// 
			// lstAPRaw
			// 
			this.lstAPRaw.FormattingEnabled = true;
			this.lstAPRaw.Location = new System.Drawing.Point(306, 137);
			this.lstAPRaw.Name = "lstAPRaw";
			this.lstAPRaw.Size = new System.Drawing.Size(132, 43);
			this.lstAPRaw.Sorted = true;
			this.lstAPRaw.TabIndex = 19;
			this.lstAPRaw.Visible = false;
			// 
			// picAPSelection
			// 
			this.picAPSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picAPSelection.Location = new System.Drawing.Point(11, 20);
			this.picAPSelection.Name = "picAPSelection";
			this.picAPSelection.Size = new System.Drawing.Size(282, 227);
			this.picAPSelection.TabIndex = 18;
			this.picAPSelection.TabStop = false;
			this.picAPSelection.Paint += new System.Windows.Forms.PaintEventHandler(this.picAPSelection_Paint);
			// 
			// label14
			// 
			this.helpProvider.SetHelpString(this.label14, "Our own diversity measurement of AP: sum of pairwise distance between AP_Solution points...");
			this.label14.Location = new System.Drawing.Point(303, 192);
			this.label14.Name = "label14";
			this.helpProvider.SetShowHelp(this.label14, true);
			this.label14.Size = new System.Drawing.Size(146, 55);
			this.label14.TabIndex = 25;
			this.label14.Text = "PS: Diversity is more preferred than collection of good solutions with similar characteristics...";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.cboLayoutAlgorithm);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.numericUpDown2);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.numericUpDown1);
			this.tabPage3.Controls.Add(this.chkClamp);
			this.tabPage3.Controls.Add(this.label1);
			this.tabPage3.Controls.Add(this.label17);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Controls.Add(this.numericUpDownMaxIterationPostOptimization);
			this.tabPage3.Controls.Add(this.numericUpDownMaxIterationAPLayout);
			this.tabPage3.Location = new System.Drawing.Point(4, 4);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(477, 265);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "4";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Enabled = false;
			this.label3.Location = new System.Drawing.Point(10, 153);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 13);
			this.label3.TabIndex = 67;
			this.label3.Text = "Layout &Algorithm:";
			this.label3.Visible = false;
			// 
			// cboLayoutAlgorithm
			// 
			this.cboLayoutAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLayoutAlgorithm.Enabled = false;
			this.cboLayoutAlgorithm.FormattingEnabled = true;
			this.helpProvider.SetHelpString(this.cboLayoutAlgorithm, "N/A");
			this.cboLayoutAlgorithm.Items.AddRange(new object[] {
				"Greedy",
				"NEATO (N/A)"});
			this.cboLayoutAlgorithm.Location = new System.Drawing.Point(172, 150);
			this.cboLayoutAlgorithm.Name = "cboLayoutAlgorithm";
			this.helpProvider.SetShowHelp(this.cboLayoutAlgorithm, true);
			this.cboLayoutAlgorithm.Size = new System.Drawing.Size(244, 21);
			this.cboLayoutAlgorithm.TabIndex = 66;
			this.cboLayoutAlgorithm.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Enabled = false;
			this.label9.Location = new System.Drawing.Point(8, 104);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(141, 13);
			this.label9.TabIndex = 61;
			this.label9.Text = "Cluster: K-Nearest Neighbor:";
			this.label9.Visible = false;
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Enabled = false;
			this.helpProvider.SetHelpString(this.numericUpDown2, "N/A");
			this.numericUpDown2.Location = new System.Drawing.Point(172, 102);
			this.numericUpDown2.Name = "numericUpDown2";
			this.helpProvider.SetShowHelp(this.numericUpDown2, true);
			this.numericUpDown2.Size = new System.Drawing.Size(58, 20);
			this.numericUpDown2.TabIndex = 62;
			this.toolTip.SetToolTip(this.numericUpDown2, "Range: [1..100], Default: 3");
			this.numericUpDown2.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.numericUpDown2.Visible = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Enabled = false;
			this.label8.Location = new System.Drawing.Point(8, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(123, 13);
			this.label8.TabIndex = 59;
			this.label8.Text = "Stress Factor Tolerance:";
			this.label8.Visible = false;
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Enabled = false;
			this.helpProvider.SetHelpString(this.numericUpDown1, "N/A");
			this.numericUpDown1.Location = new System.Drawing.Point(172, 76);
			this.numericUpDown1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDown1.Name = "numericUpDown1";
			this.helpProvider.SetShowHelp(this.numericUpDown1, true);
			this.numericUpDown1.Size = new System.Drawing.Size(58, 20);
			this.numericUpDown1.TabIndex = 60;
			this.toolTip.SetToolTip(this.numericUpDown1, "Range: [1..100000], Default: 1000");
			this.numericUpDown1.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDown1.Visible = false;
			// 
			// chkClamp
			// 
			this.chkClamp.AutoSize = true;
			this.chkClamp.Enabled = false;
			this.helpProvider.SetHelpString(this.chkClamp, "N/A");
			this.chkClamp.Location = new System.Drawing.Point(11, 128);
			this.chkClamp.Name = "chkClamp";
			this.helpProvider.SetShowHelp(this.chkClamp, true);
			this.chkClamp.Size = new System.Drawing.Size(119, 17);
			this.chkClamp.TabIndex = 58;
			this.chkClamp.Text = "&Clamp Edge Length";
			this.chkClamp.UseVisualStyleBackColor = true;
			this.chkClamp.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 192);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(480, 58);
			this.label1.TabIndex = 57;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(8, 52);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(152, 13);
			this.label17.TabIndex = 2;
			this.label17.Text = "Iterations for &Post-Optimization:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Iterations for &Initial AP Layout:";
			// 
			// numericUpDownMaxIterationPostOptimization
			// 
			this.numericUpDownMaxIterationPostOptimization.Location = new System.Drawing.Point(172, 50);
			this.numericUpDownMaxIterationPostOptimization.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownMaxIterationPostOptimization.Name = "numericUpDownMaxIterationPostOptimization";
			this.numericUpDownMaxIterationPostOptimization.Size = new System.Drawing.Size(58, 20);
			this.numericUpDownMaxIterationPostOptimization.TabIndex = 3;
			this.numericUpDownMaxIterationPostOptimization.Value = new decimal(new int[] { 25, 0, 0, 0 });
			// 
			// numericUpDownMaxIterationAPLayout
			// 
			this.helpProvider.SetHelpString(this.numericUpDownMaxIterationAPLayout, "With longer iterations/conversion time, we expect slightly better AP layout.");
			this.numericUpDownMaxIterationAPLayout.Location = new System.Drawing.Point(172, 24);
			this.numericUpDownMaxIterationAPLayout.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownMaxIterationAPLayout.Name = "numericUpDownMaxIterationAPLayout";
			this.helpProvider.SetShowHelp(this.numericUpDownMaxIterationAPLayout, true);
			this.numericUpDownMaxIterationAPLayout.Size = new System.Drawing.Size(58, 20);
			this.numericUpDownMaxIterationAPLayout.TabIndex = 1;
			this.toolTip.SetToolTip(this.numericUpDownMaxIterationAPLayout, "Range: [1..100000], Default: 500");
			this.numericUpDownMaxIterationAPLayout.Value = new decimal(new int[] { 500, 0, 0, 0 });
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.label19);
			this.tabPage4.Controls.Add(this.label18);
			this.tabPage4.Controls.Add(this.lblAPLayout2);
			this.tabPage4.Controls.Add(this.lblAPLayout1);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.picFitnessLandscape);
			this.tabPage4.Location = new System.Drawing.Point(4, 4);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(477, 265);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "5";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(299, 71);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(171, 13);
			this.label19.TabIndex = 12;
			this.label19.Text = "Yellow: [2..3%] off from Best Found";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(299, 54);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(169, 13);
			this.label18.TabIndex = 12;
			this.label18.Text = "Green: [1..2%] off from Best Found";
			// 
			// lblAPLayout2
			// 
			this.lblAPLayout2.AutoSize = true;
			this.lblAPLayout2.Location = new System.Drawing.Point(299, 37);
			this.lblAPLayout2.Name = "lblAPLayout2";
			this.lblAPLayout2.Size = new System.Drawing.Size(152, 13);
			this.lblAPLayout2.TabIndex = 12;
			this.lblAPLayout2.Text = "Blue: < 1% off from Best Found";
			// 
			// lblAPLayout1
			// 
			this.lblAPLayout1.AutoSize = true;
			this.lblAPLayout1.Location = new System.Drawing.Point(299, 20);
			this.lblAPLayout1.Name = "lblAPLayout1";
			this.lblAPLayout1.Size = new System.Drawing.Size(79, 13);
			this.lblAPLayout1.TabIndex = 12;
			this.lblAPLayout1.Text = "Stress Value: X";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(299, 164);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(173, 81);
			this.label11.TabIndex = 10;
			this.label11.Text = "If you are not satisfied with the current layout, you can press `back' button, change AP Selection or AP Layout options, and press `next' button again to return here.";
			// 
			// picFitnessLandscape
			// 
			this.picFitnessLandscape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picFitnessLandscape.Location = new System.Drawing.Point(11, 20);
			this.picFitnessLandscape.Name = "picFitnessLandscape";
			this.picFitnessLandscape.Size = new System.Drawing.Size(282, 227);
			this.picFitnessLandscape.TabIndex = 11;
			this.picFitnessLandscape.TabStop = false;
			this.picFitnessLandscape.Paint += new System.Windows.Forms.PaintEventHandler(this.picFitnessLandscape_Paint);
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.lstViewRunLogs);
			this.tabPage8.Controls.Add(this.cmdSaveAPLog);
			this.tabPage8.Controls.Add(this.label6);
			this.tabPage8.Controls.Add(this.label7);
			this.tabPage8.Controls.Add(this.label16);
			this.tabPage8.Controls.Add(this.cmdRemoveRunLog2);
			this.tabPage8.Controls.Add(this.cmdRemoveRunLog1);
			this.tabPage8.Controls.Add(this.lblRunLog2);
			this.tabPage8.Controls.Add(this.lblRunLog1);
			this.tabPage8.Controls.Add(this.cmdSetAsRunLog2);
			this.tabPage8.Controls.Add(this.cmdSetAsRunLog1);
			this.tabPage8.Location = new System.Drawing.Point(4, 4);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(458, 265);
			this.tabPage8.TabIndex = 7;
			this.tabPage8.Text = "6";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// lstViewRunLogs
			// 
			this.lstViewRunLogs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4});
			this.lstViewRunLogs.FullRowSelect = true;
			this.lstViewRunLogs.GridLines = true;
			this.lstViewRunLogs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstViewRunLogs.HideSelection = false;
			this.lstViewRunLogs.Location = new System.Drawing.Point(9, 20);
			this.lstViewRunLogs.MultiSelect = false;
			this.lstViewRunLogs.Name = "lstViewRunLogs";
			this.lstViewRunLogs.Size = new System.Drawing.Size(472, 166);
			this.lstViewRunLogs.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lstViewRunLogs.TabIndex = 0;
			this.lstViewRunLogs.UseCompatibleStateImageBehavior = false;
			this.lstViewRunLogs.View = System.Windows.Forms.View.Details;
			this.lstViewRunLogs.SelectedIndexChanged += new System.EventHandler(this.lstViewRunLogs_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "RunLog";
			this.columnHeader1.Width = 130;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Run Description";
			this.columnHeader2.Width = 190;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Best OV";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Entries";
			// 
			// cmdSaveAPLog
			// 
			this.cmdSaveAPLog.Enabled = false;
			this.helpProvider.SetHelpString(this.cmdSaveAPLog, "Save the selected anchor points, its coordinates, and some other information to be re-used by this Wizard in the future (note: AP Log is not the same as Viz visual data file)!");
			this.cmdSaveAPLog.Location = new System.Drawing.Point(362, 20);
			this.cmdSaveAPLog.Name = "cmdSaveAPLog";
			this.helpProvider.SetShowHelp(this.cmdSaveAPLog, true);
			this.cmdSaveAPLog.Size = new System.Drawing.Size(114, 25);
			this.cmdSaveAPLog.TabIndex = 58;
			this.cmdSaveAPLog.Text = "Save &AP Log";
			this.cmdSaveAPLog.UseVisualStyleBackColor = true;
			this.cmdSaveAPLog.Visible = false;
			this.cmdSaveAPLog.Click += new System.EventHandler(this.cmdSaveAPLog_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Red;
			this.label6.Location = new System.Drawing.Point(8, 216);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(54, 13);
			this.label6.TabIndex = 57;
			this.label6.Text = "RunLog1:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(7, 236);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 13);
			this.label7.TabIndex = 56;
			this.label7.Text = "RunLog2:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 193);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(331, 13);
			this.label16.TabIndex = 16;
			this.label16.Text = "Select one/two RunLog from the list above and set it as RunLog1/2:";
			// 
			// cmdRemoveRunLog2
			// 
			this.cmdRemoveRunLog2.Enabled = false;
			this.cmdRemoveRunLog2.ForeColor = System.Drawing.Color.Blue;
			this.helpProvider.SetHelpString(this.cmdRemoveRunLog2, "Remove RunLog2... You may re-select another RunLog or leave this field empty to turn off visual comparison mode.");
			this.cmdRemoveRunLog2.Location = new System.Drawing.Point(423, 233);
			this.cmdRemoveRunLog2.Name = "cmdRemoveRunLog2";
			this.helpProvider.SetShowHelp(this.cmdRemoveRunLog2, true);
			this.cmdRemoveRunLog2.Size = new System.Drawing.Size(58, 23);
			this.cmdRemoveRunLog2.TabIndex = 4;
			this.cmdRemoveRunLog2.Text = "Re&move";
			this.cmdRemoveRunLog2.UseVisualStyleBackColor = true;
			this.cmdRemoveRunLog2.Click += new System.EventHandler(this.cmdRemoveRunLog2_Click);
			// 
			// cmdRemoveRunLog1
			// 
			this.cmdRemoveRunLog1.Enabled = false;
			this.cmdRemoveRunLog1.ForeColor = System.Drawing.Color.Red;
			this.helpProvider.SetHelpString(this.cmdRemoveRunLog1, "Remove RunLog1... You will need to re-select another RunLog!");
			this.cmdRemoveRunLog1.Location = new System.Drawing.Point(423, 209);
			this.cmdRemoveRunLog1.Name = "cmdRemoveRunLog1";
			this.helpProvider.SetShowHelp(this.cmdRemoveRunLog1, true);
			this.cmdRemoveRunLog1.Size = new System.Drawing.Size(58, 23);
			this.cmdRemoveRunLog1.TabIndex = 2;
			this.cmdRemoveRunLog1.Text = "R&emove";
			this.cmdRemoveRunLog1.UseVisualStyleBackColor = true;
			this.cmdRemoveRunLog1.Click += new System.EventHandler(this.cmdRemoveRunLog1_Click);
			// 
			// lblRunLog2
			// 
			this.lblRunLog2.AutoSize = true;
			this.lblRunLog2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.lblRunLog2.ForeColor = System.Drawing.Color.Blue;
			this.lblRunLog2.Location = new System.Drawing.Point(66, 236);
			this.lblRunLog2.Name = "lblRunLog2";
			this.lblRunLog2.Size = new System.Drawing.Size(280, 13);
			this.lblRunLog2.TabIndex = 22;
			this.lblRunLog2.Text = "Leave this empty to turn off visual comparison...";
			// 
			// lblRunLog1
			// 
			this.lblRunLog1.AutoSize = true;
			this.lblRunLog1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.lblRunLog1.ForeColor = System.Drawing.Color.Red;
			this.lblRunLog1.Location = new System.Drawing.Point(66, 216);
			this.lblRunLog1.Name = "lblRunLog1";
			this.lblRunLog1.Size = new System.Drawing.Size(130, 13);
			this.lblRunLog1.TabIndex = 18;
			this.lblRunLog1.Text = "This entry is required!";
			// 
			// cmdSetAsRunLog2
			// 
			this.cmdSetAsRunLog2.Enabled = false;
			this.cmdSetAsRunLog2.ForeColor = System.Drawing.Color.Blue;
			this.helpProvider.SetHelpString(this.cmdSetAsRunLog2, "Set a RunLog from the list above to be RunLog2 for visual analysis");
			this.cmdSetAsRunLog2.Location = new System.Drawing.Point(363, 233);
			this.cmdSetAsRunLog2.Name = "cmdSetAsRunLog2";
			this.helpProvider.SetShowHelp(this.cmdSetAsRunLog2, true);
			this.cmdSetAsRunLog2.Size = new System.Drawing.Size(58, 23);
			this.cmdSetAsRunLog2.TabIndex = 3;
			this.cmdSetAsRunLog2.Text = "Se&t";
			this.cmdSetAsRunLog2.UseVisualStyleBackColor = true;
			this.cmdSetAsRunLog2.Click += new System.EventHandler(this.cmdSetAsRunLog2_Click);
			// 
			// cmdSetAsRunLog1
			// 
			this.cmdSetAsRunLog1.Enabled = false;
			this.cmdSetAsRunLog1.ForeColor = System.Drawing.Color.Red;
			this.helpProvider.SetHelpString(this.cmdSetAsRunLog1, "Set a RunLog from the list above to be RunLog1 for visual analysis");
			this.cmdSetAsRunLog1.Location = new System.Drawing.Point(363, 209);
			this.cmdSetAsRunLog1.Name = "cmdSetAsRunLog1";
			this.helpProvider.SetShowHelp(this.cmdSetAsRunLog1, true);
			this.cmdSetAsRunLog1.Size = new System.Drawing.Size(58, 23);
			this.cmdSetAsRunLog1.TabIndex = 1;
			this.cmdSetAsRunLog1.Text = "&Set";
			this.cmdSetAsRunLog1.UseVisualStyleBackColor = true;
			this.cmdSetAsRunLog1.Click += new System.EventHandler(this.cmdSetAsRunLog1_Click);
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.label10);
			this.tabPage10.Controls.Add(this.label24);
			this.tabPage10.Controls.Add(this.numericUpDownMaxIterationTrajectoryLayout);
			this.tabPage10.Location = new System.Drawing.Point(4, 4);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new System.Drawing.Size(458, 265);
			this.tabPage10.TabIndex = 9;
			this.tabPage10.Text = "7";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 216);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(480, 34);
			this.label10.TabIndex = 59;
			this.label10.Text = "Note: these settings should not be adjusted unless you know their purpose. We have tested that the default values are quite robust to give good layout for our Search Trajectory visualization... ";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(8, 20);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(153, 13);
			this.label24.TabIndex = 0;
			this.label24.Text = "Iterations for &Trajectory Layout:";
			// 
			// numericUpDownMaxIterationTrajectoryLayout
			// 
			this.helpProvider.SetHelpString(this.numericUpDownMaxIterationTrajectoryLayout, "With longer iterations/conversion time, we expect slightly better trajectory layout.");
			this.numericUpDownMaxIterationTrajectoryLayout.Location = new System.Drawing.Point(171, 18);
			this.numericUpDownMaxIterationTrajectoryLayout.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownMaxIterationTrajectoryLayout.Name = "numericUpDownMaxIterationTrajectoryLayout";
			this.helpProvider.SetShowHelp(this.numericUpDownMaxIterationTrajectoryLayout, true);
			this.numericUpDownMaxIterationTrajectoryLayout.Size = new System.Drawing.Size(58, 20);
			this.numericUpDownMaxIterationTrajectoryLayout.TabIndex = 1;
			this.toolTip.SetToolTip(this.numericUpDownMaxIterationTrajectoryLayout, "Range: [1..100000], Default: 200");
			this.numericUpDownMaxIterationTrajectoryLayout.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.cmdBrowsePS);
			this.tabPage9.Controls.Add(this.label23);
			this.tabPage9.Controls.Add(this.lblPS);
			this.tabPage9.Controls.Add(this.label20);
			this.tabPage9.Location = new System.Drawing.Point(4, 4);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(458, 265);
			this.tabPage9.TabIndex = 8;
			this.tabPage9.Text = "8";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// cmdBrowsePS
			// 
			this.cmdBrowsePS.Location = new System.Drawing.Point(19, 136);
			this.cmdBrowsePS.Name = "cmdBrowsePS";
			this.cmdBrowsePS.Size = new System.Drawing.Size(190, 31);
			this.cmdBrowsePS.TabIndex = 6;
			this.cmdBrowsePS.Text = "&Browse the test instance file...";
			this.cmdBrowsePS.UseVisualStyleBackColor = true;
			this.cmdBrowsePS.Click += new System.EventHandler(this.cmdBrowsePS_Click);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(16, 23);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(392, 91);
			this.label23.TabIndex = 5;
			this.label23.Text = resources.GetString("label23.Text");
			// 
			// lblPS
			// 
			this.lblPS.AutoSize = true;
			this.lblPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPS.ForeColor = System.Drawing.Color.Teal;
			this.lblPS.Location = new System.Drawing.Point(16, 206);
			this.lblPS.Name = "lblPS";
			this.lblPS.Size = new System.Drawing.Size(299, 13);
			this.lblPS.TabIndex = 5;
			this.lblPS.Text = "Leave this field empty to turn off Problem Specific visualization";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(16, 189);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(287, 13);
			this.label20.TabIndex = 5;
			this.label20.Text = "Selected test instance that contains &Problem Specific Data:";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.lstBoxToDo);
			this.tabPage5.Controls.Add(this.progressBar);
			this.tabPage5.Location = new System.Drawing.Point(4, 4);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(458, 265);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "wait";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// lstBoxToDo
			// 
			this.lstBoxToDo.FormattingEnabled = true;
			this.lstBoxToDo.Location = new System.Drawing.Point(7, 20);
			this.lstBoxToDo.Name = "lstBoxToDo";
			this.lstBoxToDo.Size = new System.Drawing.Size(477, 184);
			this.lstBoxToDo.TabIndex = 49;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(7, 224);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(477, 23);
			this.progressBar.TabIndex = 45;
			// 
			// cmdBack
			// 
			this.cmdBack.BackColor = System.Drawing.Color.Transparent;
			this.cmdBack.Enabled = false;
			this.helpProvider.SetHelpString(this.cmdBack, "Return to previous page, this may be important for re-do ing the step");
			this.cmdBack.Location = new System.Drawing.Point(271, 354);
			this.cmdBack.Name = "cmdBack";
			this.helpProvider.SetShowHelp(this.cmdBack, true);
			this.cmdBack.Size = new System.Drawing.Size(69, 24);
			this.cmdBack.TabIndex = 0;
			this.cmdBack.Text = "< &Back";
			this.cmdBack.UseVisualStyleBackColor = false;
			this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
			// 
			// cmdNext
			// 
			this.cmdNext.BackColor = System.Drawing.Color.Transparent;
			this.helpProvider.SetHelpString(this.cmdNext, "Advance this wizard one step ahead. Only works if the user have done the necessary step(s) in the current page.");
			this.cmdNext.Location = new System.Drawing.Point(346, 354);
			this.cmdNext.Name = "cmdNext";
			this.helpProvider.SetShowHelp(this.cmdNext, true);
			this.cmdNext.Size = new System.Drawing.Size(69, 24);
			this.cmdNext.TabIndex = 1;
			this.cmdNext.Text = "&Next >";
			this.cmdNext.UseVisualStyleBackColor = false;
			this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider.SetHelpString(this.cmdCancel, "Close this wizard without committing anything.");
			this.cmdCancel.Location = new System.Drawing.Point(431, 354);
			this.cmdCancel.Name = "cmdCancel";
			this.helpProvider.SetShowHelp(this.cmdCancel, true);
			this.cmdCancel.Size = new System.Drawing.Size(69, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.UseVisualStyleBackColor = false;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// cmdHelp
			// 
			this.cmdHelp.BackColor = System.Drawing.Color.Transparent;
			this.helpProvider.SetHelpString(this.cmdHelp, "Return to previous page, this may be important for re-do ing the step");
			this.cmdHelp.Location = new System.Drawing.Point(186, 354);
			this.cmdHelp.Name = "cmdHelp";
			this.helpProvider.SetShowHelp(this.cmdHelp, true);
			this.cmdHelp.Size = new System.Drawing.Size(69, 24);
			this.cmdHelp.TabIndex = 3;
			this.cmdHelp.Text = "&Help";
			this.cmdHelp.UseVisualStyleBackColor = false;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// panelTop
			// 
			this.panelTop.BackgroundImage = Properties.Resources.wizard_upper;
			this.panelTop.Controls.Add(this.lblStageExplanation2);
			this.panelTop.Controls.Add(this.lblStageExplanation1);
			this.panelTop.Controls.Add(this.lblStage);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(504, 65);
			this.panelTop.TabIndex = 46;
			// 
			// lblStageExplanation2
			// 
			this.lblStageExplanation2.AutoSize = true;
			this.lblStageExplanation2.BackColor = System.Drawing.Color.Transparent;
			this.lblStageExplanation2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblStageExplanation2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblStageExplanation2.Location = new System.Drawing.Point(4, 44);
			this.lblStageExplanation2.Name = "lblStageExplanation2";
			this.lblStageExplanation2.Size = new System.Drawing.Size(113, 16);
			this.lblStageExplanation2.TabIndex = 49;
			this.lblStageExplanation2.Text = "The second line...";
			// 
			// lblStageExplanation1
			// 
			this.lblStageExplanation1.AutoSize = true;
			this.lblStageExplanation1.BackColor = System.Drawing.Color.Transparent;
			this.lblStageExplanation1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblStageExplanation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblStageExplanation1.Location = new System.Drawing.Point(4, 28);
			this.lblStageExplanation1.Name = "lblStageExplanation1";
			this.lblStageExplanation1.Size = new System.Drawing.Size(243, 16);
			this.lblStageExplanation1.TabIndex = 47;
			this.lblStageExplanation1.Text = "This wizard will guide you step by step...";
			// 
			// lblStage
			// 
			this.lblStage.AutoSize = true;
			this.lblStage.BackColor = System.Drawing.Color.Transparent;
			this.lblStage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblStage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblStage.Location = new System.Drawing.Point(3, 4);
			this.lblStage.Name = "lblStage";
			this.lblStage.Size = new System.Drawing.Size(98, 24);
			this.lblStage.TabIndex = 46;
			this.lblStage.Text = "Welcome";
			// 
			// pictureBoxBottom
			// 
			this.pictureBoxBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBoxBottom.Image = Properties.Resources.wizard_lower_part;
			this.pictureBoxBottom.Location = new System.Drawing.Point(0, 335);
			this.pictureBoxBottom.Name = "pictureBoxBottom";
			this.pictureBoxBottom.Size = new System.Drawing.Size(504, 60);
			this.pictureBoxBottom.TabIndex = 44;
			this.pictureBoxBottom.TabStop = false;
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.cmdSaveChoice2);
			this.tabPage11.Controls.Add(this.cmdSaveChoice1);
			this.tabPage11.Location = new System.Drawing.Point(4, 4);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Size = new System.Drawing.Size(458, 265);
			this.tabPage11.TabIndex = 10;
			this.tabPage11.Text = "tabPage11";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// cmdSaveChoice2
			// 
			this.cmdSaveChoice2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSaveChoice2.Location = new System.Drawing.Point(50, 147);
			this.cmdSaveChoice2.Name = "cmdSaveChoice2";
			this.cmdSaveChoice2.Size = new System.Drawing.Size(384, 71);
			this.cmdSaveChoice2.TabIndex = 6;
			this.cmdSaveChoice2.Text = "Choice &2:\r\n1. Save visualization data into Viz Visual Data file\r\n2. Go back to RunLog1/2 Selection to layout other search trajector(ies)";
			this.cmdSaveChoice2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSaveChoice2.UseVisualStyleBackColor = true;
			this.cmdSaveChoice2.Click += new System.EventHandler(this.cmdSaveChoice2_Click);
			// 
			// cmdSaveChoice1
			// 
			this.helpProvider.SetHelpString(this.cmdSaveChoice1, "The last step... specify a file name and we are done...");
			this.cmdSaveChoice1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSaveChoice1.Location = new System.Drawing.Point(50, 57);
			this.cmdSaveChoice1.Name = "cmdSaveChoice1";
			this.helpProvider.SetShowHelp(this.cmdSaveChoice1, true);
			this.cmdSaveChoice1.Size = new System.Drawing.Size(384, 71);
			this.cmdSaveChoice1.TabIndex = 5;
			this.cmdSaveChoice1.Text = "Choice &1:\r\n1. Save visualization data into Viz Visual Data file\r\n2. Close this Wizard\r\n3. Immediately load the new visualization data into Viz";
			this.cmdSaveChoice1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSaveChoice1.UseVisualStyleBackColor = true;
			this.cmdSaveChoice1.Click += new System.EventHandler(this.cmdSaveChoice1_Click);
			// 
			// Window_Wizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(504, 395);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdBack);
			this.Controls.Add(this.panelTop);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdNext);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.pictureBoxBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Window_Wizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Viz: Raw-to-Visual Data Conversion Wizard";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Window_Wizard_Paint);
			this.tabControl.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAPSize)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanceMultiplier)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picAPSelection)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxIterationPostOptimization)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxIterationAPLayout)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picFitnessLandscape)).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxIterationTrajectoryLayout)).EndInit();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).EndInit();
			this.tabPage11.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Entry point for callers. It resets all per-run state, opens the wizard modally and
		/// returns the saved visualization file path, or an empty string when the wizard closes
		/// without saving.
		/// </summary>
		public string ShowWizard(DataCollection _VizData)
		{
			// A fresh collection with defaults, so nothing from an earlier run carries over into
			// this one.
			NewData = new DataCollection();
			NewData.LoadDefaults();
			VizData = _VizData;
			// Must follow the NewData creation, because the layout engine keeps the collection it
			// is given.
			LayoutAlgorithm = new Layout2D_Greedy(this.NewData);
			FromCode = false;
			// Picking index 0 in both combo boxes makes sure distance() and the layout checks
			// never see -1.
			cboDistanceFunction.SelectedIndex = 0;
			cboLayoutAlgorithm.SelectedIndex = 0;
			IsCancelled = false;
			Resulting_Viz_File = "";
			// -1 marks both RunLog slots as empty.
			SelectedRun1 = SelectedRun2 = -1;
			this.CurrentStage = 0;
			// Check if we have to skip welcome screen
			if (Properties.Settings.Default.Wizard_SkipWelcomeScreen)
			{
				// A saved setting starts the wizard at stage 1. The box is ticked so the user can
				// see the choice and untick it.
				this.CurrentStage = 1;
				chkSkipWelcomeScreen.Checked = true;
			}
			// Check for express mode
			chkExpressMode.Checked = Properties.Settings.Default.Wizard_ExpressMode;
			// Activate
			this.tabControl.Width = this.Width + 42;
			// Shows the tab that matches the starting stage.
			this.tabControl.SelectedIndex = this.CurrentStage;
			this.UpdateStatus();
			// Enter acts as Next and Esc acts as Cancel.
			AcceptButton = cmdNext;
			CancelButton = cmdCancel;
			// Cancel asks first, so its button must not close the wizard by itself.
			cmdCancel.DialogResult = DialogResult.None;
			// Blocks until the form closes, either through CloseThisWizard or through the window
			// itself.
			ShowDialog();
			return Resulting_Viz_File;
		}

		/// <summary>
		/// Sums distance over every ordered pair (i, j), so each unordered pair is counted twice
		/// and each i == j term is 0. For example, three anchor points with pairwise distances 10,
		/// 20 and 30 give 2 × 60 = 120.
		/// </summary>
		private int AP_Diversity()
		{
			int DiversityIndex = 0;
			for (int i = 0; i < NewData.AP_Size; i++)
			{
				for (int j = 0; j < NewData.AP_Size; j++)
				{
					DiversityIndex += distance(NewData.AP_Solution[i], NewData.AP_Solution[j]);
				}
			}
			return DiversityIndex;
		}

		/// <summary>
		/// Picks the metric from the combo box; Deviation and any other index fall back to Hamming.
		/// Both metrics return a count multiplied by the Distance Multiplier, so callers divide by
		/// it to get raw counts.
		/// </summary>
		public int distance(int[] ArrayA, int[] ArrayB)
		{
			switch (cboDistanceFunction.SelectedIndex)
			{
				case 0: //Bond permutation edge
					return bond_permutation_edge_distance(ArrayA, ArrayB);
				case 1: //Hamming Exact
					return hamming_exact_distance(ArrayA, ArrayB);
				case 2: //Deviation
				default: //Not implemented and not supported yet!
					return hamming_exact_distance(ArrayA, ArrayB);
			}
		}

		/// <summary>
		/// Counts the positions where the two arrays differ, over the length of ArrayA, then scales
		/// the count. For example, [0,1,2,3] against [0,2,1,3] differs in 2 places, which with a
		/// multiplier of 10 returns 20.
		/// </summary>
		public int hamming_exact_distance(int[] ArrayA, int[] ArrayB)
		{
			int dlvalue = 0;
			for (int i = 0; i < ArrayA.Length; i++)
				if (ArrayA[i] != ArrayB[i])
					dlvalue++;
			return dlvalue * (int) this.numericUpDownDistanceMultiplier.Value;
		}

		/// <summary>
		/// Treats both arrays as cyclic tours over the values 0 to n−1. Each value must be a valid
		/// index here, because the values are used as indices into Fp and Bp.
		/// </summary>
		public int bond_permutation_edge_distance(int[] ArrayA, int[] ArrayB)
		{
			int i, dlvalue = 0;
			int[] Fp = new int[ArrayA.Length], Bp = new int[ArrayA.Length];
			// Fp[c] becomes the city after c in A and Bp[c] the city before it. The step wraps
			// from the last position back to the first.
			for (i = 0; i < ArrayA.Length; i++)
			{
				Fp[ArrayA[i]] = ArrayA[(i + 1) % ArrayA.Length];
				Bp[ArrayA[(i + 1) % ArrayA.Length]] = ArrayA[i];
			}
			// Counts each edge of B, including the closing edge, that does not occur in A in
			// either direction. For example, A=[0,1,2,3] and B=[0,2,1,3] give B edges 0-2, 2-1,
			// 1-3 and 3-0; only 0-2 and 1-3 are missing from A, so the result is 2 × 10 = 20. A
			// rotated or reversed tour scores 0.
			for (i = 0; i < ArrayB.Length; i++)
				if ((Fp[ArrayB[i]] != ArrayB[(i + 1) % ArrayB.Length]) && (Bp[ArrayB[i]] != ArrayB[(i + 1) % ArrayB.Length])
					&& (Fp[ArrayB[(i + 1) % ArrayB.Length]] != ArrayB[i]) && (Bp[ArrayB[(i + 1) % ArrayB.Length]] != ArrayB[i]))
					dlvalue++;
			return dlvalue * (int) this.numericUpDownDistanceMultiplier.Value;
		}

		/// <summary>
		/// Validates the page being left before Next advances. On failure it puts an error icon on
		/// the offending control and returns false, and NextStage then returns before UpdateStatus
		/// can clear that icon.
		/// </summary>
		private bool CurrentStageOkay()
		{
			string Conflict = "";
			switch (CurrentStage)
			{
				case 0:
					return true;
				case 1: // Pick some information from RunLog_1s
					if (lstRunLogs.Items.Count == 0)
					{
						this.errorProvider.SetError(this.cmdBrowseAndAdd, "You haven't specify any RunLog file!");
						return false;
					}
					this.errorProvider.SetError(this.cmdBrowseAndAdd, "");
					// Besides checking the headers, this fills NewData.Problem_Name, Instance_Size
					// and the other header fields that later stages rely on.
					Conflict = ValidateRunLogHeaders();
					if (!Conflict.Equals("ok"))
					{
						this.errorProvider.SetError(this.lstRunLogs, "One or more run log files that you've selected is/are not compatible!\nThe first conflicting RunLog found by the validator is: " + Conflict);
						return false;
					}
					this.errorProvider.SetError(this.lstRunLogs, "");
					return true;
				case 2: // Pick distance measure and corresponding parameter
					// Index 2 is the Deviation entry, which cannot be chosen as the metric here.
					if (cboDistanceFunction.SelectedIndex == 2)
					{
						this.errorProvider.SetError(this.cboDistanceFunction, "Sorry, Deviation Distance measurement is not yet implemented\nPlease choose the hamming/exact or bond/permutation/edge distance instead...");
						return false;
					}						
					this.errorProvider.SetError(this.cboDistanceFunction, "");
					return true;
				case 3: // AP Preview, nothing need to be done
					return true;
				case 4: // Pick LayoutAlgorithm Type and its parameters
					// Index 1 is the NEATO entry, which cannot be chosen as the layout here.
					if (cboLayoutAlgorithm.SelectedIndex == 1)
					{
						this.errorProvider.SetError(this.cboLayoutAlgorithm, "Sorry, NEATO layout algorithm is not yet implemented\nPlease choose the greedy layout instead...");
						return false;
					}					
					this.errorProvider.SetError(this.cboLayoutAlgorithm, "");
					return true;
				case 5: // Layout preview, nothing need to be done
					return true;
				case 6: // Pick RunLog1/2
					// RunLog1 is required; RunLog2 is optional.
					if (this.SelectedRun1 == -1)
					{
						this.errorProvider.SetError(this.cmdSetAsRunLog1, "You haven't specify a RunLog as RunLog1!");
						return false;
					}
					this.errorProvider.SetError(this.cmdSetAsRunLog1, "");
					return true;
				case 7: // Pick LayoutAlgorithm (trajectory) Type and its parameters
					return true;
				case 8: // Let the user enter problem specific data
					return true;
				case 9:
					return true;
			}
			// Any stage outside 0 to 9 is refused, so Next does nothing there.
			return false;
		}

		/// <summary>
		/// Advances one stage only if the current one validates, then runs the work for the stage
		/// just entered. In express mode the option and preview stages call NextStage again from
		/// inside, so the wizard chains forward until it reaches a stage without that call (6, 8 or
		/// 9), fails a check, or ends a preview where AP selection was cancelled.
		/// </summary>
		private void NextStage()
		{
			if (CurrentStageOkay())
				CurrentStage++;            
			else
				return ;            
			switch (CurrentStage)
			{
				case 2:
					// Picks a default metric from the problem name read from the headers: TSP uses
					// bond/edge distance, and everything else uses Hamming. This runs on every
					// entry into stage 2, so going Back and Next again resets the user's choice.
					switch(NewData.Problem_Name)
					{
						case "TSP": cboDistanceFunction.SelectedIndex = 0; break;
						case "QAP": cboDistanceFunction.SelectedIndex = 1; break;
						default: cboDistanceFunction.SelectedIndex = 1; break;
					}
					// The setting is written as soon as the check box changes, so express mode
					// takes effect on the next step without a restart.
					if (Properties.Settings.Default.Wizard_ExpressMode) NextStage();
					break;

				case 3: 
					// Loads all entries and picks the anchor points. It returns "ok" or a cancel
					// message.
					string APSelection = PickAPPoints();
					FDC = new Viz_FitnessDistanceCorrelation(NewData, picAPSelection.Width, picAPSelection.Height);
					FDC.Dock = DockStyle.Fill;
					// These display settings go into NewData before the preview is added and
					// refreshed, so the preview draws with them.
					NewData.ST_Contour_Map = new int[3]{10, 20, 30};
					NewData.R_FD = new double[2];
					NewData.FDC_DrawFD = false;
					NewData.Juxtapose[NewData._FDC] = false;
					picAPSelection.Controls.Add(FDC);
					picAPSelection.Refresh();
					// Skips the preview only when selection finished. After a cancel the user
					// stays on this page.
					if (Properties.Settings.Default.Wizard_ExpressMode && APSelection.Equals("ok")) NextStage();
					break;

				case 4:
					if (Properties.Settings.Default.Wizard_ExpressMode) NextStage();
					break;

				case 5: 
					// Its return value is not checked, so the stage-5 preview is built even after
					// a cancel.
					LayoutAP();
					// Build another visualization that will remain untouched...
					lblAPLayout1.Text = "Spring Tension: " + NewData.Digit_Grouping(NewData.AP_Spring_Tension);
					// Built over the same NewData, so it draws the anchor-point layout just
					// computed.
					ST = new Viz_SearchTrajectory(NewData, picFitnessLandscape.Width, picFitnessLandscape.Height);
					ST.Dock = DockStyle.Fill;
					NewData.Visualization_Active[1] = true;
					// Centres the view in the picture box.
					NewData.ST_Shift[0] = picFitnessLandscape.Width / 2;
					NewData.ST_Shift[1] = picFitnessLandscape.Height / 2;
					NewData.ST_Mouse_Pos[0] = NewData.ST_Mouse_Pos[1] = -100;
					NewData.ST_Zoom_Factor = 0.25;
					// Only anchor points are shown at this stage, because no trajectory has been
					// laid out yet.
					NewData.Draw_Trajectory[0] = NewData.Draw_Trajectory[1] = false;
					picFitnessLandscape.Controls.Add(ST);
					picFitnessLandscape.Refresh();
					if (Properties.Settings.Default.Wizard_ExpressMode) NextStage();
					break;

				case 6: // Select RunLog_1
					// Rebuilt on each entry into the stage. Row i draws on the arrays that
					// PickAPPoints filled in lstRunLogs order.
					lstViewRunLogs.Items.Clear();
					for (int i = 0; i < lstRunLogs.Items.Count; i++)
					{
						lstViewRunLogs.Items.Add(new ListViewItem( new string[] {lstRunLogs.Items[i].ToString(), 
						                                               RunDescription[i], 
						                                               NewData.Digit_Grouping(BestOV[i]),
						                                               NewData.Digit_Grouping(NumberOfEntries[i])}));
					}
					break;

				case 7:
					if (Properties.Settings.Default.Wizard_ExpressMode) NextStage();
					break;

				case 8:
					// Lays out RunLog1 and, when set, RunLog2. The problem-specific flag is then
					// cleared, so stage 8 starts without problem-specific data until cmdBrowsePS
					// succeeds.
					LayoutTrajectory();
					NewData.ProblemSpecific_Supported = false;
					break;

				case 9: 
					break;
			}
			UpdateStatus();
		}

		/// <summary>
		/// Moves back without validation and without undoing any data already computed. Back is
		/// disabled at stage 0, so the stage never drops below 0.
		/// </summary>
		private void PreviousStage()
		{
			CurrentStage--;
			UpdateStatus();
		}

		/// <summary>
		/// Brings the title, header texts and shown tab in line with CurrentStage. Back is disabled
		/// at stage 0 and Next at stage 9, where the save buttons finish the wizard. Old error
		/// icons are cleared.
		/// </summary>
		private void UpdateStatus()
		{
            this.Text = "Viz: Raw-to-Visual Data Conversion Wizard (Step " + CurrentStage.ToString() + " out of 9)";

            lblStage.Text = StageLabel[CurrentStage];
			lblStageExplanation1.Text = StageInformationLabel1[CurrentStage];
			lblStageExplanation2.Text = StageInformationLabel2[CurrentStage];

			tabControl.SelectedIndex = CurrentStage;
			cmdBack.Enabled = cmdNext.Enabled = true;
			if (CurrentStage == 0)
				cmdBack.Enabled = false;
			if (CurrentStage == 9)
				cmdNext.Enabled = false;
			errorProvider.Clear();
		}

		/// <summary>
		/// FromCode stays true around the stage change so tabControl_Selecting lets the tab switch
		/// go through.
		/// </summary>
		private void cmdBack_Click(object sender, System.EventArgs e)
		{
			FromCode = true;
			PreviousStage();
			FromCode = false;
		}

		/// <summary>
		/// Same FromCode guard as Back. Everything NextStage calls, including the wait screen, runs
		/// inside it.
		/// </summary>
		private void cmdNext_Click(object sender, System.EventArgs e)
		{
			FromCode = true;
			NextStage();
			FromCode = false;
		}

		/// <summary>
		/// Sets IsCancelled first, so any loop still running that polls it during
		/// Application.DoEvents stops. It then empties the run log list, detaches both preview
		/// controls and closes the dialog, which makes ShowDialog in ShowWizard return.
		/// </summary>
		private void CloseThisWizard()
		{
			IsCancelled = true;
			lstRunLogs.Items.Clear();
			this.tabControl.SelectedIndex = 0;
			picAPSelection.Controls.Remove(FDC);
			picFitnessLandscape.Controls.Remove(ST);
			this.Close();			
		}

		/// <summary>
		/// Asks for confirmation first. ShowWizard sets this button's DialogResult to None so that
		/// the click alone does not close the form.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult theResult = MessageBox.Show("Are you sure you want to quit this wizard??\nAll progress will be lost...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (theResult == DialogResult.Yes)
				CloseThisWizard();
		}

		/// <summary>
		/// Refuses every tab change that Back or Next code did not start.
		/// </summary>
		private void tabControl_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
			if (!FromCode)
				e.Cancel = true;
		}
		private void chkSkipWelcomeScreen_CheckedChanged(object sender, System.EventArgs e)
		{
			// Stores the choice in the user settings that ShowWizard reads on its next call.
			Properties.Settings.Default.Wizard_SkipWelcomeScreen = chkSkipWelcomeScreen.Checked;
		}

		private void radioButtonSelectRunLog_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enables the run log controls as a group whenever the "select run logs" option is the
			// checked one.
			lstRunLogs.Enabled = cmdBrowseAndAdd.Enabled = cmdRemove.Enabled = lblSpecifyAPSize.Enabled = numericUpDownAPSize.Enabled = radioButtonSelectRunLog.Checked;			
		}

		private void radioButtonLoadAPLog_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdLoadAPLog.Enabled = radioButtonLoadAPLog.Checked;
		}

		private void lstRunLogs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Remove is only usable while at least one row is selected.
			cmdRemove.Enabled = !(lstRunLogs.SelectedIndex == -1);
		}

		/// <summary>
		/// Lets the user add several run log files at once. Only the file names without extension
		/// go into the sorted list, and CurrentDirectory is set from the first selected file.
		/// </summary>
		private void cmdBrowseAndAdd_Click(object sender, System.EventArgs e)
		{
			this.errorProvider.SetError(this.lstRunLogs, "");
			this.openFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\Log Files";
			this.openFileDialog.Filter = "Run Log Files|*.run_log";
			this.openFileDialog.Multiselect = true;
			this.openFileDialog.Title = "Load Run Log Files (can be as many as possible as long they are compatible)";
			DialogResult dr = openFileDialog.ShowDialog();
			// Compares the name of the DialogResult value, so only Cancel aborts the add.
			if (dr.ToString().Equals("Cancel"))
				return;
			foreach (string FileName in openFileDialog.FileNames)
				lstRunLogs.Items.Add(Path.GetFileNameWithoutExtension(FileName));
			CurrentDirectory = Path.GetDirectoryName(openFileDialog.FileName);
		}

		/// <summary>
		/// Removes the selected rows starting from the highest selected index, so removing one row
		/// does not shift the indices of rows still to be removed.
		/// </summary>
		private void cmdRemove_Click(object sender, System.EventArgs e)
		{
			this.errorProvider.SetError(this.lstRunLogs, "");            
			for (int i = lstRunLogs.SelectedIndices.Count - 1; i >= 0; i--)
				lstRunLogs.Items.Remove(lstRunLogs.Items[lstRunLogs.SelectedIndices[i]]);			
			lstRunLogs.SelectedIndices.Clear();        
		}

		private void cmdLoadAPLog_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Not implemented yet, choose the normal way!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private string ValidateRunLogHeaders()
		{
			try
			{
				// Rebuilt from zero on each call. For example, two logs with 1000 and 1500 entries
				// give 2500.
				TotalEntries = 0;
				bool IsFirst = true;
				foreach (string RunName in lstRunLogs.Items)
				{
					SR = File.OpenText(CurrentDirectory + "\\" + RunName + ".run_log");
					// The first file sets the reference values in NewData, and every later file
					// must match each of them.
					if (IsFirst)
					{
						NewData.Format_Version = SR.ReadLine();					
						if (!NewData.Format_Version.Equals("2006a")) return RunName;
						NewData.Problem_Name = SR.ReadLine();
						NewData.Is_Minimizing = NewData.itob(SR);
						NewData.Instance_Name = SR.ReadLine();					
						NewData.Instance_Size = int.Parse(SR.ReadLine());
					}
					else
					{
						if (!NewData.Format_Version.Equals(SR.ReadLine())) return RunName;
						if (NewData.Problem_Name != SR.ReadLine()) return RunName;					
						if (NewData.Is_Minimizing != (int.Parse(SR.ReadLine()) == 1)) return RunName;
						if (NewData.Instance_Name != SR.ReadLine()) return RunName;
						if (NewData.Instance_Size != int.Parse(SR.ReadLine())) return RunName;
					}
					IsFirst = false;
					SR.ReadLine();
					SR.ReadLine();
					TotalEntries += int.Parse(SR.ReadLine());
					SR.Close();
				}				
				return "ok";			
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return Ex.ToString();
			}
			finally
			{
				// Also closes the reader on the early-return and exception paths, which skip the
				// Close inside the loop.
				if (SR != null) SR.Close();
			}
		}

		private void chkExpressMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Stored straight in the settings, which NextStage reads at every stage change.
			Properties.Settings.Default.Wizard_ExpressMode = chkExpressMode.Checked;
		}

		/// <summary>
		/// Marks position i as a probable local optimum from its two neighbours; the first and last
		/// positions are never marked. When minimizing, [5,3,4] and [5,3,3] are marked at the
		/// middle and so is a plateau [3,3,3], while [3,4,5] is not. When maximizing the
		/// comparisons are mirrored.
		/// </summary>
		private bool ProbablyLocalOptima(double[] Array, int Size, int i)
		{
			if (i == 0 || i == Size - 1)
				return false;
			if (NewData.Is_Minimizing)
			{
				if ((Array[i-1] > Array[i] && Array[i]<Array[i+1]) || //Obvious Local Optima
					(Array[i-1] > Array[i] && Array[i] == Array[i+1]) || //Low, Hi, Hi
					(Array[i-1] == Array[i] && Array[i] == Array[i+1])) //Hi, Hi, Hi - Plateau                           
					return true;
				else
					return false;
			}
			else
			{
				if ((Array[i-1] < Array[i] && Array[i]>Array[i+1]) || //Obvious Local Optima
					(Array[i-1] < Array[i] && Array[i] == Array[i+1]) || //Low, Hi, Hi
					(Array[i-1] == Array[i] && Array[i] == Array[i+1])) //Hi, Hi, Hi - Plateau  
					return true;
				else
					return false;
			}            
		}

		/// <summary>
		/// Reads every entry of every run log into the Potential_AP arrays, finds the best OV and
		/// its distinct solutions, and measures each entry's distance to the nearest of them. It
		/// then lists probable local optima and samples them into up to AP_Size anchor points,
		/// computes their fitness-distance correlation and fills the preview labels. Returns "ok"
		/// or a cancel message.
		/// </summary>
		private string PickAPPoints()
		{
			string[] ToDo = new string[6] {"Verifying RunLogs", "Loading Points", "Finding Best Found Solution(s)", "Measuring Distance w.r.t Nearest Best Found", 
											  "Filtering Obvious Non Local Optima Points", "Picking Anchor Points..."};
			WaitScreen_Show(ToDo);
			WaitScreen_NextTask(0, lstRunLogs.Items.Count);
			TotalEntries = 0;
			// Headers are checked again here so that TotalEntries is recomputed for sizing the
			// arrays.
			if (ValidateRunLogHeaders().Equals("ok"))
			{
				// Precompute arrays' size.
				WaitScreen_NextTask(1, TotalEntries / UpdateRate);
				NewData.Potential_AP_Size = TotalEntries;
				NewData.Potential_AP = new int[TotalEntries][];
				NewData.Potential_AP_Is_Feasible = new bool[TotalEntries];
				NewData.Potential_AP_OV = new double[TotalEntries];
				NewData.Potential_AP_Tag = new string[TotalEntries];
				NewData.Potential_AP_D_wrt_BF = new int[TotalEntries];
				// The anchor point count is capped at the entry count. For example, 30 entries
				// with a requested 50 give 30.
				NewData.AP_Size = (int) this.numericUpDownAPSize.Value;
				if (TotalEntries < NewData.AP_Size) NewData.AP_Size = TotalEntries;
				NewData.AP_Solution = new int[NewData.AP_Size][];
				NewData.AP_Is_Feasible = new bool[NewData.AP_Size];
				NewData.AP_OV = new double[NewData.AP_Size];
				NewData.AP_Tag = new string[NewData.AP_Size];
				NewData.AP_D_wrt_BF = new int[NewData.AP_Size];
				// Load actual point and values from hard disk
				int PotentialAP_Index = 0;
				BestFound = new ArrayList();
				// Seeded with a large value whose sign depends on the direction, so the first OV
				// read replaces it.
				NewData.BF_OV = 1221422692; if (!NewData.Is_Minimizing) NewData.BF_OV = -1221422692;
				RunDescription = new string[lstRunLogs.Items.Count];
				BestOV = new double[lstRunLogs.Items.Count];
				NumberOfEntries = new int[lstRunLogs.Items.Count];
				int RunCount = 0;
				foreach (string RunName in lstRunLogs.Items)
				{
					SR = File.OpenText(CurrentDirectory + "\\" + RunName + ".run_log");
					// Skips the six header lines. The seventh is the description and the eighth is
					// the entry count.
					for (int j = 0; j < 6; j++) //Jump Header					
						SR.ReadLine();		
					RunDescription[RunCount] = SR.ReadLine();
					int iNumberOfEntries = int.Parse(SR.ReadLine());
					SR.ReadLine();
					BestOV[RunCount] = 1073676289;
					NumberOfEntries[RunCount] = iNumberOfEntries;
					if (!NewData.Is_Minimizing) BestOV[RunCount] = -1073676289;                                       
					// Each entry takes eight lines: the comma-separated solution, feasibility, OV,
					// a skipped line, the tag, and three skipped lines.
					for (int i = 0; i < iNumberOfEntries && !IsCancelled; i++)
					{
						//Load iteration_n's AP_Solution
						NewData.Potential_AP[PotentialAP_Index] = new int[NewData.Instance_Size];                            
						String Line = SR.ReadLine();
						char[] MyChar = { ',', '\n', '\r' };
						// Only the first Instance_Size tokens are parsed.
						string[] Tokens = Line.Split(MyChar);
						for (int j = 0; j < NewData.Instance_Size; j++)
							NewData.Potential_AP[PotentialAP_Index][j] = int.Parse(Tokens[j]);
						//Load iteration_n's Feasibility
                        NewData.Potential_AP_Is_Feasible[PotentialAP_Index] = NewData.itob(SR);
						//Load iteration_n's OV
						NewData.Potential_AP_OV[PotentialAP_Index] = double.Parse(SR.ReadLine());						
						if (NewData.Is_Minimizing) 
						{
							if (NewData.Potential_AP_OV[PotentialAP_Index] < NewData.BF_OV)
								NewData.BF_OV = NewData.Potential_AP_OV[PotentialAP_Index];
							if (NewData.Potential_AP_OV[PotentialAP_Index] < BestOV[RunCount]) 
								BestOV[RunCount] = NewData.Potential_AP_OV[PotentialAP_Index];
						}
						else 
						{
							if (NewData.Potential_AP_OV[PotentialAP_Index] > NewData.BF_OV)
								NewData.BF_OV = NewData.Potential_AP_OV[PotentialAP_Index];
							if (NewData.Potential_AP_OV[PotentialAP_Index] > BestOV[RunCount]) 
								BestOV[RunCount] = NewData.Potential_AP_OV[PotentialAP_Index];
						}
						SR.ReadLine();
						NewData.Potential_AP_Tag[PotentialAP_Index] = SR.ReadLine();
						PotentialAP_Index++;
						if ((PotentialAP_Index) % UpdateRate == 0) 
							WaitScreen_Update();
						SR.ReadLine();
						SR.ReadLine();
						SR.ReadLine();
					}
					SR.Close();
					RunCount++;
					if (IsCancelled)
						break;
				}
				// Find & Save BF Solution
				WaitScreen_NextTask(2, TotalEntries / UpdateRate);
				if (!IsCancelled)
				{
					int AP_count = 0;
					for (int i = 0; i < TotalEntries; i++)
					{
						// Exact comparison is reliable here because BF_OV was copied from these
						// same values.
						if (NewData.Potential_AP_OV[i] == NewData.BF_OV)
						{
							if (BestFound.Count == 0)
							{
								BestFound.Add(i);
								// Best-found solutions take the first anchor point slots, in file
								// order.
								FromPotentialAPtoSelectedAP(AP_count++, i);
							}
							else
							{
								bool IsUniqueSolution = true;
								for (int j = 0; j < BestFound.Count; j++)
								{
									// Distance 0 counts as the same solution. Under the bond/edge
									// metric a rotated or reversed tour is therefore also treated
									// as a duplicate.
									if (distance(NewData.Potential_AP[i], NewData.Potential_AP[(int)BestFound[j]]) == 0)
									{
										IsUniqueSolution = false;
										break;
									}
								}
								if (IsUniqueSolution)
								{
									BestFound.Add(i);
									FromPotentialAPtoSelectedAP(AP_count++, i);
								}
							}
						}
						if (i % UpdateRate == 0) WaitScreen_Update();						
					}										
					WaitScreen_NextTask(3, TotalEntries / UpdateRate);
					if (!IsCancelled)
					{
						// Update distance with respect to BF
						for (int i = 0; i < TotalEntries && !IsCancelled; i++)
						{
							// Keeps the smallest distance to any distinct best-found solution. The
							// first one initialises the value.
							for (int j = 0; j < BestFound.Count; j++)
							{										
								if (j == 0)
									NewData.Potential_AP_D_wrt_BF[i] = distance(NewData.Potential_AP[i], NewData.Potential_AP[(int)BestFound[j]]);
								else
								{
									int NewDistance = distance(NewData.Potential_AP[i], NewData.Potential_AP[(int)BestFound[j]]);
									if (NewDistance < NewData.Potential_AP_D_wrt_BF[i]) 
										NewData.Potential_AP_D_wrt_BF[i] = NewDistance;
								}
							}
							if (i % UpdateRate == 0) WaitScreen_Update();							
						}						
						WaitScreen_NextTask(4, TotalEntries / UpdateRate);
						// Select Local Optima Points
						if (!IsCancelled)
						{	
							NewData.rand = new Random(7);
							lstAPRaw.Items.Clear();                           
							for (int i = 0; i < TotalEntries && !IsCancelled; i++)   
							{
								// Turns the scaled distance back into a raw count. For example, 3
								// differing positions × 10 = 30 becomes 3.
								NewData.Potential_AP_D_wrt_BF[i] /= (int) this.numericUpDownDistanceMultiplier.Value;
								if (ProbablyLocalOptima(NewData.Potential_AP_OV, TotalEntries, i))
								{
									// Each row is "OV distance\tindex". The list box is sorted, so
									// rows are ordered by that text rather than numerically.
									lstAPRaw.Items.Add(NewData.Potential_AP_OV[i].ToString() + " " + NewData.Potential_AP_D_wrt_BF[i].ToString() + "\t" + i.ToString());
								}
								if (i % UpdateRate == 0) WaitScreen_Update();
							}
							WaitScreen_NextTask(5, NewData.AP_Size);
							if (!IsCancelled)
							{	
								int StepSize = 1;
								int NonSkewedStepSize = 2;     // Step within a step....
								// Average gap used to spread the picks over the list. For example,
								// 1000 rows and AP_Size 50 give (1000 − 100) / 50 / 4 = 4 in
								// integer arithmetic.
								int AverageStep = (lstAPRaw.Items.Count - NonSkewedStepSize * NewData.AP_Size) / NewData.AP_Size / 4;
								double AverageOV = 0.0, AverageD = 0.0;
								// Sampling starts after the best-found slots, both in the list and
								// among the anchor points.
								int j = AP_count;
								for (int i = AP_count; i < lstAPRaw.Items.Count && j < NewData.AP_Size && !IsCancelled; )
								{
									// StepSize doubles while twice its value stays below
									// AverageStep. With AverageStep 4 it goes from 1 to 2 and
									// stops there.
									if (StepSize * 2 < AverageStep)	StepSize *= 2;
									// Opportunity to create clusters...
									string Previous_Pair = lstAPRaw.Items[i - 1].ToString(), Current_Pair = lstAPRaw.Items[i].ToString();
									Previous_Pair = Previous_Pair.Substring(0, Previous_Pair.IndexOf('\t'));
									Current_Pair = Current_Pair.Substring(0, Current_Pair.IndexOf('\t'));
									// A row is taken only if its "OV distance" text differs from
									// the row before it, so neighbouring identical rows are not
									// all picked.
									if (!Current_Pair.Equals(Previous_Pair))
									{										
										string Index_Text = lstAPRaw.Items[i].ToString();
										Index_Text = Index_Text.Substring(Index_Text.IndexOf('\t') + 1, Index_Text.Length - Index_Text.IndexOf('\t') - 1);
										int Selected = int.Parse(Index_Text);
										FromPotentialAPtoSelectedAP(j, Selected);
										// Means are updated in place as new = (old × j + value) /
										// (j + 1).
										AverageOV = (AverageOV * j + NewData.AP_OV[j]) / (j + 1);
										AverageD = (AverageD * j + NewData.AP_D_wrt_BF[j]) / (j + 1);
										j++;
										WaitScreen_Update();
									}									
									// Moves at least 2 rows. rand.Next(StepSize − 1) adds 0 up to
									// StepSize − 2, and the fixed seed gives the same picks for
									// the same input.
									i += NonSkewedStepSize + NewData.rand.Next(StepSize - 1);
								}
								// AP_Size shrinks to the number actually picked, so the AP arrays
								// allocated earlier may be longer than it.
								NewData.AP_Size = j;
								// Compute R_global
                                double Covariance = 0.0, Deviation_D = 0.0, Deviation_OV = 0.0;
								// Population Pearson correlation between OV and distance to best
								// found. If either deviation is 0, the double division yields NaN
								// or infinity instead of throwing.
								for (int i = 0; i < NewData.AP_Size; i++)
								{
									Covariance += (NewData.AP_OV[i] - AverageOV) * (NewData.AP_D_wrt_BF[i] - AverageD);
									Deviation_OV += Math.Pow(NewData.AP_OV[i] - AverageOV, 2.0);
									Deviation_D += Math.Pow(NewData.AP_D_wrt_BF[i] - AverageD, 2.0);
								}
								Covariance /= NewData.AP_Size; // Normalize it
								Deviation_OV = Math.Sqrt(Deviation_OV / NewData.AP_Size);
								Deviation_D = Math.Sqrt(Deviation_D / NewData.AP_Size);
								NewData.R_FD_Global = Covariance / (Deviation_OV * Deviation_D);
								// And finally, update the labels...
                                lblAPInfo1.Text = "Total Number Of Entries: " + NewData.Digit_Grouping(TotalEntries);
                                lblAPInfo2.Text = "Probably Local Optima: " + NewData.Digit_Grouping(lstAPRaw.Items.Count);
								lblAPInfo3.Text = "AP Size: " + NewData.Digit_Grouping(NewData.AP_Size);
                                lblAPInfo4.Text = "Best Found OV: " + NewData.Digit_Grouping(NewData.BF_OV);
								lblAPInfo5.Text = "Num of distinct BF solution: " + NewData.Digit_Grouping(BestFound.Count);
                                lblAPInfo6.Text = "FDC Coefficient: " + NewData.Digit_Grouping(NewData.R_FD_Global);

                                WaitScreen_Hide();
								return "ok";
							}
						}						
					}					
				}				
			}
			WaitScreen_Hide();
			return "AP Selection is Cancelled";
		}

		/// <summary>
		/// Copies entry theIndex from the Potential_AP arrays into anchor point slot k. The
		/// solution goes into a new array, so later changes to one side do not affect the other.
		/// </summary>
		private void FromPotentialAPtoSelectedAP(int k, int theIndex) 
		{
			NewData.AP_Solution[k] = new int[NewData.Instance_Size];
			for (int j = 0; j < NewData.Instance_Size; j++)
				NewData.AP_Solution[k][j] = NewData.Potential_AP[theIndex][j];
			//Load iteration_n's Feasibility
			NewData.AP_Is_Feasible[k] = NewData.Potential_AP_Is_Feasible[theIndex];
			//Load iteration_n's OV
			NewData.AP_OV[k] = NewData.Potential_AP_OV[theIndex];
			//Load iteration_n's Tag
			NewData.AP_Tag[k] = NewData.Potential_AP_Tag[theIndex];
			//Load iteration_n's Distance with respect to global BF solution
			NewData.AP_D_wrt_BF[k] = NewData.Potential_AP_D_wrt_BF[theIndex];
		}

		/// <summary>
		/// Computes all pairwise anchor point distances and a nearest-neighbour order for each
		/// anchor point, then places the points with the greedy engine. The first two are placed
		/// together, the rest one at a time, and post-optimization rounds follow. Spring tension is
		/// stored for the stage-5 label.
		/// </summary>
		private string LayoutAP() 
		{            
			string[] TodoList = new string[4] {"Computing All-Pairs AP Distances...", "Sorting AP Distances...", "Laying out AP Points...", "Improving AP Layout..."};
			WaitScreen_Show(TodoList);
			WaitScreen_NextTask(0, NewData.AP_Size / 10);
			if (!IsCancelled)
			{
				// First, compute AP_Distance, so that all AP are greedily laid out independently
				NewData.AP_Distance = new int[NewData.AP_Size][];
				NewData.AP_Shortest = new int[NewData.AP_Size][];
				NewData.AP_Coordinate = new int[NewData.AP_Size][];
				for (int i = 0; i < NewData.AP_Size; i++)
				{
					NewData.AP_Distance[i] = new int[NewData.AP_Size];
					NewData.AP_Shortest[i] = new int[NewData.AP_Size];
					NewData.AP_Coordinate[i] = new int[2];
				}					
				for (int i = 0; i < NewData.AP_Size; i++)
				{										
					// Starting j at i fills both halves of the symmetric matrix and the diagonal
					// in one pass.
					for (int j = i; j < NewData.AP_Size; j++)
					{
						NewData.AP_Distance[i][j] = NewData.AP_Distance[j][i] = this.distance(NewData.AP_Solution[i], NewData.AP_Solution[j]);
					}
					if (i % 10 == 0) WaitScreen_Update();
				}
				WaitScreen_NextTask(1, NewData.AP_Size / 10);
				if (!IsCancelled)
				{
					// Builds AP_Shortest[i] by repeated selection: take the smallest positive
					// distance, then negate it so it is skipped next time. For distances
					// [0,30,10,20] this gives [2,3,1,0]. Zero distances are never picked, and once
					// no positive ones are left, BestAP stays 0.
					for (int i = 0; i < NewData.AP_Size; i++)
					{											
						for (int jt = 0; jt < NewData.AP_Size; jt++)
						{
							int BestD = 1073676289, BestAP = 0;
							for (int k = 0; k < NewData.AP_Size; k++)
								if (NewData.AP_Distance[i][k] > 0 && NewData.AP_Distance[i][k] < BestD)
								{
									BestD = NewData.AP_Distance[i][k];
									BestAP = k;
								}
							NewData.AP_Shortest[i][jt] = BestAP;
							NewData.AP_Distance[i][BestAP] = -NewData.AP_Distance[i][BestAP];
						}						
						// Restores the signs so that AP_Distance is unchanged afterwards.
						for (int j = 0; j < NewData.AP_Size; j++)
							if (NewData.AP_Distance[i][j] < 0) NewData.AP_Distance[i][j] = -NewData.AP_Distance[i][j];
						if (i % 10 == 0) WaitScreen_Update();
					}
					// Layout AP points
					if (cboLayoutAlgorithm.SelectedIndex == 0)
					{
						WaitScreen_NextTask(2, NewData.AP_Size / 10);
						if (IsCancelled)
						{
							WaitScreen_Hide();
							return "AP_Solution Layout is Cancelled";
						}
						// The engine places the first two points together before the loop places
						// the rest.
						LayoutAlgorithm.LayoutFirstTwoAP(7);
						// now, does the layout
						for (int i = 2; i < NewData.AP_Size; i++)
						{
							// The second argument is Instance_Size × multiplier, the largest value
							// either metric can return.
							LayoutAlgorithm.LayoutIndividualAP(i, NewData.Instance_Size * (int) this.numericUpDownDistanceMultiplier.Value, (int) this.numericUpDownMaxIterationAPLayout.Value); 							
							if (i % 10 == 0) WaitScreen_Update();
						}
						WaitScreen_NextTask(3, (int) this.numericUpDownMaxIterationPostOptimization.Value);
						if (IsCancelled)
						{
							WaitScreen_Hide();
							return "AP_Solution Layout is Cancelled";
						}
						// Each round passes the number of rounds left, counting down from the
						// chosen count to 1, and then runs AP_Size − 10 post-optimization steps.
						// With 10 or fewer anchor points the steps are skipped.
						for (int i = 0; i < (int) this.numericUpDownMaxIterationPostOptimization.Value; i++)                            
						{                         
							LayoutAlgorithm.PreparePostOptimization((int) this.numericUpDownMaxIterationPostOptimization.Value - i);
							for (int j = 0; j < NewData.AP_Size - 10; j++)
								LayoutAlgorithm.PostOptimization();
							WaitScreen_Update();
						}
						NewData.AP_Spring_Tension = LayoutAlgorithm.SpringTension();																										
					}
					
					WaitScreen_Update();
					WaitScreen_Hide();
					return "ok";				
				}
			}
			WaitScreen_Hide();
			return "AP_Solution Layout is Cancelled";
		}

		/// <summary>
		/// Forwards the repaint to the preview control hosted inside.
		/// </summary>
		private void picAPSelection_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			FDC.Refresh();
		}

		private void picFitnessLandscape_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			ST.Refresh();
		}

		private void lstViewRunLogs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.cmdSetAsRunLog1.Enabled = (this.lstViewRunLogs.SelectedItems.Count > 0);
			// RunLog2 can only be set once RunLog1 has been set.
			this.cmdSetAsRunLog2.Enabled = (this.lstViewRunLogs.SelectedItems.Count > 0 && SelectedRun1 != -1);
		}

		private void cmdSetAsRunLog1_Click(object sender, System.EventArgs e)
		{
			// The label text is the run log name, and LayoutTrajectory opens the file by that
			// name.
			lblRunLog1.Text = lstViewRunLogs.SelectedItems[0].Text;
			SelectedRun1 = lstViewRunLogs.SelectedIndices[0];
			cmdRemoveRunLog1.Enabled = true;
			cmdSetAsRunLog2.Enabled = true;
			errorProvider.SetError(this.cmdSetAsRunLog1, "");
		}

		private void cmdSetAsRunLog2_Click(object sender, System.EventArgs e)
		{
			lblRunLog2.Text = lstViewRunLogs.SelectedItems[0].Text;
			SelectedRun2 = lstViewRunLogs.SelectedIndices[0];
			cmdRemoveRunLog2.Enabled = true;
			errorProvider.SetError(this.cmdSetAsRunLog2, "");
		}

		private void cmdRemoveRunLog1_Click(object sender, System.EventArgs e)
		{				
			// -1 makes stage 6 refuse Next again until RunLog1 is set.
			SelectedRun1 = -1;
			lblRunLog1.Text = "This entry is required!";
			cmdRemoveRunLog1.Enabled = false;
		}

		private void cmdRemoveRunLog2_Click(object sender, System.EventArgs e)
		{
			// -1 turns visual comparison off in LayoutTrajectory.
			SelectedRun2 = -1;
			lblRunLog2.Text = "Leave this empty to turn off visual comparison...";
			cmdRemoveRunLog2.Enabled = false;
		}

		/// <summary>
		/// Allocates two-slot arrays and fills slot 0 from RunLog1 and slot 1 from RunLog2. For
		/// each entry it parses the solution, measures the distance to every anchor point, places
		/// the entry with the greedy engine, reads the remaining fields and solver fields, and
		/// updates the running statistics and best-so-far values. A second pass then computes the
		/// fitness-distance correlation.
		/// </summary>
		private string LayoutTrajectory() 
		{
			string[] TodoList = new string[2] {"Laying Out Trajectory 1...", "Laying Out Trajectory 2..."};
			WaitScreen_Show(TodoList);
			NewData.Support_Visual_Comparison = true;
			// Prepare space
			NewData.Solver_Name = new string[2];
			NewData.Run_Description = new string[2];
			NewData.Max_OV = new double[2];
			NewData.Average_OV = new double[2];
			NewData.Min_OV = new double[2];
			NewData.Best_Iteration = new int[2];
			NewData.Total_New_BF_Steps = new int[2];
			NewData.New_BF_Iteration = new int[2][];
			NewData.R_FD = new double[2];
			NewData.Average_D = new double[2];
			NewData.Current_Iteration = new int[2];
			NewData.Current_Time = new double[2];
			NewData.Number_of_Entries = new int[2];
			NewData.Solution = new int[2][][];
			NewData.Distance = new int[2][][];
			NewData.Closest_AP_ID = new int[2][];
			NewData.Closest_AP_Distance = new int[2][];
			NewData.Coordinate = new int[2][][];
			NewData.Is_Feasible = new bool[2][];
			NewData.OV = new double[2][];
			NewData.Best_So_Far = new double[2][];
			NewData.Time_Stamp = new double[2][];
			NewData.Tag = new string[2][];
			NewData.D_wrt_BestAP = new int[2][];
			NewData.Probably_LO = new bool[2][];
			NewData.Min_Tabu_Tenure = new int[2];
			NewData.Max_Tabu_Tenure = new int[2];
			NewData.Tabu_Tenure = new int[2][];
			NewData.Min_Perturbation = new int[2];
			NewData.Max_Perturbation = new int[2];
			NewData.Perturbation = new int[2][];
			NewData.ILS_New_LO = new int[2][];
			NewData.Min_Temperature = new int[2];
			NewData.Max_Temperature = new int[2];
			NewData.Temperature = new int[2][];
			NewData.Min_Toss_Value = new int[2];
			NewData.Max_Toss_Value = new int[2];
			NewData.Toss_Value = new int[2][];
			// Do the remaining jobs...
			for (int RunCount = 0; RunCount < 2; RunCount++)
			{
				if (RunCount == 0)
					SR = File.OpenText(CurrentDirectory + "\\" + this.lblRunLog1.Text + ".run_log");
				else
					if (RunCount == 1 && this.SelectedRun2 == -1) // Hide 2nd visualization
					{
						// Without RunLog2, slot 1 reopens RunLog1 and comparison is switched off,
						// so slot 1 still holds valid data.
						SR = File.OpenText(CurrentDirectory + "\\" + this.lblRunLog1.Text + ".run_log");
						NewData.Support_Visual_Comparison = false;
					}
					else if (RunCount == 1)
						SR = File.OpenText(CurrentDirectory + "\\" + this.lblRunLog2.Text + ".run_log");
				for (int i = 0; i < 5; i++) // Jump Header
					SR.ReadLine();			
				NewData.Solver_Name[RunCount] = SR.ReadLine();
				NewData.Run_Description[RunCount] = SR.ReadLine();
				// Seeded with opposite extremes so that the first OV replaces both.
				NewData.Max_OV[RunCount] = -1073676289;
				NewData.Average_OV[RunCount] = 0.0;
				NewData.Min_OV[RunCount] = 1073676289;
				NewData.Best_Iteration[RunCount] = 0;
				NewData.Total_New_BF_Steps[RunCount] = 0;
				NewData.Number_of_Entries[RunCount] = int.Parse(SR.ReadLine());
				SR.ReadLine();

				if (RunCount == 0)
					WaitScreen_NextTask(0, NewData.Number_of_Entries[0] / UpdateRate);
				else
					WaitScreen_NextTask(1, NewData.Number_of_Entries[1] / UpdateRate);
				if (IsCancelled)
				{
					SR.Close();
					WaitScreen_Hide();
					return "Trajectory Layout is Cancelled";
				}
				
				// Prepare space                
				NewData.New_BF_Iteration[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.Solution[RunCount] = new int[NewData.Number_of_Entries[RunCount]][];
				NewData.Distance[RunCount] = new int[NewData.Number_of_Entries[RunCount]][];
				NewData.Closest_AP_ID[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.Closest_AP_Distance[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.Coordinate[RunCount] = new int[NewData.Number_of_Entries[RunCount]][];
				NewData.Is_Feasible[RunCount] = new bool[NewData.Number_of_Entries[RunCount]];
				NewData.OV[RunCount] = new double[NewData.Number_of_Entries[RunCount]];
				NewData.Best_So_Far[RunCount] = new double[NewData.Number_of_Entries[RunCount]];
				NewData.Time_Stamp[RunCount] = new double[NewData.Number_of_Entries[RunCount]];
				NewData.Tag[RunCount] = new string[NewData.Number_of_Entries[RunCount]];
				NewData.D_wrt_BestAP[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.Probably_LO[RunCount] = new bool[NewData.Number_of_Entries[RunCount]];
				NewData.Tabu_Tenure[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.Perturbation[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.ILS_New_LO[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.Temperature[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				NewData.Toss_Value[RunCount] = new int[NewData.Number_of_Entries[RunCount]];
				double AverageOV = 0.0, AverageD = 0.0;
				//Now, we load the main data and compute all the statistics...
				if (RunCount == 1 && !NewData.Support_Visual_Comparison) NewData.Number_of_Entries[RunCount] = 1; //First AP Layout
				for (int i = 0; i < NewData.Number_of_Entries[RunCount]; i++)
				{
					// Every UpdateRate entries the message loop runs, so a click on Cancel is
					// handled and the loop can exit.
					if (i % UpdateRate == 0) 
					{ 
						WaitScreen_Update(); 
						Application.DoEvents(); 
						if (IsCancelled)
						{
							SR.Close();
							WaitScreen_Hide();
							return "Trajectory Layout is Cancelled";
						}
					}
					//Load iteration_n's entries
					NewData.Solution[RunCount][i] = new int[NewData.Instance_Size];
					NewData.Split(SR.ReadLine(), ref NewData.Solution[RunCount][i], NewData.Instance_Size);
					//Pre-compute node's distance with respect to all AP points
					NewData.Distance[RunCount][i] = new int[NewData.AP_Size];
					// Keeps up to 20 anchor points that are close on screen. Each anchor point
					// overwrites the first slot holding a larger distance, without shifting the
					// others. For example, distances 5, 3 and 8 leave slots holding 3 and 8, and
					// the point at 5 is lost. Slots never filled keep anchor point 0.
					int NumberOfNearestAP = 20;
					int[] pseudo_sorted = new int[NumberOfNearestAP];
					double[] sorted_distance = new double[NumberOfNearestAP];
					int distance_to_best_ap = Int32.MaxValue, best_ap = -1;
					for (int j = 0; j < NumberOfNearestAP; j++)
						sorted_distance[j] = Double.MaxValue;
					for (int j = 0; j < NewData.AP_Size; j++)
					{
						NewData.Distance[RunCount][i][j] = this.distance(NewData.Solution[RunCount][i], NewData.AP_Solution[j]);
						if (NewData.Distance[RunCount][i][j] < distance_to_best_ap)
						{
							distance_to_best_ap = NewData.Distance[RunCount][i][j];
							best_ap = j;
						}
						// The first entry measures from (distance to anchor point 0, 0). Later
						// entries measure from NewData.x and y, which hold the position laid out
						// for the entry before.
						if (i == 0)
						{
							NewData.x = NewData.Distance[RunCount][0][0];
							NewData.y = 0;
						}
						double screen_distance = Math.Sqrt(Math.Pow(NewData.x - NewData.AP_Coordinate[j][0], 2) + Math.Pow(NewData.y - NewData.AP_Coordinate[j][1], 2));
						for (int k = 0; k < NumberOfNearestAP; k++)
						{
							if (screen_distance < sorted_distance[k])
							{
								sorted_distance[k] = screen_distance;
								pseudo_sorted[k] = j;
								break;
							}
						}
					}                       
					// Select the most cohesive AP_Solution since it's AP may be faraway from real AP
					int BestDistance = Int32.MaxValue, BestID = -1;
					// Among those screen-near anchor points, picks the one nearest by metric.
					for (int j = 0; j < NumberOfNearestAP; j++)
						if (NewData.Distance[RunCount][i][pseudo_sorted[j]] < BestDistance)
						{
							BestDistance = NewData.Distance[RunCount][i][pseudo_sorted[j]];
							BestID = pseudo_sorted[j];
						}
					// Stored before LayoutCurrentPosition runs and replaced by best_ap afterwards.
					// During layout the field holds the screen-near choice; the value saved is the
					// nearest anchor point by metric overall.
					NewData.Closest_AP_ID[RunCount][i] = BestID;
					// As of the following line, iteration_n's solution coordinates will be calculated....                            
					NewData.Coordinate[RunCount][i] = new int[2];
					if (cboLayoutAlgorithm.SelectedIndex == 0) // VizData_GreedyBasedWithCohesion
					{
						LayoutAlgorithm.LayoutCurrentPosition(RunCount, i, (int) this.numericUpDownMaxIterationTrajectoryLayout.Value);
						NewData.Coordinate[RunCount][i][0] = NewData.x;
						NewData.Coordinate[RunCount][i][1] = NewData.y;
					}
					// Store the information about which AP is being used and its distance 
					NewData.Closest_AP_ID[RunCount][i] = best_ap;
					// Stored as a raw count, without the multiplier.
					NewData.Closest_AP_Distance[RunCount][i] = distance_to_best_ap / (int) this.numericUpDownDistanceMultiplier.Value;
					//Load iteration_n's Feasibility
                    NewData.Is_Feasible[RunCount][i] = NewData.itob(SR);
					//Load iteration_n's OV
					NewData.OV[RunCount][i] = double.Parse(SR.ReadLine());
					NewData.Time_Stamp[RunCount][i] = double.Parse(SR.ReadLine());
					NewData.Tag[RunCount][i] = SR.ReadLine();
					// Field1 and Field2 carry the solver-specific values; an empty field is read
					// as 0.
					String Field1 = SR.ReadLine();
					String Field2 = SR.ReadLine();
					SR.ReadLine();
					// TS keeps the tabu tenure; ILS keeps the perturbation and a new-local-optimum
					// flag; SA keeps the temperature and toss value. The min and max arrays start
					// at 0, so each recorded range always includes 0.
					if (NewData.Solver_Name[RunCount].Equals("TS"))
					{
						if (Field1.Length > 0)
							NewData.Tabu_Tenure[RunCount][i] = int.Parse(Field1);
						else NewData.Tabu_Tenure[RunCount][i] = 0;
						if (NewData.Tabu_Tenure[RunCount][i] > NewData.Max_Tabu_Tenure[RunCount])
							NewData.Max_Tabu_Tenure[RunCount] = NewData.Tabu_Tenure[RunCount][i];
						if (NewData.Tabu_Tenure[RunCount][i] < NewData.Min_Tabu_Tenure[RunCount])
							NewData.Min_Tabu_Tenure[RunCount] = NewData.Tabu_Tenure[RunCount][i];
					}
					else if (NewData.Solver_Name[RunCount].Equals("ILS"))
					{
						if (Field1.Length > 0)
							NewData.Perturbation[RunCount][i] = int.Parse(Field1);
						else NewData.Perturbation[RunCount][i] = 0;
						if (NewData.Perturbation[RunCount][i] > NewData.Max_Perturbation[RunCount])
							NewData.Max_Perturbation[RunCount] = NewData.Perturbation[RunCount][i];
						if (NewData.Perturbation[RunCount][i] < NewData.Min_Perturbation[RunCount])
							NewData.Min_Perturbation[RunCount] = NewData.Perturbation[RunCount][i];
						if (Field2.Length > 0)
							NewData.ILS_New_LO[RunCount][i] = int.Parse(Field2);
						else NewData.ILS_New_LO[RunCount][i] = 0;
					}
					else if (NewData.Solver_Name[RunCount].Equals("SA"))
					{
						if (Field1.Length > 0)
							NewData.Temperature[RunCount][i] = int.Parse(Field1);
						else NewData.Temperature[RunCount][i] = 0;
						if (NewData.Temperature[RunCount][i] > NewData.Max_Temperature[RunCount])
							NewData.Max_Temperature[RunCount] = NewData.Temperature[RunCount][i];
						if (NewData.Temperature[RunCount][i] < NewData.Min_Temperature[RunCount])
							NewData.Min_Temperature[RunCount] = NewData.Temperature[RunCount][i];
						if (Field2.Length > 0)
							NewData.Toss_Value[RunCount][i] = int.Parse(Field2);
						else NewData.Toss_Value[RunCount][i] = 0;
						if (NewData.Toss_Value[RunCount][i] > NewData.Max_Toss_Value[RunCount])
							NewData.Max_Toss_Value[RunCount] = NewData.Toss_Value[RunCount][i];
						if (NewData.Toss_Value[RunCount][i] < NewData.Min_Toss_Value[RunCount])
							NewData.Min_Toss_Value[RunCount] = NewData.Toss_Value[RunCount][i];
					}
					if (NewData.OV[RunCount][i] > NewData.Max_OV[RunCount])
						NewData.Max_OV[RunCount] = NewData.OV[RunCount][i];
					if (NewData.OV[RunCount][i] < NewData.Min_OV[RunCount])
						NewData.Min_OV[RunCount] = NewData.OV[RunCount][i];
					// Running mean, new = (old × i + OV) / (i + 1).
					NewData.Average_OV[RunCount] = (NewData.Average_OV[RunCount] * i + NewData.OV[RunCount][i]) / (i + 1);
					// Compute and Modify Best_So_Far entry for visual analysis and speed...
					if (i - 1 > 0)
						NewData.Probably_LO[RunCount][i-1] = ProbablyLocalOptima(NewData.OV[RunCount], NewData.Number_of_Entries[RunCount], i-1);
					if (i == 0)
						NewData.Best_So_Far[RunCount][i] = NewData.OV[RunCount][0];
					else
					{
						// Best_So_Far only moves on strict improvement. When minimizing, OVs
						// [10,8,8,6] give [10,8,8,6], New_BF_Iteration [1,3] and Best_Iteration 3.
						if ((NewData.Is_Minimizing && NewData.OV[RunCount][i] < NewData.Best_So_Far[RunCount][i-1]) ||
						    (!NewData.Is_Minimizing && NewData.OV[RunCount][i] > NewData.Best_So_Far[RunCount][i-1]))
						{												
							NewData.Best_So_Far[RunCount][i] = NewData.OV[RunCount][i];
							NewData.New_BF_Iteration[RunCount][NewData.Total_New_BF_Steps[RunCount]++] = i;
							NewData.Best_Iteration[RunCount] = i;
						}
						else
							NewData.Best_So_Far[RunCount][i] = NewData.Best_So_Far[RunCount][i-1];
					}					
					// Update distances to it's best neighbor AP_Solution node instead
					NewData.D_wrt_BestAP[RunCount][i] = NewData.Distance[RunCount][i][0] / (int) this.numericUpDownDistanceMultiplier.Value;
					NewData.Average_D[RunCount] = (NewData.Average_D[RunCount] * i + NewData.D_wrt_BestAP[RunCount][i]) / (i + 1);
					// Compute R_FD
					AverageOV = (AverageOV * i + NewData.OV[RunCount][i]) / (i + 1);
					AverageD = (AverageD * i + NewData.D_wrt_BestAP[RunCount][i]) / (i + 1);

					// So that all distance can be show better...
					for (int j = 0; j < NewData.AP_Size; j++)
						NewData.Distance[RunCount][i][j] /= (int) this.numericUpDownDistanceMultiplier.Value;
				}
				// Pass 2 to compute correlation coefficient
				double Covariance = 0.0, Deviation_D = 0.0, Deviation_OV = 0.0;
				// Population Pearson correlation, computed like the anchor point version in
				// PickAPPoints.
				for (int i = 0; i < NewData.Number_of_Entries[RunCount]; i++)
				{
					Covariance += (NewData.OV[RunCount][i] - AverageOV) * (NewData.D_wrt_BestAP[RunCount][i] - AverageD);
					Deviation_OV += Math.Pow(NewData.OV[RunCount][i] - AverageOV, 2.0);
					Deviation_D += Math.Pow(NewData.D_wrt_BestAP[RunCount][i] - AverageD, 2.0);
				}
				Covariance /= NewData.Number_of_Entries[RunCount]; // Normalize it
				Deviation_OV = Math.Sqrt(Deviation_OV / NewData.Number_of_Entries[RunCount]);
				Deviation_D = Math.Sqrt(Deviation_D / NewData.Number_of_Entries[RunCount]);
				NewData.R_FD[RunCount] = Covariance / (Deviation_OV * Deviation_D);
				SR.Close();
			}
			WaitScreen_Hide();
			return "ok";
		}

		/// <summary>
		/// Asks for a target file and records it in Resulting_Viz_File. It then resets the display
		/// settings, sets the far distance and initial display state, and writes NewData. Returns
		/// false if the dialog is cancelled.
		/// </summary>
		private bool DoSave()
		{
			this.saveFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\Log Files";
			this.saveFileDialog.Filter = "Viz Visual Data files|*.viz";
			this.saveFileDialog.Title = "Save the information into a Viz Visual Data File and Load it into Viz!";			
			DialogResult dr = saveFileDialog.ShowDialog();
			if (dr.ToString().Equals("Cancel"))
				return false;
			this.Resulting_Viz_File = saveFileDialog.FileName;
			// Do the saving stuff here...
			NewData.LoadDefaults(); // Reset all variable since all these variable of NewData will be loaded into Viz as-is...
			// Set ST_Far_Distance by the average of both runs, if comparison exist
			int Average_D;
			// Averages the two runs only when comparison is on. For example, 20 and 30 give 25, so
			// ST_Far_Distance is 18; an average of 10 would give 3, which is then raised to 7.
			Average_D = (int) ((NewData.Average_D[0] + ((NewData.Support_Visual_Comparison) ? NewData.Average_D[1] : 0.0)) / ((NewData.Support_Visual_Comparison) ? 2.0 : 1.0));
			NewData.ST_Far_Distance = Average_D - 7;
            if (NewData.ST_Far_Distance < 7) NewData.ST_Far_Distance = 7;
			// Set default display when the visualization loaded
			NewData.Draw_Trajectory[0] = NewData.Draw_Trajectory[1] = true;
			NewData.Current_Iteration[0] = NewData.Current_Iteration[1] = 0;
			NewData.Current_Time[0] = NewData.Current_Time[1] = 0.0;
			NewData.SaveViz(this.Resulting_Viz_File);
			return true;
		}

		private void cmdSaveChoice1_Click(object sender, System.EventArgs e)
		{
			// Choice 1 saves and then closes the wizard, so ShowWizard returns the saved path.
			if (DoSave())
				CloseThisWizard();
		}

		private void cmdSaveChoice2_Click(object sender, System.EventArgs e)
		{
			// Nothing moves if the save dialog is cancelled.
			if (!DoSave())
				return;
			// Each PerformClick goes through cmdBack_Click and its FromCode guard, stepping 9 → 8
			// → 7 → 6. Entering stage 8 again later reruns LayoutTrajectory with the new
			// selection.
			this.cmdBack.PerformClick(); //choice 2-> go back to stage 6; choice1 -> go back to stage 0
			this.cmdBack.PerformClick();
			this.cmdBack.PerformClick();
		}

		private void Window_Wizard_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = this.CreateGraphics();
			Pen thinBlack = new Pen(Color.Black);
			g.DrawLine(thinBlack, 0, cmdCancel.Top - 10, this.Width, cmdCancel.Top - 10);
			SolidBrush myBrush = new SolidBrush(Color.White);
			g.FillRectangle(myBrush, 0, cmdCancel.Top - 10 + 1, this.Width, this.Height - cmdCancel.Top - 10 + 1);
			thinBlack.Dispose();
			myBrush.Dispose();
			g.Dispose();
		}

		/// <summary>
		/// Switches to tab 10, the progress page, and lists the task names. It disables the tabs,
		/// Help, Back and Next, but not Cancel, so Cancel is the only action the user can take
		/// while work runs.
		/// </summary>
		private void WaitScreen_Show(string[] ToDo)
		{
			this.tabControl.SelectedIndex = 10;			
			progressBar.Value = 0;
			progressBar.Minimum = 0;
			lstBoxToDo.Items.Clear();
			lstBoxToDo.Items.AddRange(ToDo);
			this.Cursor = Cursors.WaitCursor;
			IsCancelled = false;
			this.tabControl.Enabled = cmdHelp.Enabled = cmdBack.Enabled = cmdNext.Enabled = false;
			this.Text = "Viz: Raw-to-Visual Data Conversion Wizard";
			lblStage.Text = "Please Wait...";
			lblStageExplanation1.Text = "Viz is doing some computation...";
			lblStageExplanation2.Text = "You can click `cancel' to interrupt the operation...";
		}

		/// <summary>
		/// Ticks the tasks before index, marks the current one indeterminate and unticks the rest.
		/// Maximum is MaxIterations + 1 because the loops tick at i = 0 as well. For example, 2600
		/// entries / 500 = 5 gives a maximum of 6, and ticks at 0, 500, …, 2500 make 6.
		/// </summary>
		private void WaitScreen_NextTask(int index, int MaxIterations)
		{
			for (int i = 0; i < index && i < lstBoxToDo.Items.Count; i++)
				lstBoxToDo.SetItemChecked(i, true);
			lstBoxToDo.SetItemCheckState(index, CheckState.Indeterminate);
			for (int i = index + 1; i < lstBoxToDo.Items.Count; i++)
				lstBoxToDo.SetItemChecked(i, false);
			progressBar.Value = 0;
			progressBar.Maximum = MaxIterations + 1;
			// Lets the form repaint so the new task state is visible before the work starts.
			Application.DoEvents();		
		}

		private void WaitScreen_Update()
		{
			// The increment must stay within Maximum. Running the message loop here is what lets a
			// Cancel click take effect.
			progressBar.Value += 1;
			Application.DoEvents();
		}

		/// <summary>
		/// Restores the controls but not the tab or the header. The UpdateStatus call at the end of
		/// NextStage puts those back.
		/// </summary>
		private void WaitScreen_Hide()
		{
			this.Cursor = Cursors.Default;
			IsCancelled = false;
			this.tabControl.Enabled = cmdHelp.Enabled = cmdBack.Enabled = cmdNext.Enabled = true;
		}

		private void cmdSaveAPLog_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Not implemented yet", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			NewData.ShowHelp("04_viz_raw-to-visual_data_conversion_wizard.pdf");
		}

		/// <summary>
		/// Lets the user pick a test-instance file and parses it with ProcessProblemSpecific; 0
		/// means accepted. It must be used after entering stage 8, because entering that stage
		/// clears the supported flag.
		/// </summary>
		private void cmdBrowsePS_Click(object sender, System.EventArgs e)
		{			
			this.openFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\Log Files";
			this.openFileDialog.Filter = "All Files|*.*";
			this.openFileDialog.Multiselect = false;
			this.openFileDialog.Title = "Specify Problem Specific File for this Instance";
			DialogResult dr = openFileDialog.ShowDialog();
			if (dr.ToString().Equals("Cancel"))
				return;			
			lblPS.Text = openFileDialog.FileName;
			// Check
			int result = NewData.ProcessProblemSpecific(lblPS.Text);
			if (result != 0)
			{
				this.errorProvider.SetError(this.cmdBrowsePS, "Not Supported");
				this.NewData.ProblemSpecific_Supported = false;
			}
			else
			{
				this.errorProvider.SetError(this.cmdBrowsePS, "");
				this.NewData.ProblemSpecific_Supported = true;
			}
		}
	}
}
