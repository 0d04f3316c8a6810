/*
 * Builds a tabbed settings window whose eight pages edit the display options held in a shared
 * DataCollection: one page per view, plus playback and comparison settings. Data flows two ways.
 * SynchronizeValues copies Data into the controls of one page, and SynchronizeAll does this for
 * every page. Most control handlers write their new value back into Data and report it through
 * Status, which forwards to the owning Window_Viz. Loading a value into a control raises that
 * control's change event, so a synchronize pass also re-runs the matching handlers, which echo
 * values back into Data and post status text. Several handlers cast MdiParent to Window_Viz, so
 * the form must be that window's MDI child before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Visualizer {
    public class Window_ControlPanel : Form {
        #region Controls
        /// <summary>
        /// Owns toolTip (it is constructed with this container), so Dispose releases it together
        /// with the form.
        /// </summary>
        private IContainer components;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private NumericUpDown numericUpDownTrailLength1;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private GroupBox groupBox4;
        /// <summary>
        /// Vertical slider running from 1 to 25. Its value is the square root of 100 times
        /// Data.ST_Zoom_Factor; see ZoomBar_Scroll and the Search Trajectory case of
        /// SynchronizeValues.
        /// </summary>
        private TrackBar ZoomBar;
        private GroupBox groupBoxContourMap;
        private Button cmdGoodColor;
        private Button cmdBadColor;
        private Button cmdMediumColor;
        private Button cmdBackgroundColor;
        private CheckBox chkNewBestFound;
        /// <summary>
        /// One dialog serves all six color buttons. Each click first seeds it with that button's
        /// current BackColor, so the dialog opens on the color now in use.
        /// </summary>
        private ColorDialog colorDialog;
        private CheckBox chkPossiblyLocalOptima;
        private Button cmdJuxtaposeToSuperimpose;
        private Button cmdSuperimposeToJuxtapose;
        private Label lblSuperimpose;
        /// <summary>
        /// Items are strings whose first character is a page digit. The two move handlers switch on
        /// that character and also derive a Status id from it.
        /// </summary>
        private ListBox lstSuperimpose;
        private Label lblJuxtapose;
        private ListBox lstJuxtapose;
        private TabControl tabControlAlgorithmSpecific;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private CheckBox checkBox4;
        private TabPage tabPage14;
        private TabControl tabControlProblemSpecific;
        private TabPage tabPage15;
        private TabPage tabPage16;
        private CheckBox chkFDCPercentage;
        private CheckBox chkNear;
        private Label label14;
        private NumericUpDown numericUpDownNonImprovingMoves;
        private Label label15;
        private NumericUpDown numericUpDownDistanceAway;
        private TabPage tabPage19;
        private RadioButton radioPlaybackByIteration;
        private RadioButton radioPlaybackByActualSearchTime;
        private Label label4;
        private NumericUpDown numericUpDownStepIncrement;
        private CheckBox chkDrawBestFoundLine;
        private NumericUpDown numericUpDownAP;
        private CheckBox chkDrawGrid;
        private CheckBox chkDrawVertexID;
        private GroupBox groupBox14;
        private Button cmdCenter;
        private Button cmdDown;
        private Button cmdLeft;
        private Button cmdRight;
        private Button cmdUp;
        private NumericUpDown numericUpDownTrailLength2;
        private CheckBox chkDrawFluctuations;
        /// <summary>
        /// Minimum is 1. Maximum stays at the NumericUpDown default of 100, which bounds every
        /// value cmdFitOVChartToWindow_Click or SynchronizeValues can assign.
        /// </summary>
        private NumericUpDown numericUpDownIterationsPerPixel;
        private TabPage tabPage20;
        private TabPage tabPage21;
        private CheckBox chkDrawHistogram;
        private Button cmdFitOVChartToWindow;
        private Label label23;
        private Label label22;
        private Label label21;
        private NumericUpDown numericUpDownTimeIncrement;
        private PictureBox pictureBox2;
        private NumericUpDown numericUpDownHighlightAP;
        private NumericUpDown numericUpDownDeltaFitnessFDC;
        private ToolTip toolTip;
        private RadioButton radioXAxisLinear;
        private Label label3;
        private RadioButton radioXAxisLogarithmic;
        private CheckBox chkOVPercentage;
        private Label label8;
        private Label label7;
        private NumericUpDown numericUpDownDeltaFitness;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label29;
        private Label label28;
        private Label label35;
        private Label label36;
        private Label label17;
        private Label label38;
        private Label label16;
        private Label label39;
        private Label label40;
        private CheckBox chkHighlightAP;
        private Label lblProblemSpecific;
        private Label label10;
        private Label label6;
        private Label lblAlgorithmSpecific;
        private Label label11;
        private Label label20;
        /// <summary>
        /// The selected item index is stored unchanged as Data.ST_Trail_Type[0]: 0 for Line, 1 for
        /// Area, 2 for Detail. cboTrailType2 does the same for index 1.
        /// </summary>
        private ComboBox cboTrailType1;
        private ComboBox cboTrailType2;
        private HelpProvider helpProvider;
        private Button cmdSearchRun2Color;
        private Button cmdSearchRun1Color;
        /// <summary>
        /// Three nested splitters form the contour map legend. Good's Panel2 holds Average,
        /// Average's Panel2 holds Bad, and Bad's Panel2 shows the background color. Each
        /// SplitterDistance is the pixel height of one band, and Data.ST_Contour_Map stores their
        /// running sums.
        /// </summary>
        private SplitContainer splitContainerGood;
        private SplitContainer splitContainerAverage;
        private SplitContainer splitContainerBad;
        private NumericUpDown numericUpDownFarDistance;
        private Label label1;
        private Label label13;
        private Button cmdExplainTS;
        private Button cmdExplainTSP;
        private Button cmdExplainQAP;
        private PictureBox pictureBox1;
        private Label label2;
        private CheckBox chkHasTag;
        private Button cmdNextActiveIndex;
        private Button cmdPrevActiveIndex;
        private Button cmdExplainSA;
        private Label label9;
        private Button cmdExplainILS;
        private Label label5;
        private CheckBox chkDrawHighlightedAP;
        private Label label12;
        private Label label18;
        private NumericUpDown numericUpDownGridSize;
        private RadioButton radioButtonBipartiteQAP;
        private RadioButton radioButtonFlowDistance;
        private GroupBox groupBoxLength;
        private GroupBox groupBoxType;
        #endregion

        /// <summary>
        /// Shared settings store that every handler reads and writes directly. It stays null until
        /// the constructor assigns it after InitializeComponent.
        /// </summary>
        private DataCollection Data;

        #region "Constructor & Destructor"
        /// <summary>
        /// Data is assigned after InitializeComponent. This works because the layout code gives
        /// each control its initial value before attaching the control's handler, so no handler
        /// touches the still-null Data while the form is being built.
        /// </summary>
        public Window_ControlPanel(DataCollection _Data) {
            InitializeComponent();

            // Data
            Data = _Data;
        }
        /// <summary>
        /// Disposing the components container releases toolTip. The child controls are released by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Layout
        /// <summary>
        /// Creates and lays out every control and wires its handler. The order in which pages are
        /// added to tabControl fixes the indexes that SynchronizeValues switches on: 0 ST, 1 OV, 2
        /// FDC, 3 EB, 4 AS, 5 PS, 6 PLAY and 7 CMP. Reordering the pages here changes which case
        /// each tab loads.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Window_ControlPanel));
            tabControl = new TabControl();
            tabPage1 = new TabPage();
            groupBoxLength = new GroupBox();
            numericUpDownTrailLength1 = new NumericUpDown();
            numericUpDownTrailLength2 = new NumericUpDown();
            groupBoxType = new GroupBox();
            cboTrailType2 = new ComboBox();
            cboTrailType1 = new ComboBox();
            numericUpDownFarDistance = new NumericUpDown();
            label13 = new Label();
            label1 = new Label();
            cmdSearchRun2Color = new Button();
            cmdSearchRun1Color = new Button();
            chkHighlightAP = new CheckBox();
            label40 = new Label();
            numericUpDownGridSize = new NumericUpDown();
            numericUpDownHighlightAP = new NumericUpDown();
            label39 = new Label();
            groupBox14 = new GroupBox();
            cmdCenter = new Button();
            cmdDown = new Button();
            cmdLeft = new Button();
            cmdRight = new Button();
            cmdUp = new Button();
            groupBox4 = new GroupBox();
            ZoomBar = new TrackBar();
            pictureBox2 = new PictureBox();
            groupBoxContourMap = new GroupBox();
            pictureBox1 = new PictureBox();
            splitContainerGood = new SplitContainer();
            splitContainerAverage = new SplitContainer();
            splitContainerBad = new SplitContainer();
            cmdBackgroundColor = new Button();
            cmdBadColor = new Button();
            cmdGoodColor = new Button();
            cmdMediumColor = new Button();
            chkDrawGrid = new CheckBox();
            tabPage2 = new TabPage();
            label5 = new Label();
            radioXAxisLinear = new RadioButton();
            numericUpDownIterationsPerPixel = new NumericUpDown();
            cmdFitOVChartToWindow = new Button();
            label33 = new Label();
            label3 = new Label();
            chkDrawHistogram = new CheckBox();
            chkDrawFluctuations = new CheckBox();
            chkOVPercentage = new CheckBox();
            label31 = new Label();
            chkDrawBestFoundLine = new CheckBox();
            radioXAxisLogarithmic = new RadioButton();
            label7 = new Label();
            label32 = new Label();
            label8 = new Label();
            numericUpDownDeltaFitness = new NumericUpDown();
            tabPage3 = new TabPage();
            label29 = new Label();
            label28 = new Label();
            label35 = new Label();
            numericUpDownDeltaFitnessFDC = new NumericUpDown();
            label36 = new Label();
            chkFDCPercentage = new CheckBox();
            label34 = new Label();
            tabPage4 = new TabPage();
            cmdNextActiveIndex = new Button();
            cmdPrevActiveIndex = new Button();
            label17 = new Label();
            numericUpDownAP = new NumericUpDown();
            label15 = new Label();
            chkNewBestFound = new CheckBox();
            numericUpDownDistanceAway = new NumericUpDown();
            chkHasTag = new CheckBox();
            chkNear = new CheckBox();
            chkPossiblyLocalOptima = new CheckBox();
            label2 = new Label();
            label14 = new Label();
            numericUpDownNonImprovingMoves = new NumericUpDown();
            tabPage5 = new TabPage();
            tabControlAlgorithmSpecific = new TabControl();
            tabPage20 = new TabPage();
            lblAlgorithmSpecific = new Label();
            tabPage12 = new TabPage();
            cmdExplainTS = new Button();
            label10 = new Label();
            tabPage13 = new TabPage();
            cmdExplainILS = new Button();
            label6 = new Label();
            tabPage14 = new TabPage();
            cmdExplainSA = new Button();
            label9 = new Label();
            tabPage6 = new TabPage();
            tabControlProblemSpecific = new TabControl();
            tabPage21 = new TabPage();
            label18 = new Label();
            chkDrawHighlightedAP = new CheckBox();
            lblProblemSpecific = new Label();
            tabPage15 = new TabPage();
            cmdExplainTSP = new Button();
            label20 = new Label();
            chkDrawVertexID = new CheckBox();
            tabPage16 = new TabPage();
            radioButtonBipartiteQAP = new RadioButton();
            radioButtonFlowDistance = new RadioButton();
            label12 = new Label();
            cmdExplainQAP = new Button();
            label11 = new Label();
            tabPage19 = new TabPage();
            label38 = new Label();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            numericUpDownStepIncrement = new NumericUpDown();
            numericUpDownTimeIncrement = new NumericUpDown();
            label4 = new Label();
            radioPlaybackByActualSearchTime = new RadioButton();
            radioPlaybackByIteration = new RadioButton();
            tabPage7 = new TabPage();
            label16 = new Label();
            lblJuxtapose = new Label();
            cmdJuxtaposeToSuperimpose = new Button();
            lstJuxtapose = new ListBox();
            lblSuperimpose = new Label();
            cmdSuperimposeToJuxtapose = new Button();
            lstSuperimpose = new ListBox();
            radioButton3 = new RadioButton();
            radioButton4 = new RadioButton();
            colorDialog = new ColorDialog();
            checkBox4 = new CheckBox();
            toolTip = new ToolTip(components);
            helpProvider = new HelpProvider();
            tabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBoxLength.SuspendLayout();
            ((ISupportInitialize)numericUpDownTrailLength1).BeginInit();
            ((ISupportInitialize)numericUpDownTrailLength2).BeginInit();
            groupBoxType.SuspendLayout();
            ((ISupportInitialize)numericUpDownFarDistance).BeginInit();
            ((ISupportInitialize)numericUpDownGridSize).BeginInit();
            ((ISupportInitialize)numericUpDownHighlightAP).BeginInit();
            groupBox14.SuspendLayout();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)ZoomBar).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            groupBoxContourMap.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            splitContainerGood.Panel2.SuspendLayout();
            splitContainerGood.SuspendLayout();
            splitContainerAverage.Panel2.SuspendLayout();
            splitContainerAverage.SuspendLayout();
            splitContainerBad.SuspendLayout();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)numericUpDownIterationsPerPixel).BeginInit();
            ((ISupportInitialize)numericUpDownDeltaFitness).BeginInit();
            tabPage3.SuspendLayout();
            ((ISupportInitialize)numericUpDownDeltaFitnessFDC).BeginInit();
            tabPage4.SuspendLayout();
            ((ISupportInitialize)numericUpDownAP).BeginInit();
            ((ISupportInitialize)numericUpDownDistanceAway).BeginInit();
            ((ISupportInitialize)numericUpDownNonImprovingMoves).BeginInit();
            tabPage5.SuspendLayout();
            tabControlAlgorithmSpecific.SuspendLayout();
            tabPage20.SuspendLayout();
            tabPage12.SuspendLayout();
            tabPage13.SuspendLayout();
            tabPage14.SuspendLayout();
            tabPage6.SuspendLayout();
            tabControlProblemSpecific.SuspendLayout();
            tabPage21.SuspendLayout();
            tabPage15.SuspendLayout();
            tabPage16.SuspendLayout();
            tabPage19.SuspendLayout();
            ((ISupportInitialize)numericUpDownStepIncrement).BeginInit();
            ((ISupportInitialize)numericUpDownTimeIncrement).BeginInit();
            tabPage7.SuspendLayout();
            SuspendLayout();
            //
            // tabControl
            //
            tabControl.Controls.Add(tabPage1);
            tabControl.Controls.Add(tabPage2);
            tabControl.Controls.Add(tabPage3);
            tabControl.Controls.Add(tabPage4);
            tabControl.Controls.Add(tabPage5);
            tabControl.Controls.Add(tabPage6);
            tabControl.Controls.Add(tabPage19);
            tabControl.Controls.Add(tabPage7);
            tabControl.Dock = DockStyle.Fill;
            tabControl.ItemSize = new Size(36, 15);
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.Padding = new Point(0, 0);
            tabControl.SelectedIndex = 0;
            tabControl.ShowToolTips = true;
            tabControl.Size = new Size(296, 250);
            tabControl.SizeMode = TabSizeMode.Fixed;
            tabControl.TabIndex = 1;
            tabControl.Selecting += new TabControlCancelEventHandler(tabControl_Selecting);
            //
            // tabPage1
            //
            tabPage1.Controls.Add(groupBoxLength);
            tabPage1.Controls.Add(groupBoxType);
            tabPage1.Controls.Add(numericUpDownFarDistance);
            tabPage1.Controls.Add(label13);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(cmdSearchRun2Color);
            tabPage1.Controls.Add(cmdSearchRun1Color);
            tabPage1.Controls.Add(chkHighlightAP);
            tabPage1.Controls.Add(label40);
            tabPage1.Controls.Add(numericUpDownGridSize);
            tabPage1.Controls.Add(numericUpDownHighlightAP);
            tabPage1.Controls.Add(label39);
            tabPage1.Controls.Add(groupBox14);
            tabPage1.Controls.Add(groupBox4);
            tabPage1.Controls.Add(groupBoxContourMap);
            tabPage1.Controls.Add(chkDrawGrid);
            tabPage1.Location = new Point(4, 19);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(288, 227);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "ST";
            tabPage1.ToolTipText = "Search Trajectory";
            tabPage1.UseVisualStyleBackColor = true;
            //
            // groupBoxLength
            //
            groupBoxLength.Controls.Add(numericUpDownTrailLength1);
            groupBoxLength.Controls.Add(numericUpDownTrailLength2);
            groupBoxLength.Location = new Point(148, 140);
            groupBoxLength.Name = "groupBoxLength";
            groupBoxLength.Size = new Size(65, 64);
            groupBoxLength.TabIndex = 127;
            groupBoxLength.TabStop = false;
            groupBoxLength.Text = "Length";
            //
            // numericUpDownTrailLength1
            //
            helpProvider.SetHelpString(numericUpDownTrailLength1, "Adjusts the length of the trail. Longer trail is for overview, Shorter trail is for detail.");
            numericUpDownTrailLength1.Location = new Point(6, 15);
            numericUpDownTrailLength1.Maximum = 2500;
            numericUpDownTrailLength1.Name = "numericUpDownTrailLength1";
            helpProvider.SetShowHelp(numericUpDownTrailLength1, true);
            numericUpDownTrailLength1.Size = new Size(54, 20);
            numericUpDownTrailLength1.TabIndex = 18;
            toolTip.SetToolTip(numericUpDownTrailLength1, "Range: [1..NumberOfEntries-1], Default: 77");
            numericUpDownTrailLength1.Value = 77;
            numericUpDownTrailLength1.ValueChanged += new EventHandler(TrailLength1_ValueChanged);
            //
            // numericUpDownTrailLength2
            //
            helpProvider.SetHelpString(numericUpDownTrailLength2, "Adjusts the length of the trail. Longer trail is for overview, Shorter trail is for detail.");
            numericUpDownTrailLength2.Location = new Point(6, 37);
            numericUpDownTrailLength2.Maximum = 2500;
            numericUpDownTrailLength2.Name = "numericUpDownTrailLength2";
            helpProvider.SetShowHelp(numericUpDownTrailLength2, true);
            numericUpDownTrailLength2.Size = new Size(54, 20);
            numericUpDownTrailLength2.TabIndex = 21;
            toolTip.SetToolTip(numericUpDownTrailLength2, "Range: [1..NumberOfEntries-1], Default: 77");
            numericUpDownTrailLength2.Value = 77;
            numericUpDownTrailLength2.ValueChanged += new EventHandler(TrailLength2_ValueChanged);
            //
            // groupBoxType
            //
            groupBoxType.Controls.Add(cboTrailType2);
            groupBoxType.Controls.Add(cboTrailType1);
            groupBoxType.Location = new Point(62, 140);
            groupBoxType.Name = "groupBoxType";
            groupBoxType.Size = new Size(80, 64);
            groupBoxType.TabIndex = 126;
            groupBoxType.TabStop = false;
            groupBoxType.Text = "Type";
            //
            // cboTrailType2
            //
            cboTrailType2.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTrailType2.FormattingEnabled = true;
            helpProvider.SetHelpString(cboTrailType2, "Adjusts the type of the trail, currently there are 3 modes: line, area, or detail.");
            cboTrailType2.Items.AddRange(new object[] { "Line", "Area", "Detail" });
            cboTrailType2.Location = new Point(6, 37);
            cboTrailType2.Name = "cboTrailType2";
            helpProvider.SetShowHelp(cboTrailType2, true);
            cboTrailType2.Size = new Size(69, 21);
            cboTrailType2.TabIndex = 20;
            cboTrailType2.SelectedIndexChanged += new EventHandler(cboTrailType2_SelectedIndexChanged);
            //
            // cboTrailType1
            //
            cboTrailType1.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTrailType1.FormattingEnabled = true;
            helpProvider.SetHelpString(cboTrailType1, "Adjusts the type of the trail, currently there are 3 modes: line, area, or detail.");
            cboTrailType1.Items.AddRange(new object[] { "Line", "Area", "Detail" });
            cboTrailType1.Location = new Point(6, 15);
            cboTrailType1.Name = "cboTrailType1";
            helpProvider.SetShowHelp(cboTrailType1, true);
            cboTrailType1.Size = new Size(69, 21);
            cboTrailType1.TabIndex = 17;
            cboTrailType1.SelectedIndexChanged += new EventHandler(cboTrailType1_SelectedIndexChanged);
            //
            // numericUpDownFarDistance
            //
            helpProvider.SetHelpString(numericUpDownFarDistance, resources.GetString("numericUpDownFarDistance.HelpString"));
            numericUpDownFarDistance.Location = new Point(229, 169);
            numericUpDownFarDistance.Name = "numericUpDownFarDistance";
            helpProvider.SetShowHelp(numericUpDownFarDistance, true);
            numericUpDownFarDistance.Size = new Size(41, 20);
            numericUpDownFarDistance.TabIndex = 23;
            numericUpDownFarDistance.Value = 20;
            numericUpDownFarDistance.ValueChanged += new EventHandler(numericUpDownFarDistance_ValueChanged);
            //
            // label13
            //
            label13.AutoSize = true;
            label13.Location = new Point(222, 190);
            label13.Name = "label13";
            label13.Size = new Size(57, 13);
            label13.TabIndex = 125;
            label13.Text = "units away";
            label13.TextAlign = ContentAlignment.TopCenter;
            //
            // label1
            //
            label1.Location = new Point(222, 140);
            label1.Name = "label1";
            label1.Size = new Size(56, 35);
            label1.TabIndex = 22;
            label1.Text = "Far if distance >";
            label1.TextAlign = ContentAlignment.TopCenter;
            //
            // cmdSearchRun2Color
            //
            cmdSearchRun2Color.BackColor = Color.Blue;
            cmdSearchRun2Color.FlatAppearance.BorderSize = 0;
            cmdSearchRun2Color.FlatStyle = FlatStyle.Popup;
            cmdSearchRun2Color.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmdSearchRun2Color.ForeColor = Color.White;
            helpProvider.SetHelpString(cmdSearchRun2Color, "Adjusts the color of the trail.");
            cmdSearchRun2Color.Location = new Point(16, 177);
            cmdSearchRun2Color.Name = "cmdSearchRun2Color";
            helpProvider.SetShowHelp(cmdSearchRun2Color, true);
            cmdSearchRun2Color.Size = new Size(40, 20);
            cmdSearchRun2Color.TabIndex = 19;
            cmdSearchRun2Color.Text = "Trail &2";
            cmdSearchRun2Color.UseVisualStyleBackColor = false;
            cmdSearchRun2Color.Click += new EventHandler(cmdSearchRun2Color_Click);
            //
            // cmdSearchRun1Color
            //
            cmdSearchRun1Color.BackColor = Color.Red;
            cmdSearchRun1Color.FlatAppearance.BorderSize = 0;
            cmdSearchRun1Color.FlatStyle = FlatStyle.Popup;
            cmdSearchRun1Color.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmdSearchRun1Color.ForeColor = Color.White;
            helpProvider.SetHelpString(cmdSearchRun1Color, "Adjusts the color of the trail.");
            cmdSearchRun1Color.Location = new Point(16, 155);
            cmdSearchRun1Color.Name = "cmdSearchRun1Color";
            helpProvider.SetShowHelp(cmdSearchRun1Color, true);
            cmdSearchRun1Color.Size = new Size(40, 20);
            cmdSearchRun1Color.TabIndex = 16;
            cmdSearchRun1Color.Text = "Trail &1";
            cmdSearchRun1Color.UseVisualStyleBackColor = false;
            cmdSearchRun1Color.Click += new EventHandler(cmdSearchRun1Color_Click);
            //
            // chkHighlightAP
            //
            chkHighlightAP.AutoSize = true;
            chkHighlightAP.ForeColor = Color.FromArgb(255, 128, 0);
            helpProvider.SetHelpString(chkHighlightAP, "If checked, you can use your mouse to hover on an AP in the ST visualization window. A circle is drawn on the highlighted AP.");
            chkHighlightAP.Location = new Point(167, 103);
            chkHighlightAP.Name = "chkHighlightAP";
            helpProvider.SetShowHelp(chkHighlightAP, true);
            chkHighlightAP.Size = new Size(70, 17);
            chkHighlightAP.TabIndex = 14;
            chkHighlightAP.Text = "H&ighlight:";
            chkHighlightAP.UseVisualStyleBackColor = true;
            chkHighlightAP.CheckedChanged += new EventHandler(chkHighlightAP_CheckedChanged);
            //
            // label40
            //
            label40.AutoSize = true;
            label40.Location = new Point(3, 124);
            label40.Name = "label40";
            label40.Size = new Size(388, 13);
            label40.TabIndex = 124;
            label40.Text = "Search Trajectory --------------------------------------------------------------------------------------------------";
            //
            // numericUpDownGridSize
            //
            helpProvider.SetHelpString(numericUpDownGridSize, "Specify the scale of the grid (in distance unit).");
            numericUpDownGridSize.Location = new Point(240, 82);
            numericUpDownGridSize.Minimum = 5;
            numericUpDownGridSize.Name = "numericUpDownGridSize";
            helpProvider.SetShowHelp(numericUpDownGridSize, true);
            numericUpDownGridSize.Size = new Size(43, 20);
            numericUpDownGridSize.TabIndex = 14;
            numericUpDownGridSize.Value = 10;
            numericUpDownGridSize.ValueChanged += new EventHandler(numericUpDownGridSize_ValueChanged);
            //
            // numericUpDownHighlightAP
            //
            helpProvider.SetHelpString(numericUpDownHighlightAP, "Selects the anchor point to be highlighted. You can also use your mouse to select the AP in ST visualization window.");
            numericUpDownHighlightAP.Location = new Point(240, 104);
            numericUpDownHighlightAP.Name = "numericUpDownHighlightAP";
            helpProvider.SetShowHelp(numericUpDownHighlightAP, true);
            numericUpDownHighlightAP.Size = new Size(43, 20);
            numericUpDownHighlightAP.TabIndex = 15;
            toolTip.SetToolTip(numericUpDownHighlightAP, "Range: [0..AP_Size-1]");
            numericUpDownHighlightAP.ValueChanged += new EventHandler(numericUpDownHighlightAP_ValueChanged);
            //
            // label39
            //
            label39.AutoSize = true;
            label39.Location = new Point(3, 0);
            label39.Name = "label39";
            label39.Size = new Size(393, 13);
            label39.TabIndex = 110;
            label39.Text = "Fitness Landscape --------------------------------------------------------------------------------------------------";
            //
            // groupBox14
            //
            groupBox14.Controls.Add(cmdCenter);
            groupBox14.Controls.Add(cmdDown);
            groupBox14.Controls.Add(cmdLeft);
            groupBox14.Controls.Add(cmdRight);
            groupBox14.Controls.Add(cmdUp);
            groupBox14.Location = new Point(229, 16);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(54, 63);
            groupBox14.TabIndex = 109;
            groupBox14.TabStop = false;
            groupBox14.Text = "Pan";
            //
            // cmdCenter
            //
            cmdCenter.BackgroundImage = Properties.Resources.center;
            cmdCenter.FlatStyle = FlatStyle.Popup;
            helpProvider.SetHelpString(cmdCenter, "Allows the user to pan the Search Trajectory visualization.");
            cmdCenter.Location = new Point(19, 28);
            cmdCenter.Name = "cmdCenter";
            helpProvider.SetShowHelp(cmdCenter, true);
            cmdCenter.Size = new Size(16, 16);
            cmdCenter.TabIndex = 8;
            cmdCenter.Click += new EventHandler(cmdCenter_Click);
            //
            // cmdDown
            //
            cmdDown.BackgroundImage = Properties.Resources.down;
            cmdDown.FlatStyle = FlatStyle.Popup;
            helpProvider.SetHelpString(cmdDown, "Allows the user to pan the Search Trajectory visualization.");
            cmdDown.Location = new Point(19, 43);
            cmdDown.Name = "cmdDown";
            helpProvider.SetShowHelp(cmdDown, true);
            cmdDown.Size = new Size(16, 16);
            cmdDown.TabIndex = 11;
            cmdDown.Click += new EventHandler(cmdDown_Click);
            //
            // cmdLeft
            //
            cmdLeft.BackgroundImage = Properties.Resources.left;
            cmdLeft.FlatStyle = FlatStyle.Popup;
            helpProvider.SetHelpString(cmdLeft, "Allows the user to pan the Search Trajectory visualization.");
            cmdLeft.Location = new Point(4, 28);
            cmdLeft.Name = "cmdLeft";
            helpProvider.SetShowHelp(cmdLeft, true);
            cmdLeft.Size = new Size(16, 16);
            cmdLeft.TabIndex = 12;
            cmdLeft.Click += new EventHandler(cmdLeft_Click);
            //
            // cmdRight
            //
            cmdRight.BackgroundImage = Properties.Resources.right;
            cmdRight.FlatStyle = FlatStyle.Popup;
            helpProvider.SetHelpString(cmdRight, "Allows the user to pan the Search Trajectory visualization.");
            cmdRight.Location = new Point(34, 28);
            cmdRight.Name = "cmdRight";
            helpProvider.SetShowHelp(cmdRight, true);
            cmdRight.Size = new Size(16, 16);
            cmdRight.TabIndex = 10;
            cmdRight.Click += new EventHandler(cmdRight_Click);
            //
            // cmdUp
            //
            cmdUp.BackgroundImage = Properties.Resources.up;
            cmdUp.FlatStyle = FlatStyle.Popup;
            helpProvider.SetHelpString(cmdUp, "Allows the user to pan the Search Trajectory visualization.");
            cmdUp.Location = new Point(19, 13);
            cmdUp.Name = "cmdUp";
            helpProvider.SetShowHelp(cmdUp, true);
            cmdUp.Size = new Size(16, 16);
            cmdUp.TabIndex = 9;
            cmdUp.Click += new EventHandler(cmdUp_Click);
            //
            // groupBox4
            //
            groupBox4.Controls.Add(ZoomBar);
            groupBox4.Controls.Add(pictureBox2);
            groupBox4.Location = new Point(167, 16);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(56, 63);
            groupBox4.TabIndex = 105;
            groupBox4.TabStop = false;
            groupBox4.Text = "Zoom";
            //
            // ZoomBar
            //
            ZoomBar.AutoSize = false;
            ZoomBar.BackColor = Color.White;
            helpProvider.SetHelpString(ZoomBar, "Allows the user to zoom in/out the Search Trajectory visualization.");
            ZoomBar.LargeChange = 2;
            ZoomBar.Location = new Point(9, 16);
            ZoomBar.Maximum = 25;
            ZoomBar.Minimum = 1;
            ZoomBar.Name = "ZoomBar";
            ZoomBar.Orientation = Orientation.Vertical;
            helpProvider.SetShowHelp(ZoomBar, true);
            ZoomBar.Size = new Size(39, 43);
            ZoomBar.TabIndex = 7;
            ZoomBar.TickFrequency = 6;
            ZoomBar.TickStyle = TickStyle.Both;
            ZoomBar.Value = 10;
            ZoomBar.Scroll += new EventHandler(ZoomBar_Scroll);
            //
            // pictureBox2
            //
            pictureBox2.BackColor = Color.White;
            pictureBox2.BorderStyle = BorderStyle.FixedSingle;
            pictureBox2.Location = new Point(8, 15);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(41, 45);
            pictureBox2.TabIndex = 120;
            pictureBox2.TabStop = false;
            //
            // groupBoxContourMap
            //
            groupBoxContourMap.Controls.Add(pictureBox1);
            groupBoxContourMap.Controls.Add(splitContainerGood);
            groupBoxContourMap.Controls.Add(cmdBackgroundColor);
            groupBoxContourMap.Controls.Add(cmdBadColor);
            groupBoxContourMap.Controls.Add(cmdGoodColor);
            groupBoxContourMap.Controls.Add(cmdMediumColor);
            groupBoxContourMap.Location = new Point(16, 16);
            groupBoxContourMap.Name = "groupBoxContourMap";
            groupBoxContourMap.Size = new Size(145, 107);
            groupBoxContourMap.TabIndex = 106;
            groupBoxContourMap.TabStop = false;
            groupBoxContourMap.Text = "Contour Map";
            //
            // pictureBox1
            //
            pictureBox1.Image = Properties.Resources.arrow_bestfound;
            pictureBox1.Location = new Point(62, 16);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(38, 83);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 8;
            pictureBox1.TabStop = false;
            //
            // splitContainerGood
            //
            // The three splitters hold Panel1 fixed: with no fixed panel Mono keeps each distance as
            // a fraction of the height and reads it back a pixel short (25 comes back as 24).
            splitContainerGood.BorderStyle = BorderStyle.FixedSingle;
            helpProvider.SetHelpString(splitContainerGood, resources.GetString("splitContainerGood.HelpString"));
            splitContainerGood.Location = new Point(6, 16);
            splitContainerGood.Name = "splitContainerGood";
            splitContainerGood.Orientation = Orientation.Horizontal;
            splitContainerGood.Panel1.BackColor = Color.RoyalBlue;
            helpProvider.SetHelpString(splitContainerGood.Panel1, "");
            helpProvider.SetShowHelp(splitContainerGood.Panel1, true);
            splitContainerGood.FixedPanel = FixedPanel.Panel1;
            splitContainerGood.Panel1MinSize = 1;
            splitContainerGood.Panel2.Controls.Add(splitContainerAverage);
            splitContainerGood.Panel2MinSize = 1;
            helpProvider.SetShowHelp(splitContainerGood, true);
            splitContainerGood.Size = new Size(56, 83);
            splitContainerGood.SplitterDistance = 9;
            splitContainerGood.TabIndex = 0;
            splitContainerGood.SplitterMoved += new SplitterEventHandler(splitContainerGood_SplitterMoved);
            //
            // splitContainerAverage
            //
            splitContainerAverage.BorderStyle = BorderStyle.FixedSingle;
            splitContainerAverage.Dock = DockStyle.Fill;
            helpProvider.SetHelpString(splitContainerAverage, resources.GetString("splitContainerAverage.HelpString"));
            splitContainerAverage.Location = new Point(0, 0);
            splitContainerAverage.Name = "splitContainerAverage";
            splitContainerAverage.Orientation = Orientation.Horizontal;
            splitContainerAverage.Panel1.BackColor = Color.LawnGreen;
            helpProvider.SetHelpString(splitContainerAverage.Panel1, "");
            helpProvider.SetShowHelp(splitContainerAverage.Panel1, true);
            splitContainerAverage.FixedPanel = FixedPanel.Panel1;
            splitContainerAverage.Panel1MinSize = 1;
            splitContainerAverage.Panel2.Controls.Add(splitContainerBad);
            splitContainerAverage.Panel2MinSize = 1;
            helpProvider.SetShowHelp(splitContainerAverage, true);
            splitContainerAverage.Size = new Size(56, 70);
            splitContainerAverage.SplitterDistance = 8;
            splitContainerAverage.TabIndex = 1;
            splitContainerAverage.SplitterMoved += new SplitterEventHandler(splitContainerAverage_SplitterMoved);
            //
            // splitContainerBad
            //
            splitContainerBad.BorderStyle = BorderStyle.FixedSingle;
            splitContainerBad.Dock = DockStyle.Fill;
            helpProvider.SetHelpString(splitContainerBad, resources.GetString("splitContainerBad.HelpString"));
            splitContainerBad.Location = new Point(0, 0);
            splitContainerBad.Name = "splitContainerBad";
            splitContainerBad.Orientation = Orientation.Horizontal;
            splitContainerBad.Panel1.BackColor = Color.Yellow;
            splitContainerBad.FixedPanel = FixedPanel.Panel1;
            splitContainerBad.Panel1MinSize = 1;
            splitContainerBad.Panel2.BackColor = Color.Silver;
            splitContainerBad.Panel2MinSize = 1;
            helpProvider.SetShowHelp(splitContainerBad, true);
            splitContainerBad.Size = new Size(56, 58);
            splitContainerBad.SplitterDistance = 6;
            splitContainerBad.TabIndex = 2;
            splitContainerBad.SplitterMoved += new SplitterEventHandler(splitContainerBad_SplitterMoved);
            //
            // cmdBackgroundColor
            //
            cmdBackgroundColor.BackColor = Color.Silver;
            cmdBackgroundColor.FlatAppearance.BorderSize = 0;
            cmdBackgroundColor.FlatStyle = FlatStyle.Popup;
            cmdBackgroundColor.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmdBackgroundColor.ForeColor = Color.White;
            helpProvider.SetHelpString(cmdBackgroundColor, "Adjusts the background color. This color will also be used to `label' solutions that are considered as 'not worth of consideration'.");
            cmdBackgroundColor.Location = new Point(100, 79);
            cmdBackgroundColor.Name = "cmdBackgroundColor";
            helpProvider.SetShowHelp(cmdBackgroundColor, true);
            cmdBackgroundColor.Size = new Size(39, 20);
            cmdBackgroundColor.TabIndex = 6;
            cmdBackgroundColor.Text = "Poor";
            cmdBackgroundColor.UseVisualStyleBackColor = false;
            cmdBackgroundColor.Click += new EventHandler(cmdBackgroundColor_Click);
            //
            // cmdBadColor
            //
            cmdBadColor.BackColor = Color.Yellow;
            cmdBadColor.FlatAppearance.BorderSize = 0;
            cmdBadColor.FlatStyle = FlatStyle.Popup;
            cmdBadColor.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmdBadColor.ForeColor = Color.White;
            helpProvider.SetHelpString(cmdBadColor, "Adjusts the color of solutions that are considered 'bad'.");
            cmdBadColor.Location = new Point(100, 58);
            cmdBadColor.Name = "cmdBadColor";
            helpProvider.SetShowHelp(cmdBadColor, true);
            cmdBadColor.Size = new Size(39, 20);
            cmdBadColor.TabIndex = 5;
            cmdBadColor.Text = "Bad";
            cmdBadColor.UseVisualStyleBackColor = false;
            cmdBadColor.Click += new EventHandler(cmdBadColor_Click);
            //
            // cmdGoodColor
            //
            cmdGoodColor.BackColor = Color.RoyalBlue;
            cmdGoodColor.FlatAppearance.BorderSize = 0;
            cmdGoodColor.FlatStyle = FlatStyle.Popup;
            cmdGoodColor.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmdGoodColor.ForeColor = Color.White;
            helpProvider.SetHelpString(cmdGoodColor, "Adjusts the color of solutions that are considered 'good'.");
            cmdGoodColor.Location = new Point(100, 16);
            cmdGoodColor.Name = "cmdGoodColor";
            helpProvider.SetShowHelp(cmdGoodColor, true);
            cmdGoodColor.Size = new Size(39, 20);
            cmdGoodColor.TabIndex = 3;
            cmdGoodColor.Text = "Good";
            cmdGoodColor.UseVisualStyleBackColor = false;
            cmdGoodColor.Click += new EventHandler(cmdGoodColor_Click);
            //
            // cmdMediumColor
            //
            cmdMediumColor.BackColor = Color.LawnGreen;
            cmdMediumColor.FlatAppearance.BorderSize = 0;
            cmdMediumColor.FlatStyle = FlatStyle.Popup;
            cmdMediumColor.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmdMediumColor.ForeColor = Color.White;
            helpProvider.SetHelpString(cmdMediumColor, "Adjusts the color of solutions that are considered 'medium'.");
            cmdMediumColor.Location = new Point(100, 37);
            cmdMediumColor.Name = "cmdMediumColor";
            helpProvider.SetShowHelp(cmdMediumColor, true);
            cmdMediumColor.Size = new Size(39, 20);
            cmdMediumColor.TabIndex = 4;
            cmdMediumColor.Text = "Med";
            cmdMediumColor.UseVisualStyleBackColor = false;
            cmdMediumColor.Click += new EventHandler(cmdMediumColor_Click);
            //
            // chkDrawGrid
            //
            chkDrawGrid.AutoSize = true;
            helpProvider.SetHelpString(chkDrawGrid, "If checked, gridlines will be drawn to assist the user in determining distance information.");
            chkDrawGrid.Location = new Point(167, 84);
            chkDrawGrid.Name = "chkDrawGrid";
            helpProvider.SetShowHelp(chkDrawGrid, true);
            chkDrawGrid.Size = new Size(45, 17);
            chkDrawGrid.TabIndex = 13;
            chkDrawGrid.Text = "&Grid";
            chkDrawGrid.UseVisualStyleBackColor = true;
            chkDrawGrid.CheckedChanged += new EventHandler(chkDrawGrid_CheckedChanged);
            //
            // tabPage2
            //
            tabPage2.Controls.Add(label5);
            tabPage2.Controls.Add(radioXAxisLinear);
            tabPage2.Controls.Add(numericUpDownIterationsPerPixel);
            tabPage2.Controls.Add(cmdFitOVChartToWindow);
            tabPage2.Controls.Add(label33);
            tabPage2.Controls.Add(label3);
            tabPage2.Controls.Add(chkDrawHistogram);
            tabPage2.Controls.Add(chkDrawFluctuations);
            tabPage2.Controls.Add(chkOVPercentage);
            tabPage2.Controls.Add(label31);
            tabPage2.Controls.Add(chkDrawBestFoundLine);
            tabPage2.Controls.Add(radioXAxisLogarithmic);
            tabPage2.Controls.Add(label7);
            tabPage2.Controls.Add(label32);
            tabPage2.Controls.Add(label8);
            tabPage2.Controls.Add(numericUpDownDeltaFitness);
            tabPage2.Location = new Point(4, 19);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(288, 227);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "OV";
            tabPage2.ToolTipText = "Objective Value";
            tabPage2.UseVisualStyleBackColor = true;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new Point(14, 18);
            label5.Name = "label5";
            label5.Size = new Size(37, 13);
            label5.TabIndex = 0;
            label5.Text = "&Scale:";
            //
            // radioXAxisLinear
            //
            radioXAxisLinear.AutoSize = true;
            radioXAxisLinear.Checked = true;
            helpProvider.SetHelpString(radioXAxisLinear, "Normal way to display OV chart.");
            radioXAxisLinear.Location = new Point(178, 140);
            radioXAxisLinear.Name = "radioXAxisLinear";
            helpProvider.SetShowHelp(radioXAxisLinear, true);
            radioXAxisLinear.Size = new Size(57, 17);
            radioXAxisLinear.TabIndex = 0;
            radioXAxisLinear.TabStop = true;
            radioXAxisLinear.Text = "&Linear:";
            radioXAxisLinear.UseVisualStyleBackColor = true;
            radioXAxisLinear.Visible = false;
            radioXAxisLinear.CheckedChanged += new EventHandler(radioXAxisLinear_CheckedChanged);
            //
            // numericUpDownIterationsPerPixel
            //
            helpProvider.SetHelpString(numericUpDownIterationsPerPixel, "This value specifies how many iterations are skipped to draw the OV chart for a particular pixel.");
            numericUpDownIterationsPerPixel.Location = new Point(63, 16);
            numericUpDownIterationsPerPixel.Minimum = 1;
            numericUpDownIterationsPerPixel.Name = "numericUpDownIterationsPerPixel";
            helpProvider.SetShowHelp(numericUpDownIterationsPerPixel, true);
            numericUpDownIterationsPerPixel.Size = new Size(42, 20);
            numericUpDownIterationsPerPixel.TabIndex = 1;
            toolTip.SetToolTip(numericUpDownIterationsPerPixel, "Range: [1..100], Default: 1");
            numericUpDownIterationsPerPixel.Value = 1;
            numericUpDownIterationsPerPixel.ValueChanged += new EventHandler(numericUpDownIterationsPerPixel_ValueChanged);
            //
            // cmdFitOVChartToWindow
            //
            helpProvider.SetHelpString(cmdFitOVChartToWindow, "Re-scale the whole entries of both Run 1 and Run 2 into the current width of OV visualization window.");
            cmdFitOVChartToWindow.Location = new Point(195, 13);
            cmdFitOVChartToWindow.Name = "cmdFitOVChartToWindow";
            helpProvider.SetShowHelp(cmdFitOVChartToWindow, true);
            cmdFitOVChartToWindow.Size = new Size(83, 22);
            cmdFitOVChartToWindow.TabIndex = 2;
            cmdFitOVChartToWindow.Text = "&Fit to Window";
            cmdFitOVChartToWindow.UseVisualStyleBackColor = true;
            cmdFitOVChartToWindow.Click += new EventHandler(cmdFitOVChartToWindow_Click);
            //
            // label33
            //
            label33.AutoSize = true;
            label33.Location = new Point(4, 105);
            label33.Name = "label33";
            label33.Size = new Size(383, 13);
            label33.TabIndex = 13;
            label33.Text = "Draw --------------------------------------------------------------------------------------------------------------------";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(111, 18);
            label3.Name = "label3";
            label3.Size = new Size(77, 13);
            label3.TabIndex = 12;
            label3.Text = "Iterations/Pixel";
            //
            // chkDrawHistogram
            //
            chkDrawHistogram.AutoSize = true;
            helpProvider.SetHelpString(chkDrawHistogram, "This option allows the user to decide whether to display the histogram chart.");
            chkDrawHistogram.Location = new Point(17, 159);
            chkDrawHistogram.Name = "chkDrawHistogram";
            helpProvider.SetShowHelp(chkDrawHistogram, true);
            chkDrawHistogram.Size = new Size(73, 17);
            chkDrawHistogram.TabIndex = 9;
            chkDrawHistogram.Text = "&Histogram";
            chkDrawHistogram.UseVisualStyleBackColor = true;
            chkDrawHistogram.CheckedChanged += new EventHandler(chkDrawHistogram_CheckedChanged);
            //
            // chkDrawFluctuations
            //
            chkDrawFluctuations.AutoSize = true;
            helpProvider.SetHelpString(chkDrawFluctuations, "This option allows the user to decide whether to draw the precise details of solution quality found throughout the search.");
            chkDrawFluctuations.Location = new Point(17, 121);
            chkDrawFluctuations.Name = "chkDrawFluctuations";
            helpProvider.SetShowHelp(chkDrawFluctuations, true);
            chkDrawFluctuations.Size = new Size(83, 17);
            chkDrawFluctuations.TabIndex = 7;
            chkDrawFluctuations.Text = "&Fluctuations";
            chkDrawFluctuations.UseVisualStyleBackColor = true;
            chkDrawFluctuations.CheckedChanged += new EventHandler(chkDrawFluctuations_CheckedChanged);
            //
            // chkOVPercentage
            //
            chkOVPercentage.AutoSize = true;
            helpProvider.SetHelpString(chkOVPercentage, "Toggle between displaying absolute value versus percentage-off from best found objective value to reduce visual clutter.");
            chkOVPercentage.Location = new Point(17, 85);
            chkOVPercentage.Name = "chkOVPercentage";
            helpProvider.SetShowHelp(chkOVPercentage, true);
            chkOVPercentage.Size = new Size(200, 17);
            chkOVPercentage.TabIndex = 6;
            chkOVPercentage.Text = "Use &Percentage-Off from Best Found";
            chkOVPercentage.UseVisualStyleBackColor = true;
            chkOVPercentage.CheckedChanged += new EventHandler(chkOVPercentage_CheckedChanged);
            //
            // label31
            //
            label31.AutoSize = true;
            label31.Location = new Point(4, 0);
            label31.Name = "label31";
            label31.Size = new Size(385, 13);
            label31.TabIndex = 4;
            label31.Text = "X-Axis (Iterations) --------------------------------------------------------------------------------------------------";
            //
            // chkDrawBestFoundLine
            //
            chkDrawBestFoundLine.AutoSize = true;
            helpProvider.SetHelpString(chkDrawBestFoundLine, "This option allows the user to filter out the precise details and focusing on the overall improvement steps found during the search.");
            chkDrawBestFoundLine.Location = new Point(17, 140);
            chkDrawBestFoundLine.Name = "chkDrawBestFoundLine";
            helpProvider.SetShowHelp(chkDrawBestFoundLine, true);
            chkDrawBestFoundLine.Size = new Size(103, 17);
            chkDrawBestFoundLine.TabIndex = 8;
            chkDrawBestFoundLine.Text = "&Best Found Line";
            chkDrawBestFoundLine.UseVisualStyleBackColor = true;
            chkDrawBestFoundLine.CheckedChanged += new EventHandler(chkDrawBestFoundLine_CheckedChanged);
            //
            // radioXAxisLogarithmic
            //
            radioXAxisLogarithmic.AutoSize = true;
            radioXAxisLogarithmic.Enabled = false;
            helpProvider.SetHelpString(radioXAxisLogarithmic, "Logarithmic mode is good for overview because typically after a long run, the local search will seldom improve its best found so far (saturated).");
            radioXAxisLogarithmic.Location = new Point(178, 158);
            radioXAxisLogarithmic.Name = "radioXAxisLogarithmic";
            helpProvider.SetShowHelp(radioXAxisLogarithmic, true);
            radioXAxisLogarithmic.Size = new Size(79, 17);
            radioXAxisLogarithmic.TabIndex = 3;
            radioXAxisLogarithmic.Text = "Logarith&mic";
            radioXAxisLogarithmic.UseVisualStyleBackColor = true;
            radioXAxisLogarithmic.Visible = false;
            radioXAxisLogarithmic.CheckedChanged += new EventHandler(radioXAxisLogarithmic_CheckedChanged);
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new Point(160, 62);
            label7.Name = "label7";
            label7.Size = new Size(118, 13);
            label7.TabIndex = 8;
            label7.Text = "Percent-Off Best Found";
            //
            // label32
            //
            label32.AutoSize = true;
            label32.Location = new Point(14, 62);
            label32.Name = "label32";
            label32.Size = new Size(94, 13);
            label32.TabIndex = 4;
            label32.Text = "Max &Delta Fitness:";
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Location = new Point(4, 43);
            label8.Name = "label8";
            label8.Size = new Size(385, 13);
            label8.TabIndex = 4;
            label8.Text = "Y-Axis (Delta Fitness) --------------------------------------------------------------------------------------------";
            //
            // numericUpDownDeltaFitness
            //
            helpProvider.SetHelpString(numericUpDownDeltaFitness, "This option enables the user to scale the Y-axis (delta fitness) especially around the values near best found objective value.");
            numericUpDownDeltaFitness.Location = new Point(114, 60);
            numericUpDownDeltaFitness.Minimum = 1;
            numericUpDownDeltaFitness.Name = "numericUpDownDeltaFitness";
            helpProvider.SetShowHelp(numericUpDownDeltaFitness, true);
            numericUpDownDeltaFitness.Size = new Size(40, 20);
            numericUpDownDeltaFitness.TabIndex = 5;
            toolTip.SetToolTip(numericUpDownDeltaFitness, "Range: [1..100], Default: 2");
            numericUpDownDeltaFitness.Value = 10;
            numericUpDownDeltaFitness.ValueChanged += new EventHandler(numericUpDownDeltaFitness_ValueChanged);
            //
            // tabPage3
            //
            tabPage3.Controls.Add(label29);
            tabPage3.Controls.Add(label28);
            tabPage3.Controls.Add(label35);
            tabPage3.Controls.Add(numericUpDownDeltaFitnessFDC);
            tabPage3.Controls.Add(label36);
            tabPage3.Controls.Add(chkFDCPercentage);
            tabPage3.Controls.Add(label34);
            tabPage3.Location = new Point(4, 19);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(288, 227);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "FDC";
            tabPage3.ToolTipText = "Fitness Distance Correlation";
            tabPage3.UseVisualStyleBackColor = true;
            //
            // label29
            //
            label29.AutoSize = true;
            label29.Location = new Point(14, 17);
            label29.Name = "label29";
            label29.Size = new Size(246, 13);
            label29.TabIndex = 11;
            label29.Text = "Always equal to the diameter of Fitness Landscape";
            //
            // label28
            //
            label28.AutoSize = true;
            label28.Location = new Point(160, 62);
            label28.Name = "label28";
            label28.Size = new Size(118, 13);
            label28.TabIndex = 10;
            label28.Text = "Percent-Off Best Found";
            //
            // label35
            //
            label35.AutoSize = true;
            label35.Location = new Point(14, 62);
            label35.Name = "label35";
            label35.Size = new Size(94, 13);
            label35.TabIndex = 0;
            label35.Text = "Max &Delta Fitness:";
            //
            // numericUpDownDeltaFitnessFDC
            //
            helpProvider.SetHelpString(numericUpDownDeltaFitnessFDC, "This option enables the user to scale the Y-axis (delta fitness) especially around the values near best found objective value.");
            numericUpDownDeltaFitnessFDC.Location = new Point(114, 60);
            numericUpDownDeltaFitnessFDC.Minimum = 1;
            numericUpDownDeltaFitnessFDC.Name = "numericUpDownDeltaFitnessFDC";
            helpProvider.SetShowHelp(numericUpDownDeltaFitnessFDC, true);
            numericUpDownDeltaFitnessFDC.Size = new Size(40, 20);
            numericUpDownDeltaFitnessFDC.TabIndex = 1;
            toolTip.SetToolTip(numericUpDownDeltaFitnessFDC, "Range: [1..100], Default: 2");
            numericUpDownDeltaFitnessFDC.Value = 2;
            numericUpDownDeltaFitnessFDC.ValueChanged += new EventHandler(numericUpDownDeltaFitnessFDC_ValueChanged);
            //
            // label36
            //
            label36.AutoSize = true;
            label36.Location = new Point(4, 43);
            label36.Name = "label36";
            label36.Size = new Size(385, 13);
            label36.TabIndex = 8;
            label36.Text = "Y-Axis (Delta Fitness) --------------------------------------------------------------------------------------------";
            //
            // chkFDCPercentage
            //
            chkFDCPercentage.AutoSize = true;
            helpProvider.SetHelpString(chkFDCPercentage, "Toggle between displaying absolute value versus percentage-off from best found objective value to reduce visual clutter.");
            chkFDCPercentage.Location = new Point(17, 85);
            chkFDCPercentage.Name = "chkFDCPercentage";
            helpProvider.SetShowHelp(chkFDCPercentage, true);
            chkFDCPercentage.Size = new Size(200, 17);
            chkFDCPercentage.TabIndex = 2;
            chkFDCPercentage.Text = "Use &Percentage-Off from Best Found";
            chkFDCPercentage.UseVisualStyleBackColor = true;
            chkFDCPercentage.CheckedChanged += new EventHandler(chkFDCPercentage_CheckedChanged);
            //
            // label34
            //
            label34.AutoSize = true;
            label34.Location = new Point(4, 0);
            label34.Name = "label34";
            label34.Size = new Size(385, 13);
            label34.TabIndex = 7;
            label34.Text = "X-Axis (Iterations) --------------------------------------------------------------------------------------------------";
            //
            // tabPage4
            //
            tabPage4.Controls.Add(cmdNextActiveIndex);
            tabPage4.Controls.Add(cmdPrevActiveIndex);
            tabPage4.Controls.Add(label17);
            tabPage4.Controls.Add(numericUpDownAP);
            tabPage4.Controls.Add(label15);
            tabPage4.Controls.Add(chkNewBestFound);
            tabPage4.Controls.Add(numericUpDownDistanceAway);
            tabPage4.Controls.Add(chkHasTag);
            tabPage4.Controls.Add(chkNear);
            tabPage4.Controls.Add(chkPossiblyLocalOptima);
            tabPage4.Controls.Add(label2);
            tabPage4.Controls.Add(label14);
            tabPage4.Controls.Add(numericUpDownNonImprovingMoves);
            tabPage4.Location = new Point(4, 19);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new Size(288, 227);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "EB";
            tabPage4.ToolTipText = "Event Bar";
            tabPage4.UseVisualStyleBackColor = true;
            //
            // cmdNextActiveIndex
            //
            cmdNextActiveIndex.Location = new Point(149, 195);
            cmdNextActiveIndex.Name = "cmdNextActiveIndex";
            cmdNextActiveIndex.Size = new Size(135, 24);
            cmdNextActiveIndex.TabIndex = 7;
            cmdNextActiveIndex.Text = "&Next Active Index >>";
            cmdNextActiveIndex.UseVisualStyleBackColor = true;
            cmdNextActiveIndex.Visible = false;
            cmdNextActiveIndex.Click += new EventHandler(cmdNextActiveIndex_Click);
            //
            // cmdPrevActiveIndex
            //
            cmdPrevActiveIndex.Location = new Point(8, 195);
            cmdPrevActiveIndex.Name = "cmdPrevActiveIndex";
            cmdPrevActiveIndex.Size = new Size(135, 24);
            cmdPrevActiveIndex.TabIndex = 6;
            cmdPrevActiveIndex.Text = "<< &Previous Active Index";
            cmdPrevActiveIndex.UseVisualStyleBackColor = true;
            cmdPrevActiveIndex.Visible = false;
            cmdPrevActiveIndex.Click += new EventHandler(cmdPrevActiveIndex_Click);
            //
            // label17
            //
            label17.AutoSize = true;
            label17.Location = new Point(3, 0);
            label17.Name = "label17";
            label17.Size = new Size(485, 13);
            label17.TabIndex = 8;
            label17.Text = "Index a Point/Region in Event Bar if it: --------------------------------------------------------------------------------------------------";
            //
            // numericUpDownAP
            //
            numericUpDownAP.Enabled = false;
            numericUpDownAP.Location = new Point(234, 162);
            numericUpDownAP.Name = "numericUpDownAP";
            numericUpDownAP.Size = new Size(45, 20);
            numericUpDownAP.TabIndex = 7;
            toolTip.SetToolTip(numericUpDownAP, "Range: [0..AP_Size-1], Default: 0");
            numericUpDownAP.Visible = false;
            numericUpDownAP.ValueChanged += new EventHandler(numericUpDownAP_ValueChanged);
            //
            // label15
            //
            label15.AutoSize = true;
            label15.ForeColor = Color.ForestGreen;
            label15.Location = new Point(85, 164);
            label15.Name = "label15";
            label15.Size = new Size(143, 13);
            label15.TabIndex = 6;
            label15.Text = "distance units away from AP:";
            label15.Visible = false;
            //
            // chkNewBestFound
            //
            chkNewBestFound.AutoSize = true;
            chkNewBestFound.Checked = true;
            chkNewBestFound.CheckState = CheckState.Checked;
            chkNewBestFound.ForeColor = Color.FromArgb(0, 0, 192);
            helpProvider.SetHelpString(chkNewBestFound, "A tag of small blue line is drawn in Event Bar at the position (iteration) where the overall best found is improved.");
            chkNewBestFound.Location = new Point(16, 20);
            chkNewBestFound.Name = "chkNewBestFound";
            helpProvider.SetShowHelp(chkNewBestFound, true);
            chkNewBestFound.Size = new Size(124, 17);
            chkNewBestFound.TabIndex = 0;
            chkNewBestFound.Text = "is a New &Best Found";
            chkNewBestFound.UseVisualStyleBackColor = true;
            chkNewBestFound.CheckedChanged += new EventHandler(chkNewBestFound_CheckedChanged);
            //
            // numericUpDownDistanceAway
            //
            numericUpDownDistanceAway.Location = new Point(34, 162);
            numericUpDownDistanceAway.Minimum = 1;
            numericUpDownDistanceAway.Name = "numericUpDownDistanceAway";
            numericUpDownDistanceAway.Size = new Size(45, 20);
            numericUpDownDistanceAway.TabIndex = 5;
            toolTip.SetToolTip(numericUpDownDistanceAway, "Range: [0..Instance_Size], Default: 5");
            numericUpDownDistanceAway.Value = 5;
            numericUpDownDistanceAway.Visible = false;
            numericUpDownDistanceAway.ValueChanged += new EventHandler(numericUpDownDistanceAway_ValueChanged);
            //
            // chkHasTag
            //
            chkHasTag.AutoSize = true;
            chkHasTag.Checked = true;
            chkHasTag.CheckState = CheckState.Checked;
            chkHasTag.ForeColor = Color.Magenta;
            chkHasTag.Location = new Point(16, 132);
            chkHasTag.Name = "chkHasTag";
            chkHasTag.Size = new Size(120, 17);
            chkHasTag.TabIndex = 5;
            chkHasTag.Text = "has &Tag Information";
            chkHasTag.UseVisualStyleBackColor = true;
            chkHasTag.CheckedChanged += new EventHandler(chkHasTag_CheckedChanged);
            //
            // chkNear
            //
            chkNear.AutoSize = true;
            chkNear.Checked = true;
            chkNear.CheckState = CheckState.Checked;
            chkNear.ForeColor = Color.ForestGreen;
            chkNear.Location = new Point(16, 109);
            chkNear.Name = "chkNear";
            chkNear.Size = new Size(159, 17);
            chkNear.TabIndex = 4;
            chkNear.Text = "is Near Set of &Anchor Points";
            chkNear.UseVisualStyleBackColor = true;
            chkNear.CheckedChanged += new EventHandler(chkNear_CheckedChanged);
            //
            // chkPossiblyLocalOptima
            //
            chkPossiblyLocalOptima.AutoSize = true;
            chkPossiblyLocalOptima.Checked = true;
            chkPossiblyLocalOptima.CheckState = CheckState.Checked;
            chkPossiblyLocalOptima.ForeColor = Color.Red;
            helpProvider.SetHelpString(chkPossiblyLocalOptima, "A tag of small red line is drawn in Event Bar at the position (iteration) where the objective value pattern resembles a local optima.");
            chkPossiblyLocalOptima.Location = new Point(16, 86);
            chkPossiblyLocalOptima.Name = "chkPossiblyLocalOptima";
            helpProvider.SetShowHelp(chkPossiblyLocalOptima, true);
            chkPossiblyLocalOptima.Size = new Size(148, 17);
            chkPossiblyLocalOptima.TabIndex = 3;
            chkPossiblyLocalOptima.Text = "is a Possibly &Local Optima";
            chkPossiblyLocalOptima.UseVisualStyleBackColor = true;
            chkPossiblyLocalOptima.CheckedChanged += new EventHandler(chkPossiblyLocalOptima_CheckedChanged);
            //
            // label2
            //
            label2.AutoSize = true;
            label2.ForeColor = Color.FromArgb(255, 128, 0);
            label2.Location = new Point(31, 40);
            label2.Name = "label2";
            label2.Size = new Size(226, 13);
            label2.TabIndex = 1;
            label2.Text = "region of &Series of Non Improving Moves after:";
            //
            // label14
            //
            label14.AutoSize = true;
            label14.ForeColor = Color.FromArgb(255, 128, 0);
            label14.Location = new Point(85, 62);
            label14.Name = "label14";
            label14.Size = new Size(153, 13);
            label14.TabIndex = 6;
            label14.Text = "iterations elapsed is also drawn";
            //
            // numericUpDownNonImprovingMoves
            //
            helpProvider.SetHelpString(numericUpDownNonImprovingMoves, "Adjust how many non improving iterations should pass before we start drawing the non improving series.");
            numericUpDownNonImprovingMoves.Location = new Point(34, 60);
            numericUpDownNonImprovingMoves.Maximum = 1000;
            numericUpDownNonImprovingMoves.Minimum = 1;
            numericUpDownNonImprovingMoves.Name = "numericUpDownNonImprovingMoves";
            helpProvider.SetShowHelp(numericUpDownNonImprovingMoves, true);
            numericUpDownNonImprovingMoves.Size = new Size(45, 20);
            numericUpDownNonImprovingMoves.TabIndex = 2;
            toolTip.SetToolTip(numericUpDownNonImprovingMoves, "Range: [1..1000], Default: 50");
            numericUpDownNonImprovingMoves.Value = 50;
            numericUpDownNonImprovingMoves.ValueChanged += new EventHandler(numericUpDownNonImprovingMoves_ValueChanged);
            //
            // tabPage5
            //
            tabPage5.Controls.Add(tabControlAlgorithmSpecific);
            tabPage5.Location = new Point(4, 19);
            tabPage5.Name = "tabPage5";
            tabPage5.Size = new Size(288, 209);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "AS";
            tabPage5.ToolTipText = "Algorithm Specific";
            tabPage5.UseVisualStyleBackColor = true;
            //
            // tabControlAlgorithmSpecific
            //
            tabControlAlgorithmSpecific.Controls.Add(tabPage20);
            tabControlAlgorithmSpecific.Controls.Add(tabPage12);
            tabControlAlgorithmSpecific.Controls.Add(tabPage13);
            tabControlAlgorithmSpecific.Controls.Add(tabPage14);
            tabControlAlgorithmSpecific.Dock = DockStyle.Fill;
            tabControlAlgorithmSpecific.Location = new Point(0, 0);
            tabControlAlgorithmSpecific.Name = "tabControlAlgorithmSpecific";
            tabControlAlgorithmSpecific.SelectedIndex = 0;
            tabControlAlgorithmSpecific.ShowToolTips = true;
            tabControlAlgorithmSpecific.Size = new Size(288, 209);
            tabControlAlgorithmSpecific.TabIndex = 0;
            //
            // tabPage20
            //
            tabPage20.Controls.Add(lblAlgorithmSpecific);
            tabPage20.Location = new Point(4, 22);
            tabPage20.Name = "tabPage20";
            tabPage20.Size = new Size(282, 199);
            tabPage20.TabIndex = 3;
            tabPage20.Text = "Algorithm Specific Visualization";
            tabPage20.ToolTipText = "Information";
            tabPage20.UseVisualStyleBackColor = true;
            //
            // lblAlgorithmSpecific
            //
            lblAlgorithmSpecific.Dock = DockStyle.Fill;
            lblAlgorithmSpecific.Location = new Point(0, 0);
            lblAlgorithmSpecific.Name = "lblAlgorithmSpecific";
            lblAlgorithmSpecific.Size = new Size(282, 199);
            lblAlgorithmSpecific.TabIndex = 8;
            lblAlgorithmSpecific.Text = "Solver 1: X, Solver 2: Y";
            lblAlgorithmSpecific.TextAlign = ContentAlignment.MiddleCenter;
            //
            // tabPage12
            //
            tabPage12.Controls.Add(cmdExplainTS);
            tabPage12.Controls.Add(label10);
            tabPage12.Location = new Point(4, 22);
            tabPage12.Name = "tabPage12";
            tabPage12.Padding = new Padding(3);
            tabPage12.Size = new Size(282, 199);
            tabPage12.TabIndex = 0;
            tabPage12.Text = "TS";
            tabPage12.ToolTipText = "Tabu Search";
            tabPage12.UseVisualStyleBackColor = true;
            //
            // cmdExplainTS
            //
            cmdExplainTS.Dock = DockStyle.Bottom;
            cmdExplainTS.Location = new Point(3, 165);
            cmdExplainTS.Name = "cmdExplainTS";
            cmdExplainTS.Size = new Size(276, 31);
            cmdExplainTS.TabIndex = 8;
            cmdExplainTS.Text = "Explain &Tabu Search !!";
            cmdExplainTS.UseVisualStyleBackColor = true;
            cmdExplainTS.Click += new EventHandler(cmdExplainTS_Click);
            //
            // label10
            //
            label10.Dock = DockStyle.Fill;
            label10.Location = new Point(3, 3);
            label10.Name = "label10";
            label10.Size = new Size(276, 193);
            label10.TabIndex = 7;
            label10.Text = "Tabu Search: nothing to be configured!!";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            //
            // tabPage13
            //
            tabPage13.Controls.Add(cmdExplainILS);
            tabPage13.Controls.Add(label6);
            tabPage13.Location = new Point(4, 22);
            tabPage13.Name = "tabPage13";
            tabPage13.Padding = new Padding(3);
            tabPage13.Size = new Size(282, 199);
            tabPage13.TabIndex = 1;
            tabPage13.Text = "ILS";
            tabPage13.ToolTipText = "Iterated Local Search";
            tabPage13.UseVisualStyleBackColor = true;
            //
            // cmdExplainILS
            //
            cmdExplainILS.Dock = DockStyle.Bottom;
            cmdExplainILS.Location = new Point(3, 165);
            cmdExplainILS.Name = "cmdExplainILS";
            cmdExplainILS.Size = new Size(276, 31);
            cmdExplainILS.TabIndex = 11;
            cmdExplainILS.Text = "Explain &Iterated Local Search !!";
            cmdExplainILS.UseVisualStyleBackColor = true;
            cmdExplainILS.Click += new EventHandler(cmdExplainILS_Click);
            //
            // label6
            //
            label6.Dock = DockStyle.Fill;
            label6.Location = new Point(3, 3);
            label6.Name = "label6";
            label6.Size = new Size(276, 193);
            label6.TabIndex = 4;
            label6.Text = "Iterated Local Search: nothing to be configured!!";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            //
            // tabPage14
            //
            tabPage14.Controls.Add(cmdExplainSA);
            tabPage14.Controls.Add(label9);
            tabPage14.Location = new Point(4, 22);
            tabPage14.Name = "tabPage14";
            tabPage14.Padding = new Padding(3);
            tabPage14.Size = new Size(282, 199);
            tabPage14.TabIndex = 2;
            tabPage14.Text = "SA";
            tabPage14.ToolTipText = "Simulated Annealing";
            tabPage14.UseVisualStyleBackColor = true;
            //
            // cmdExplainSA
            //
            cmdExplainSA.Dock = DockStyle.Bottom;
            cmdExplainSA.Location = new Point(3, 165);
            cmdExplainSA.Name = "cmdExplainSA";
            cmdExplainSA.Size = new Size(276, 31);
            cmdExplainSA.TabIndex = 10;
            cmdExplainSA.Text = "Explain &Simulated Annealing !!";
            cmdExplainSA.UseVisualStyleBackColor = true;
            cmdExplainSA.Click += new EventHandler(cmdExplainSA_Click);
            //
            // label9
            //
            label9.Dock = DockStyle.Fill;
            label9.Location = new Point(3, 3);
            label9.Name = "label9";
            label9.Size = new Size(276, 193);
            label9.TabIndex = 7;
            label9.Text = "Simulated Annealing: nothing to be configured!!";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            //
            // tabPage6
            //
            tabPage6.Controls.Add(tabControlProblemSpecific);
            tabPage6.Location = new Point(4, 19);
            tabPage6.Name = "tabPage6";
            tabPage6.Size = new Size(288, 227);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "PS";
            tabPage6.ToolTipText = "Problem Specific";
            tabPage6.UseVisualStyleBackColor = true;
            //
            // tabControlProblemSpecific
            //
            tabControlProblemSpecific.Controls.Add(tabPage21);
            tabControlProblemSpecific.Controls.Add(tabPage15);
            tabControlProblemSpecific.Controls.Add(tabPage16);
            tabControlProblemSpecific.Dock = DockStyle.Fill;
            tabControlProblemSpecific.Location = new Point(0, 0);
            tabControlProblemSpecific.Name = "tabControlProblemSpecific";
            tabControlProblemSpecific.SelectedIndex = 0;
            tabControlProblemSpecific.ShowToolTips = true;
            tabControlProblemSpecific.Size = new Size(288, 227);
            tabControlProblemSpecific.TabIndex = 0;
            //
            // tabPage21
            //
            tabPage21.Controls.Add(label18);
            tabPage21.Controls.Add(chkDrawHighlightedAP);
            tabPage21.Controls.Add(lblProblemSpecific);
            tabPage21.Location = new Point(4, 22);
            tabPage21.Name = "tabPage21";
            tabPage21.Size = new Size(280, 201);
            tabPage21.TabIndex = 4;
            tabPage21.Text = "Problem Specific Visualization";
            tabPage21.ToolTipText = "Information";
            tabPage21.UseVisualStyleBackColor = true;
            //
            // label18
            //
            label18.AutoSize = true;
            label18.Location = new Point(2, 148);
            label18.Name = "label18";
            label18.Size = new Size(260, 13);
            label18.TabIndex = 9;
            label18.Text = "To see the problem specific visualization of AP points:";
            //
            // chkDrawHighlightedAP
            //
            chkDrawHighlightedAP.AutoSize = true;
            helpProvider.SetHelpString(chkDrawHighlightedAP, "This feature allow us to see the problem specific visualization (if any) for the highlighted anchor point solution.");
            chkDrawHighlightedAP.Location = new Point(16, 164);
            chkDrawHighlightedAP.Name = "chkDrawHighlightedAP";
            helpProvider.SetShowHelp(chkDrawHighlightedAP, true);
            chkDrawHighlightedAP.Size = new Size(215, 17);
            chkDrawHighlightedAP.TabIndex = 8;
            chkDrawHighlightedAP.Text = "Draw Visualization of the &Highlighted AP";
            chkDrawHighlightedAP.UseVisualStyleBackColor = true;
            chkDrawHighlightedAP.CheckedChanged += new EventHandler(chkDrawHighlightedAP_CheckedChanged);
            //
            // lblProblemSpecific
            //
            lblProblemSpecific.Dock = DockStyle.Top;
            lblProblemSpecific.Location = new Point(0, 0);
            lblProblemSpecific.Name = "lblProblemSpecific";
            lblProblemSpecific.Size = new Size(280, 99);
            lblProblemSpecific.TabIndex = 7;
            lblProblemSpecific.Text = "COP: Z";
            lblProblemSpecific.TextAlign = ContentAlignment.MiddleCenter;
            //
            // tabPage15
            //
            tabPage15.Controls.Add(cmdExplainTSP);
            tabPage15.Controls.Add(label20);
            tabPage15.Controls.Add(chkDrawVertexID);
            tabPage15.Location = new Point(4, 22);
            tabPage15.Name = "tabPage15";
            tabPage15.Padding = new Padding(3);
            tabPage15.Size = new Size(280, 201);
            tabPage15.TabIndex = 0;
            tabPage15.Text = "TSP";
            tabPage15.ToolTipText = "Traveling Salesman Problem";
            tabPage15.UseVisualStyleBackColor = true;
            //
            // cmdExplainTSP
            //
            cmdExplainTSP.Dock = DockStyle.Bottom;
            cmdExplainTSP.Location = new Point(3, 167);
            cmdExplainTSP.Name = "cmdExplainTSP";
            cmdExplainTSP.Size = new Size(274, 31);
            cmdExplainTSP.TabIndex = 12;
            cmdExplainTSP.Text = "Explain &Traveling Salesman Problem !!";
            cmdExplainTSP.UseVisualStyleBackColor = true;
            cmdExplainTSP.Click += new EventHandler(cmdExplainTSP_Click);
            //
            // label20
            //
            label20.AutoSize = true;
            label20.Location = new Point(4, 3);
            label20.Name = "label20";
            label20.Size = new Size(425, 13);
            label20.TabIndex = 11;
            label20.Text = "TSP Visualization Options --------------------------------------------------------------------------------------------------";
            //
            // chkDrawVertexID
            //
            chkDrawVertexID.AutoSize = true;
            helpProvider.SetHelpString(chkDrawVertexID, "Toggle whether vertex ID is drawn in TSP tour (probably convoluted in small visualization window).");
            chkDrawVertexID.Location = new Point(18, 24);
            chkDrawVertexID.Name = "chkDrawVertexID";
            helpProvider.SetShowHelp(chkDrawVertexID, true);
            chkDrawVertexID.Size = new Size(170, 17);
            chkDrawVertexID.TabIndex = 1;
            chkDrawVertexID.Text = "Draw Vertex ID along the Tour";
            chkDrawVertexID.UseVisualStyleBackColor = true;
            chkDrawVertexID.CheckedChanged += new EventHandler(chkDrawVertexID_CheckedChanged);
            //
            // tabPage16
            //
            tabPage16.Controls.Add(radioButtonBipartiteQAP);
            tabPage16.Controls.Add(radioButtonFlowDistance);
            tabPage16.Controls.Add(label12);
            tabPage16.Controls.Add(cmdExplainQAP);
            tabPage16.Controls.Add(label11);
            tabPage16.Location = new Point(4, 22);
            tabPage16.Name = "tabPage16";
            tabPage16.Padding = new Padding(3);
            tabPage16.Size = new Size(280, 201);
            tabPage16.TabIndex = 1;
            tabPage16.Text = "QAP";
            tabPage16.ToolTipText = "Quadratic Assignment Problem";
            tabPage16.UseVisualStyleBackColor = true;
            //
            // radioButtonBipartiteQAP
            //
            radioButtonBipartiteQAP.AutoSize = true;
            radioButtonBipartiteQAP.Checked = true;
            helpProvider.SetHelpString(radioButtonBipartiteQAP, "Viz will draw the current QAP assignment in bipartite mode. The thickness of the line represents flow. The color of the line represents distance.");
            radioButtonBipartiteQAP.Location = new Point(26, 63);
            radioButtonBipartiteQAP.Name = "radioButtonBipartiteQAP";
            helpProvider.SetShowHelp(radioButtonBipartiteQAP, true);
            radioButtonBipartiteQAP.Size = new Size(145, 17);
            radioButtonBipartiteQAP.TabIndex = 17;
            radioButtonBipartiteQAP.TabStop = true;
            radioButtonBipartiteQAP.Text = "&Bipartite QAP Assignment";
            radioButtonBipartiteQAP.UseVisualStyleBackColor = true;
            radioButtonBipartiteQAP.CheckedChanged += new EventHandler(radioButtonBipartiteQAP_CheckedChanged);
            //
            // radioButtonFlowDistance
            //
            radioButtonFlowDistance.AutoSize = true;
            helpProvider.SetHelpString(radioButtonFlowDistance, "Viz will draw the two QAP matrices. Useful for checking the existence of zeros (green colored dots), verifying flow/distance dominance (clustered darker regions).");
            radioButtonFlowDistance.Location = new Point(26, 44);
            radioButtonFlowDistance.Name = "radioButtonFlowDistance";
            helpProvider.SetShowHelp(radioButtonFlowDistance, true);
            radioButtonFlowDistance.Size = new Size(156, 17);
            radioButtonFlowDistance.TabIndex = 16;
            radioButtonFlowDistance.Text = "Flow and &Distance Matrices";
            radioButtonFlowDistance.UseVisualStyleBackColor = true;
            radioButtonFlowDistance.CheckedChanged += new EventHandler(radioButtonFlowDistance_CheckedChanged);
            //
            // label12
            //
            label12.AutoSize = true;
            label12.Location = new Point(4, 3);
            label12.Name = "label12";
            label12.Size = new Size(426, 13);
            label12.TabIndex = 15;
            label12.Text = "QAP Visualization Options --------------------------------------------------------------------------------------------------";
            //
            // cmdExplainQAP
            //
            cmdExplainQAP.Dock = DockStyle.Bottom;
            cmdExplainQAP.Location = new Point(3, 167);
            cmdExplainQAP.Name = "cmdExplainQAP";
            cmdExplainQAP.Size = new Size(274, 31);
            cmdExplainQAP.TabIndex = 13;
            cmdExplainQAP.Text = "Explain &Quadratic Assignment Problem !!";
            cmdExplainQAP.UseVisualStyleBackColor = true;
            cmdExplainQAP.Click += new EventHandler(cmdExplainQAP_Click);
            //
            // label11
            //
            label11.AutoSize = true;
            label11.Location = new Point(15, 26);
            label11.Name = "label11";
            label11.Size = new Size(37, 13);
            label11.TabIndex = 5;
            label11.Text = "Show:";
            //
            // tabPage19
            //
            tabPage19.Controls.Add(label38);
            tabPage19.Controls.Add(label23);
            tabPage19.Controls.Add(label22);
            tabPage19.Controls.Add(label21);
            tabPage19.Controls.Add(numericUpDownStepIncrement);
            tabPage19.Controls.Add(numericUpDownTimeIncrement);
            tabPage19.Controls.Add(label4);
            tabPage19.Controls.Add(radioPlaybackByActualSearchTime);
            tabPage19.Controls.Add(radioPlaybackByIteration);
            tabPage19.Location = new Point(4, 19);
            tabPage19.Name = "tabPage19";
            tabPage19.Size = new Size(288, 227);
            tabPage19.TabIndex = 11;
            tabPage19.Text = "PLAY";
            tabPage19.ToolTipText = "Search Playback";
            tabPage19.UseVisualStyleBackColor = true;
            //
            // label38
            //
            label38.AutoSize = true;
            label38.Location = new Point(3, 0);
            label38.Name = "label38";
            label38.Size = new Size(408, 13);
            label38.TabIndex = 10;
            label38.Text = "Advance Playback by --------------------------------------------------------------------------------------------------";
            //
            // label23
            //
            label23.AutoSize = true;
            label23.Location = new Point(178, 78);
            label23.Name = "label23";
            label23.Size = new Size(69, 13);
            label23.TabIndex = 9;
            label23.Text = "millisecond(s)";
            //
            // label22
            //
            label22.AutoSize = true;
            label22.Location = new Point(178, 36);
            label22.Name = "label22";
            label22.Size = new Size(55, 13);
            label22.TabIndex = 8;
            label22.Text = "iteration(s)";
            //
            // label21
            //
            label21.AutoSize = true;
            label21.Location = new Point(32, 78);
            label21.Name = "label21";
            label21.Size = new Size(83, 13);
            label21.TabIndex = 4;
            label21.Text = "&Time Increment:";
            //
            // numericUpDownStepIncrement
            //
            helpProvider.SetHelpString(numericUpDownStepIncrement, "Adjust how many iterations that Viz should advance per update cycle.");
            numericUpDownStepIncrement.Location = new Point(120, 34);
            numericUpDownStepIncrement.Minimum = 1;
            numericUpDownStepIncrement.Name = "numericUpDownStepIncrement";
            helpProvider.SetShowHelp(numericUpDownStepIncrement, true);
            numericUpDownStepIncrement.Size = new Size(52, 20);
            numericUpDownStepIncrement.TabIndex = 2;
            toolTip.SetToolTip(numericUpDownStepIncrement, "Range: [1..100], Default: 1");
            numericUpDownStepIncrement.Value = 1;
            numericUpDownStepIncrement.ValueChanged += new EventHandler(numericUpDownStepIncrement_ValueChanged);
            //
            // numericUpDownTimeIncrement
            //
            helpProvider.SetHelpString(numericUpDownTimeIncrement, "Adjust how many milliseconds that Viz should advance per update cycle.");
            numericUpDownTimeIncrement.Location = new Point(120, 76);
            numericUpDownTimeIncrement.Maximum = 10000;
            numericUpDownTimeIncrement.Minimum = 1;
            numericUpDownTimeIncrement.Name = "numericUpDownTimeIncrement";
            helpProvider.SetShowHelp(numericUpDownTimeIncrement, true);
            numericUpDownTimeIncrement.Size = new Size(52, 20);
            numericUpDownTimeIncrement.TabIndex = 5;
            toolTip.SetToolTip(numericUpDownTimeIncrement, "Range: [1..10000], Default: 100");
            numericUpDownTimeIncrement.Value = 100;
            numericUpDownTimeIncrement.ValueChanged += new EventHandler(numericUpDownTimeIncrement_ValueChanged);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new Point(32, 36);
            label4.Name = "label4";
            label4.Size = new Size(82, 13);
            label4.TabIndex = 1;
            label4.Text = "&Step Increment:";
            //
            // radioPlaybackByActualSearchTime
            //
            radioPlaybackByActualSearchTime.AutoSize = true;
            helpProvider.SetHelpString(radioPlaybackByActualSearchTime, resources.GetString("radioPlaybackByActualSearchTime.HelpString"));
            radioPlaybackByActualSearchTime.Location = new Point(16, 58);
            radioPlaybackByActualSearchTime.Name = "radioPlaybackByActualSearchTime";
            helpProvider.SetShowHelp(radioPlaybackByActualSearchTime, true);
            radioPlaybackByActualSearchTime.Size = new Size(118, 17);
            radioPlaybackByActualSearchTime.TabIndex = 3;
            radioPlaybackByActualSearchTime.Text = "Actual &Search Time";
            radioPlaybackByActualSearchTime.UseVisualStyleBackColor = true;
            radioPlaybackByActualSearchTime.CheckedChanged += new EventHandler(radioPlaybackByActualSearchTime_CheckedChanged);
            //
            // radioPlaybackByIteration
            //
            radioPlaybackByIteration.AutoSize = true;
            radioPlaybackByIteration.Checked = true;
            helpProvider.SetHelpString(radioPlaybackByIteration, resources.GetString("radioPlaybackByIteration.HelpString"));
            radioPlaybackByIteration.Location = new Point(16, 16);
            radioPlaybackByIteration.Name = "radioPlaybackByIteration";
            helpProvider.SetShowHelp(radioPlaybackByIteration, true);
            radioPlaybackByIteration.Size = new Size(63, 17);
            radioPlaybackByIteration.TabIndex = 0;
            radioPlaybackByIteration.TabStop = true;
            radioPlaybackByIteration.Text = "&Iteration";
            radioPlaybackByIteration.UseVisualStyleBackColor = true;
            radioPlaybackByIteration.CheckedChanged += new EventHandler(radioPlaybackByIteration_CheckedChanged);
            //
            // tabPage7
            //
            tabPage7.Controls.Add(label16);
            tabPage7.Controls.Add(lblJuxtapose);
            tabPage7.Controls.Add(cmdJuxtaposeToSuperimpose);
            tabPage7.Controls.Add(lstJuxtapose);
            tabPage7.Controls.Add(lblSuperimpose);
            tabPage7.Controls.Add(cmdSuperimposeToJuxtapose);
            tabPage7.Controls.Add(lstSuperimpose);
            tabPage7.Location = new Point(4, 19);
            tabPage7.Name = "tabPage7";
            tabPage7.Size = new Size(288, 227);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "CMP";
            tabPage7.ToolTipText = "Visual Comparison Mode";
            tabPage7.UseVisualStyleBackColor = true;
            //
            // label16
            //
            label16.AutoSize = true;
            label16.Location = new Point(3, 0);
            label16.Name = "label16";
            label16.Size = new Size(420, 13);
            label16.TabIndex = 17;
            label16.Text = "Visual Comparison Mode --------------------------------------------------------------------------------------------------";
            //
            // lblJuxtapose
            //
            lblJuxtapose.AutoSize = true;
            lblJuxtapose.Location = new Point(16, 17);
            lblJuxtapose.Name = "lblJuxtapose";
            lblJuxtapose.Size = new Size(58, 13);
            lblJuxtapose.TabIndex = 0;
            lblJuxtapose.Text = "&Juxtapose:";
            //
            // cmdJuxtaposeToSuperimpose
            //
            helpProvider.SetHelpString(cmdJuxtaposeToSuperimpose, "Transform the comparison mode of the selected visualization from juxtapose to superimpose.");
            cmdJuxtaposeToSuperimpose.Location = new Point(90, 62);
            cmdJuxtaposeToSuperimpose.Name = "cmdJuxtaposeToSuperimpose";
            helpProvider.SetShowHelp(cmdJuxtaposeToSuperimpose, true);
            cmdJuxtaposeToSuperimpose.Size = new Size(20, 22);
            cmdJuxtaposeToSuperimpose.TabIndex = 3;
            cmdJuxtaposeToSuperimpose.Text = ">";
            cmdJuxtaposeToSuperimpose.UseVisualStyleBackColor = true;
            cmdJuxtaposeToSuperimpose.Click += new EventHandler(cmdJuxtaposeToSuperimpose_Click);
            //
            // lstJuxtapose
            //
            lstJuxtapose.FormattingEnabled = true;
            helpProvider.SetHelpString(lstJuxtapose, "List of visualizations that are in Juxtapose mode.");
            lstJuxtapose.Items.AddRange(new object[] { "2-OV", "3-FDC", "4-EB *", "5-AS", "6-PS *" });
            lstJuxtapose.Location = new Point(19, 34);
            lstJuxtapose.Name = "lstJuxtapose";
            helpProvider.SetShowHelp(lstJuxtapose, true);
            lstJuxtapose.Size = new Size(65, 82);
            lstJuxtapose.Sorted = true;
            lstJuxtapose.TabIndex = 1;
            toolTip.SetToolTip(lstJuxtapose, "Note *: in this version of Viz, Search Trajectory, Event Bar and Problem Specific visualizations only have 1 visual comparison mode!!");
            lstJuxtapose.DoubleClick += new EventHandler(lstJuxtapose_DoubleClick);
            //
            // lblSuperimpose
            //
            lblSuperimpose.AutoSize = true;
            lblSuperimpose.Location = new Point(112, 17);
            lblSuperimpose.Name = "lblSuperimpose";
            lblSuperimpose.Size = new Size(71, 13);
            lblSuperimpose.TabIndex = 4;
            lblSuperimpose.Text = "&Superimpose:";
            //
            // cmdSuperimposeToJuxtapose
            //
            helpProvider.SetHelpString(cmdSuperimposeToJuxtapose, "Transform the comparison mode of the selected visualization from superimpose to juxtapose.");
            cmdSuperimposeToJuxtapose.Location = new Point(90, 34);
            cmdSuperimposeToJuxtapose.Name = "cmdSuperimposeToJuxtapose";
            helpProvider.SetShowHelp(cmdSuperimposeToJuxtapose, true);
            cmdSuperimposeToJuxtapose.Size = new Size(20, 22);
            cmdSuperimposeToJuxtapose.TabIndex = 2;
            cmdSuperimposeToJuxtapose.Text = "<";
            cmdSuperimposeToJuxtapose.UseVisualStyleBackColor = true;
            cmdSuperimposeToJuxtapose.Click += new EventHandler(cmdSuperimposeToJuxtapose_Click);
            //
            // lstSuperimpose
            //
            lstSuperimpose.FormattingEnabled = true;
            helpProvider.SetHelpString(lstSuperimpose, "List of visualizations that are in Superimpose mode.");
            lstSuperimpose.Items.AddRange(new object[] { "1-ST *" });
            lstSuperimpose.Location = new Point(115, 34);
            lstSuperimpose.Name = "lstSuperimpose";
            helpProvider.SetShowHelp(lstSuperimpose, true);
            lstSuperimpose.Size = new Size(65, 82);
            lstSuperimpose.Sorted = true;
            lstSuperimpose.TabIndex = 5;
            toolTip.SetToolTip(lstSuperimpose, "Note *: in this version of Viz, Event Bar and Search Trajectory visualizations only have 1 visual comparison mode!!");
            lstSuperimpose.DoubleClick += new EventHandler(lstSuperimpose_DoubleClick);
            //
            // radioButton3
            //
            radioButton3.AutoSize = true;
            radioButton3.Location = new Point(6, 42);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(86, 17);
            radioButton3.TabIndex = 5;
            radioButton3.Text = "&Superimpose";
            radioButton3.UseVisualStyleBackColor = true;
            //
            // radioButton4
            //
            radioButton4.AutoSize = true;
            radioButton4.Checked = true;
            radioButton4.Location = new Point(6, 19);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new Size(67, 17);
            radioButton4.TabIndex = 4;
            radioButton4.TabStop = true;
            radioButton4.Text = "&Juxtapos";
            radioButton4.UseVisualStyleBackColor = true;
            //
            // colorDialog
            //
            colorDialog.SolidColorOnly = true;
            //
            // checkBox4
            //
            checkBox4.AutoSize = true;
            checkBox4.Enabled = false;
            checkBox4.Location = new Point(6, 19);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(140, 17);
            checkBox4.TabIndex = 5;
            checkBox4.Text = "Only Draw Local Optima";
            checkBox4.UseVisualStyleBackColor = true;
            //
            // toolTip
            //
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 100;
            //
            // Window_ControlPanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(296, 250);
            ControlBox = false;
            Controls.Add(tabControl);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            HelpButton = true;
            helpProvider.SetHelpString(this, "");
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(304, 258);
            Name = "Window_ControlPanel";
            helpProvider.SetShowHelp(this, false);
            Text = "Control Panel - Search Trajectory";
            tabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            groupBoxLength.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownTrailLength1).EndInit();
            ((ISupportInitialize)numericUpDownTrailLength2).EndInit();
            groupBoxType.ResumeLayout(false);
            ((ISupportInitialize)numericUpDownFarDistance).EndInit();
            ((ISupportInitialize)numericUpDownGridSize).EndInit();
            ((ISupportInitialize)numericUpDownHighlightAP).EndInit();
            groupBox14.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            ((ISupportInitialize)ZoomBar).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            groupBoxContourMap.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            splitContainerGood.Panel2.ResumeLayout(false);
            splitContainerGood.ResumeLayout(false);
            splitContainerAverage.Panel2.ResumeLayout(false);
            splitContainerAverage.ResumeLayout(false);
            splitContainerBad.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((ISupportInitialize)numericUpDownIterationsPerPixel).EndInit();
            ((ISupportInitialize)numericUpDownDeltaFitness).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((ISupportInitialize)numericUpDownDeltaFitnessFDC).EndInit();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            ((ISupportInitialize)numericUpDownAP).EndInit();
            ((ISupportInitialize)numericUpDownDistanceAway).EndInit();
            ((ISupportInitialize)numericUpDownNonImprovingMoves).EndInit();
            tabPage5.ResumeLayout(false);
            tabControlAlgorithmSpecific.ResumeLayout(false);
            tabPage20.ResumeLayout(false);
            tabPage12.ResumeLayout(false);
            tabPage13.ResumeLayout(false);
            tabPage14.ResumeLayout(false);
            tabPage6.ResumeLayout(false);
            tabControlProblemSpecific.ResumeLayout(false);
            tabPage21.ResumeLayout(false);
            tabPage21.PerformLayout();
            tabPage15.ResumeLayout(false);
            tabPage15.PerformLayout();
            tabPage16.ResumeLayout(false);
            tabPage16.PerformLayout();
            tabPage19.ResumeLayout(false);
            tabPage19.PerformLayout();
            ((ISupportInitialize)numericUpDownStepIncrement).EndInit();
            ((ISupportInitialize)numericUpDownTimeIncrement).EndInit();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region "Composite (child component) Handler for SetOption"
        /// <summary>
        /// Loads all eight pages in index order. The window title is left at the case 7 text
        /// whatever tab is selected, and case 6 needs the Window_Viz MDI parent, so calling this
        /// with no parent throws.
        /// </summary>
        public void SynchronizeAll() {
            for (int i = 0; i <= 7; i++) {
                SynchronizeValues(i);
            }
        }

        /// <summary>
        /// Tab_ID of -1 means the page currently selected in tabControl. Any value outside 0 to 7
        /// matches no case and changes nothing.
        /// </summary>
        public void SynchronizeValues(int Tab_ID) {
            if (Tab_ID == -1) {
                // NOTE: synchronize the selected tab
                Tab_ID = tabControl.SelectedIndex;
            }

            switch (Tab_ID) {
                #region Search Trajectory
                case 0:
                    this.Text = "Control Panel - Search Trajectory";
                    Int32 badRange, averageRange;
                    // Data.ST_Contour_Map holds cumulative band limits, so each splitter distance
                    // is the difference between neighbouring limits. For example, [9, 17, 23]
                    // gives bands of 9, 8 and 6 pixels.
                    badRange = (Data.ST_Contour_Map[2] - Data.ST_Contour_Map[1]);
                    averageRange = (Data.ST_Contour_Map[1] - Data.ST_Contour_Map[0]);
                    splitContainerGood.SplitterDistance = Data.ST_Contour_Map[0]; // Good
                    // Equal limits would give a zero-height band, which Panel1MinSize = 1 does not
                    // allow, so zero or negative differences become 1. For example, [9, 9, 23]
                    // sets Average to 1 pixel.
                    splitContainerAverage.SplitterDistance = (averageRange > 0 ? averageRange : 1); // Average
                    splitContainerBad.SplitterDistance = (badRange > 0 ? badRange : 1); // Bad
                    // Color arrays store red, green and blue at indexes 0 to 2 and alpha at index
                    // 3, while FromArgb takes alpha first. The chained assignment paints both the
                    // button and its legend band.
                    cmdGoodColor.BackColor = splitContainerGood.Panel1.BackColor = System.Drawing.Color.FromArgb(
                            Data.Color_GOOD[3], Data.Color_GOOD[0], Data.Color_GOOD[1], Data.Color_GOOD[2]);
                    // The text color is the channel-wise inverse so the label stays readable.
                    // RoyalBlue (65, 105, 225) gives text of (190, 150, 30).
                    cmdGoodColor.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_GOOD[3], 255 - Data.Color_GOOD[0], 255 - Data.Color_GOOD[1], 255 - Data.Color_GOOD[2]);
                    cmdMediumColor.BackColor = splitContainerAverage.Panel1.BackColor = System.Drawing.Color.FromArgb(
                            Data.Color_MEDIUM[3], Data.Color_MEDIUM[0], Data.Color_MEDIUM[1], Data.Color_MEDIUM[2]);
                    cmdMediumColor.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_MEDIUM[3], 255 - Data.Color_MEDIUM[0], 255 - Data.Color_MEDIUM[1], 255 - Data.Color_MEDIUM[2]);
                    cmdBadColor.BackColor = splitContainerBad.Panel1.BackColor = System.Drawing.Color.FromArgb(
                            Data.Color_BAD[3], Data.Color_BAD[0], Data.Color_BAD[1], Data.Color_BAD[2]);
                    cmdBadColor.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_BAD[3], 255 - Data.Color_BAD[0], 255 - Data.Color_BAD[1], 255 - Data.Color_BAD[2]);
                    cmdBackgroundColor.BackColor = splitContainerBad.Panel2.BackColor = System.Drawing.Color.FromArgb(
                            Data.Color_BACKGROUND[3], Data.Color_BACKGROUND[0], Data.Color_BACKGROUND[1], Data.Color_BACKGROUND[2]);
                    // The background button's text uses Color_INVERTED, which
                    // cmdBackgroundColor_Click computes, instead of inverting here.
                    cmdBackgroundColor.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_INVERTED[3], Data.Color_INVERTED[0], Data.Color_INVERTED[1], Data.Color_INVERTED[2]);
                    // This inverts ZoomBar_Scroll's square mapping, and the cast truncates. A
                    // factor of 1.0 gives sqrt(100) = 10, and 0.5 gives sqrt(50) ≈ 7.07, which
                    // becomes 7. A result outside 1 to 25 makes TrackBar throw.
                    ZoomBar.Value = (Int32)System.Math.Sqrt(Data.ST_Zoom_Factor * 100.0);

                    // Assigning Checked raises chkDrawGrid_CheckedChanged when the state changes,
                    // which writes the same value back and posts a status message.
                    chkDrawGrid.Checked = Data.ST_Draw_Grid;
                    numericUpDownGridSize.Value = Data.ST_Grid_Size;
                    numericUpDownGridSize.Enabled = Data.ST_Draw_Grid;

                    chkHighlightAP.Checked = Data.ST_Highlight_Mode;
                    // The range is set before Value because NumericUpDown throws for a value
                    // outside Minimum to Maximum. The control counts from 1, so its largest entry
                    // is AP_Size.
                    numericUpDownHighlightAP.Minimum = 1;
                    numericUpDownHighlightAP.Maximum = Data.AP_Size;
                    // The control shows the stored AP index plus one.
                    numericUpDownHighlightAP.Value = Data.ST_Highlighted_AP + 1;
                    // The spinner can only be edited while highlighting is switched on, the same
                    // rule chkHighlightAP_CheckedChanged enforces.
                    numericUpDownHighlightAP.Enabled = chkHighlightAP.Checked;

                    // ComboBox accepts only -1 to 2 here, since it has three items. Any other
                    // stored type throws.
                    cboTrailType1.SelectedIndex = Data.ST_Trail_Type[0];
                    // Maximum is lowered before Value is set. Math.Min then keeps the stored
                    // length inside the run's entry count: a length of 77 with 50 entries shows
                    // 50. The resulting ValueChanged writes the clamped length back into Data.
                    numericUpDownTrailLength1.Maximum = Data.Number_of_Entries[0];
                    numericUpDownTrailLength1.Value = Math.Min(Data.ST_Trail_Length[0], Data.Number_of_Entries[0]);
                    // One color is applied to the trail button's background and to the text of
                    // that run's type and length controls, so the row reads as a single run.
                    cmdSearchRun1Color.BackColor = cboTrailType1.ForeColor = numericUpDownTrailLength1.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_TRAIL_1[3], Data.Color_TRAIL_1[0], Data.Color_TRAIL_1[1], Data.Color_TRAIL_1[2]);
                    cmdSearchRun1Color.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_TRAIL_1[3], 255 - Data.Color_TRAIL_1[0], 255 - Data.Color_TRAIL_1[1], 255 - Data.Color_TRAIL_1[2]);

                    cboTrailType2.SelectedIndex = Data.ST_Trail_Type[1];
                    numericUpDownTrailLength2.Maximum = Data.Number_of_Entries[1];
                    numericUpDownTrailLength2.Value = Math.Min(Data.ST_Trail_Length[1], Data.Number_of_Entries[1]);
                    cmdSearchRun2Color.BackColor = cboTrailType2.ForeColor = numericUpDownTrailLength2.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_TRAIL_2[3], Data.Color_TRAIL_2[0], Data.Color_TRAIL_2[1], Data.Color_TRAIL_2[2]);
                    cmdSearchRun2Color.ForeColor = System.Drawing.Color.FromArgb(
                            Data.Color_TRAIL_2[3], 255 - Data.Color_TRAIL_2[0], 255 - Data.Color_TRAIL_2[1], 255 - Data.Color_TRAIL_2[2]);

                    // Loading this value echoes it back to Data.ST_Far_Distance through
                    // numericUpDownFarDistance_ValueChanged whenever it changes.
                    numericUpDownFarDistance.Value = Data.ST_Far_Distance;
                    break;
                #endregion

                #region Objective Value
                // Each spinner assignment throws if the stored value falls outside that control's
                // range, for example an iterations-per-pixel value above 100.
                case 1:
                    this.Text = "Control Panel - Objective Value";
                    numericUpDownIterationsPerPixel.Value = Data.OV_Iterations_Per_Pixel;
                    numericUpDownDeltaFitness.Value = Data.OV_Delta_Fitness;
                    chkOVPercentage.Checked = Data.OV_Percentage;
                    chkDrawFluctuations.Checked = Data.OV_Draw_Fluctuations;
                    chkDrawBestFoundLine.Checked = Data.OV_Draw_Best_Found_Line;
                    chkDrawHistogram.Checked = Data.OV_Draw_Histogram;
                    break;
                #endregion

                #region Fitness Distance Correlation
                case 2:
                    this.Text = "Control Panel - Fitness Distance Correlation";
                    numericUpDownDeltaFitnessFDC.Value = Data.FDC_Delta_Fitness;
                    chkFDCPercentage.Checked = Data.FDC_Percentage;
                    break;
                #endregion

                #region Event Bar
                case 3:
                    this.Text = "Control Panel - Event Bar";
                    chkNewBestFound.Checked = Data.EB_New_Best_Found;
                    numericUpDownNonImprovingMoves.Value = Data.EB_Number_Of_Non_Improving_Moves;
                    chkPossiblyLocalOptima.Checked = Data.EB_Probably_Local_Optima;
                    chkNear.Checked = Data.EB_Near_Set_Of_AP;
                    chkHasTag.Checked = Data.EB_Has_Tag;
                    break;
                #endregion

                #region Algorithm Specific
                case 4:
                    this.Text = "Control Panel - Algorithm Specific";
                    // Each solver line shows the ConvertToLSName result followed by the raw stored
                    // name in parentheses. Slot 0 is Solver 1 and slot 1 is Solver 2.
                    lblAlgorithmSpecific.Text = 
                            "Solver 1: " + Data.ConvertToLSName(Data.Solver_Name[0]) + " (" + Data.Solver_Name[0] + ")" +
                            "\nSolver 2: " + Data.ConvertToLSName(Data.Solver_Name[1]) + " (" + Data.Solver_Name[1] + ")";
                    lblAlgorithmSpecific.Text += 
                            "\n\nPlease click the appropriate tab" +
                            "\nto adjust individual algorithm specific options.";
                    break;
                #endregion

                #region Problem Specific
                case 5:
                    this.Text = "Control Panel - Problem Specific";
                    lblProblemSpecific.Text = 
                            "COP: " + Data.ConvertToCOPName(Data.Problem_Name) + " (" + Data.Problem_Name + ")";
                    lblProblemSpecific.Text += 
                            "\n\nPlease click the appropriate tab" +
                            "\nto adjust individual problem specific options.";
                    chkDrawHighlightedAP.Checked = Data.PS_Draw_Highlighted_AP;
                    chkDrawVertexID.Checked = Data.PS_TSP_Draw_Vertex_ID;
                    break;
                #endregion

                #region Search Playback
                case 6:
                    this.Text = "Control Panel - Search Playback";
                    // Mode 0 selects iteration playback, and every other value selects actual
                    // search time. Checking a radio button runs its handler, which writes
                    // Playback_Mode again.
                    if (Data.Playback_Mode == 0) {
                        radioPlaybackByIteration.Checked = true;
                    } else {
                        radioPlaybackByActualSearchTime.Checked = true;
                    }
                    // Each assignment that changes a spinner's value runs its handler. That
                    // handler also checks the spinner's own radio button, and so sets
                    // Playback_Mode.
                    numericUpDownStepIncrement.Value = Data.Playback_Step_Increment;
                    numericUpDownTimeIncrement.Value = Data.Playback_Time_Increment;

                    // show Menu Explanation
                    ((Window_Viz)MdiParent).window_informationcenter.ShowAppropriateText(20);
                    break;
                #endregion

                #region Comparison Mode
                // Both lists are rebuilt from Data.Juxtapose. 1-ST is always superimposed, and
                // 4-EB and 6-PS are always juxtaposed whatever Data holds for them. Sorted lists
                // keep the items in digit order.
                case 7:
                    this.Text = "Control Panel - Visual Comparison Mode";
                    lstJuxtapose.Items.Clear();
                    lstSuperimpose.Items.Clear();
                    lstSuperimpose.Items.Add("1-ST *");
                    if (Data.Juxtapose[Data._OV] == true) {
                        lstJuxtapose.Items.Add("2-OV");
                    } else {
                        lstSuperimpose.Items.Add("2-OV");
                    }
                    if (Data.Juxtapose[Data._FDC] == true) {
                        lstJuxtapose.Items.Add("3-FDC");
                    } else {
                        lstSuperimpose.Items.Add("3-FDC");
                    }
                    if (Data.Juxtapose[Data._AS] == true) {
                        lstJuxtapose.Items.Add("5-AS");
                    } else {
                        lstSuperimpose.Items.Add("5-AS");
                    }
                    lstJuxtapose.Items.Add("4-EB *");
                    lstJuxtapose.Items.Add("6-PS *");
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Applies the same plus-one mapping as the Search Trajectory case. The index must be
        /// within 0 to AP_Size - 1, or NumericUpDown throws. A changed value re-runs
        /// numericUpDownHighlightAP_ValueChanged.
        /// </summary>
        public void SynchronizeHighlightedAP() {
            numericUpDownHighlightAP.Value = Data.ST_Highlighted_AP + 1;
        }
        #endregion

        #region "Composite (child component) Handler for Control Panel"
        /// <summary>
        /// The explicit SynchronizeValues refreshes the page even when ShowID is already selected,
        /// because then no tab switch happens.
        /// </summary>
        public void ShowControlPanelOptions(int ShowID) {
            tabControl.SelectedIndex = ShowID;
            SynchronizeValues(ShowID);
        }

        /// <summary>
        /// Every status message in this form passes through here to the parent window. Run_ID is
        /// either -1 or one of Data's page constants.
        /// </summary>
        public void Status(Int32 Run_ID, String toDisplay) {
            ((Window_Viz)MdiParent).Status(Run_ID, toDisplay);
        }

        #region Search Trajectory
        /// <summary>
        /// Contour limits are kept in tenths of a percent, so each one is divided by 10 for
        /// display. [9, 17, 23] reads 0.9%, 1.7% and 2.3%.
        /// </summary>
        private void SynchronizeContourMapValues() {
            Status(-1, "Contour Map Range & Colors: " +
                    "[0% - Good - " + (Data.ST_Contour_Map[0] / 10.0F) + "% - " +
                    "Medium - " + (Data.ST_Contour_Map[1] / 10.0F) + "% - " +
                    "Bad - " + (Data.ST_Contour_Map[2] / 10.0F) + "% - " +
                    "Poor - ..]");
        }

        /// <summary>
        /// Moving any nested splitter shifts the limits of the bands below it, so all three
        /// cumulative limits are recomputed from the current distances. Distances of 9, 8 and 6
        /// store [9, 17, 23].
        /// </summary>
        private void splitContainerGood_SplitterMoved(object sender, SplitterEventArgs e) {
            Data.ST_Contour_Map[0] = splitContainerGood.SplitterDistance;
            Data.ST_Contour_Map[1] = splitContainerGood.SplitterDistance + splitContainerAverage.SplitterDistance;
            Data.ST_Contour_Map[2] = splitContainerGood.SplitterDistance + splitContainerAverage.SplitterDistance + splitContainerBad.SplitterDistance;
            SynchronizeContourMapValues();
        }

        /// <summary>
        /// Uses the same recomputation as splitContainerGood_SplitterMoved, since dragging the
        /// Average splitter changes limits 1 and 2.
        /// </summary>
        private void splitContainerAverage_SplitterMoved(object sender, SplitterEventArgs e) {
            Data.ST_Contour_Map[0] = splitContainerGood.SplitterDistance;
            Data.ST_Contour_Map[1] = splitContainerGood.SplitterDistance + splitContainerAverage.SplitterDistance;
            Data.ST_Contour_Map[2] = splitContainerGood.SplitterDistance + splitContainerAverage.SplitterDistance + splitContainerBad.SplitterDistance;
            SynchronizeContourMapValues();
        }

        /// <summary>
        /// Uses the same recomputation as the other two handlers. Only limit 2 actually changes
        /// here.
        /// </summary>
        private void splitContainerBad_SplitterMoved(object sender, SplitterEventArgs e) {
            Data.ST_Contour_Map[0] = splitContainerGood.SplitterDistance;
            Data.ST_Contour_Map[1] = splitContainerGood.SplitterDistance + splitContainerAverage.SplitterDistance;
            Data.ST_Contour_Map[2] = splitContainerGood.SplitterDistance + splitContainerAverage.SplitterDistance + splitContainerBad.SplitterDistance;
            SynchronizeContourMapValues();
        }

        /// <summary>
        /// cmdColor_Click: opens and processes a new colordialog to input a user selected color.
        /// </summary>
        private void cmdGoodColor_Click(object sender, EventArgs e) {
            colorDialog.Color = cmdGoodColor.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            // Any result other than Cancel is taken as acceptance. The dialog's color is then
            // copied channel by channel into Data's red, green, blue and alpha slots.
            if (result != DialogResult.Cancel) {
                Data.Color_GOOD[3] = colorDialog.Color.A;
                Data.Color_GOOD[0] = colorDialog.Color.R;
                Data.Color_GOOD[1] = colorDialog.Color.G;
                Data.Color_GOOD[2] = colorDialog.Color.B;
                Status(-1, "Contour map color for `Good' is changed.");
                // Reloading the Search Trajectory page repaints this button, its inverse text and
                // the legend band from the new Data. The parent's SynchronizeValues then passes
                // the change to the rest of the program.
                SynchronizeValues(Data._ST);
                ((Window_Viz)MdiParent).SynchronizeValues();
            }
        }

        /// <summary>
        /// Same flow as cmdGoodColor_Click, applied to Color_MEDIUM and the Average band.
        /// </summary>
        private void cmdMediumColor_Click(object sender, EventArgs e) {
            colorDialog.Color = cmdMediumColor.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.Cancel) {
                Data.Color_MEDIUM[3] = colorDialog.Color.A;
                Data.Color_MEDIUM[0] = colorDialog.Color.R;
                Data.Color_MEDIUM[1] = colorDialog.Color.G;
                Data.Color_MEDIUM[2] = colorDialog.Color.B;
                Status(-1, "Contour map color for `Average' is changed.");
                SynchronizeValues(Data._ST);
                ((Window_Viz)MdiParent).SynchronizeValues();
            }
        }

        /// <summary>
        /// Same flow as cmdGoodColor_Click, applied to Color_BAD and the Bad band.
        /// </summary>
        private void cmdBadColor_Click(object sender, EventArgs e) {
            colorDialog.Color = cmdBadColor.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.Cancel) {
                Data.Color_BAD[3] = colorDialog.Color.A;
                Data.Color_BAD[0] = colorDialog.Color.R;
                Data.Color_BAD[1] = colorDialog.Color.G;
                Data.Color_BAD[2] = colorDialog.Color.B;
                Status(-1, "Contour map color for `Bad' is changed.");
                SynchronizeValues(Data._ST);
                ((Window_Viz)MdiParent).SynchronizeValues();
            }
        }

        private void cmdBackgroundColor_Click(object sender, EventArgs e) {
            colorDialog.Color = cmdBackgroundColor.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.Cancel) {
                Data.Color_BACKGROUND[3] = colorDialog.Color.A;
                Data.Color_BACKGROUND[0] = colorDialog.Color.R;
                Data.Color_BACKGROUND[1] = colorDialog.Color.G;
                Data.Color_BACKGROUND[2] = colorDialog.Color.B;
                // The inverse is stored in Data here because SynchronizeValues reads it back for
                // the background button's text. Silver (192, 192, 192) stores (63, 63, 63).
                Data.Color_INVERTED[3] = colorDialog.Color.A;
                Data.Color_INVERTED[0] = 255 - colorDialog.Color.R;
                Data.Color_INVERTED[1] = 255 - colorDialog.Color.G;
                Data.Color_INVERTED[2] = 255 - colorDialog.Color.B;
                Status(-1, "Contour map color for `Background' is changed.");
                SynchronizeValues(Data._ST);
                ((Window_Viz)MdiParent).SynchronizeValues();
            }
        }

        private void ZoomBar_Scroll(object sender, EventArgs e) {
            // Squaring gives finer steps at low zoom. Slider value 1 gives 0.01, 10 gives 1.0 and
            // 25 gives 6.25. The integer product is formed before dividing by 100f, so the result
            // is a float.
            Data.ST_Zoom_Factor = ZoomBar.Value * ZoomBar.Value / 100f;
            Status(Data._ST, "Zoom Factor: " + Data.ST_Zoom_Factor);
        }

        private void cmdCenter_Click(object sender, EventArgs e) {
            // Resets the offset to half the Search Trajectory view's MyWidth and MyHeight. A 400
            // by 300 view gives (200, 150).
            Data.ST_Shift[0] = ((Window_Viz)MdiParent).window_visualization[Data._ST].Visualization.MyWidth / 2;
            Data.ST_Shift[1] = ((Window_Viz)MdiParent).window_visualization[Data._ST].Visualization.MyHeight / 2;
            Status(Data._ST, "Current Offset: (" + Data.ST_Shift[0] + "," + Data.ST_Shift[1] + ")");
        }

        private void cmdLeft_Click(object sender, EventArgs e) {
            // Each arrow shifts the stored offset by 50. Left and Down add, while Right and Up
            // subtract, along x and y respectively.
            Data.ST_Shift[0] += 50;
            Status(Data._ST, "Current Offset: (" + Data.ST_Shift[0] + "," + Data.ST_Shift[1] + ")");
        }

        private void cmdUp_Click(object sender, EventArgs e) {
            Data.ST_Shift[1] -= 50;
            Status(Data._ST, "Current Offset: (" + Data.ST_Shift[0] + "," + Data.ST_Shift[1] + ")");
        }

        private void cmdRight_Click(object sender, EventArgs e) {
            Data.ST_Shift[0] -= 50;
            Status(Data._ST, "Current Offset: (" + Data.ST_Shift[0] + "," + Data.ST_Shift[1] + ")");
        }

        private void cmdDown_Click(object sender, EventArgs e) {
            Data.ST_Shift[1] += 50;
            Status(Data._ST, "Current Offset: (" + Data.ST_Shift[0] + "," + Data.ST_Shift[1] + ")");
        }

        /// <summary>
        /// The grid size spinner is only editable while the grid is drawn.
        /// </summary>
        private void chkDrawGrid_CheckedChanged(object sender, EventArgs e) {
            Data.ST_Draw_Grid = chkDrawGrid.Checked;
            numericUpDownGridSize.Enabled = Data.ST_Draw_Grid;
            Status(Data._ST, "Gridlines (per 10 distance units) are drawn in ST Visualization: " + (Data.ST_Draw_Grid ? "Yes" : "No"));
        }

        private void numericUpDownGridSize_ValueChanged(object sender, EventArgs e) {
            Data.ST_Grid_Size = (Int32)numericUpDownGridSize.Value;
            Status(Data._ST, "Grid Size: " + Data.ST_Grid_Size);
        }

        /// <summary>
        /// The highlight spinner is enabled together with the mode. Only switching the mode on asks
        /// the parent's information center for text block 30.
        /// </summary>
        private void chkHighlightAP_CheckedChanged(object sender, EventArgs e) {
            Data.ST_Highlight_Mode = chkHighlightAP.Checked;
            numericUpDownHighlightAP.Enabled = Data.ST_Highlight_Mode;
            Status(-1, "Highlight AP active? " + (chkHighlightAP.Checked ? "Yes" : "No"));
            if (Data.ST_Highlight_Mode == true) {
                ((Window_Viz)MdiParent).window_informationcenter.ShowAppropriateText(30);
            }
        }

        private void numericUpDownHighlightAP_ValueChanged(object sender, EventArgs e) {
            // Converts the 1-based spinner back to the stored 0-based index, so 5 stores 4. The
            // status message shows the 1-based number again.
            Data.ST_Highlighted_AP = (Int32)numericUpDownHighlightAP.Value - 1;
            Status(Data._ST, "Highlighted AP is AP: " + (Data.ST_Highlighted_AP + 1));
        }

        private void cmdSearchRun1Color_Click(object sender, EventArgs e) {
            colorDialog.Color = cmdSearchRun1Color.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            // As with the contour colors, Cancel leaves Data unchanged. Trail color changes reload
            // only this form's Search Trajectory page, with no parent SynchronizeValues call.
            if (result != DialogResult.Cancel) {
                Data.Color_TRAIL_1[3] = colorDialog.Color.A;
                Data.Color_TRAIL_1[0] = colorDialog.Color.R;
                Data.Color_TRAIL_1[1] = colorDialog.Color.G;
                Data.Color_TRAIL_1[2] = colorDialog.Color.B;
                Status(-1, "The color for search Run 1 is changed.");
                SynchronizeValues(Data._ST);
            }
        }

        private void cmdSearchRun2Color_Click(object sender, EventArgs e) {
            colorDialog.Color = cmdSearchRun2Color.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.Cancel) {
                Data.Color_TRAIL_2[3] = colorDialog.Color.A;
                Data.Color_TRAIL_2[0] = colorDialog.Color.R;
                Data.Color_TRAIL_2[1] = colorDialog.Color.G;
                Data.Color_TRAIL_2[2] = colorDialog.Color.B;
                Status(-1, "The color for search Run 2 is changed.");
                SynchronizeValues(Data._ST);
            }
        }

        /// <summary>
        /// The status text names index 0 Line and 1 Area, and reports any other index as Both.
        /// </summary>
        private void cboTrailType1_SelectedIndexChanged(object sender, EventArgs e) {
            Data.ST_Trail_Type[0] = cboTrailType1.SelectedIndex;
            Status(Data._ST, "Trail animation of Run 1 is drawn as " + (
                    Data.ST_Trail_Type[0] == 0 ? "Line" :
                    Data.ST_Trail_Type[0] == 1 ? "Area" : "Both"));
        }

        private void cboTrailType2_SelectedIndexChanged(object sender, EventArgs e) {
            Data.ST_Trail_Type[1] = cboTrailType2.SelectedIndex;
            Status(Data._ST, "Trail animation of Run 2 is drawn as " + (
                    Data.ST_Trail_Type[1] == 0 ? "Line" :
                    Data.ST_Trail_Type[1] == 1 ? "Area" : "Both"));
        }

        /// <summary>
        /// The spinner's Maximum, set by SynchronizeValues, keeps the stored length within the
        /// run's entry count.
        /// </summary>
        private void TrailLength1_ValueChanged(object sender, EventArgs e) {
            Data.ST_Trail_Length[0] = (Int32)numericUpDownTrailLength1.Value;
            Status(Data._ST, "The animation of Run 1 is drawn from the past " + Data.ST_Trail_Length[0] + " iteration(s)");
        }

        private void TrailLength2_ValueChanged(object sender, EventArgs e) {
            Data.ST_Trail_Length[1] = (Int32)numericUpDownTrailLength2.Value;
            Status(Data._ST, "The animation of Run 2 is drawn from the past " + Data.ST_Trail_Length[1] + " iteration(s)");
        }

        /// <summary>
        /// Stores the distance without further checks. The spinner's default range of 0 to 100 is
        /// the only bound.
        /// </summary>
        private void numericUpDownFarDistance_ValueChanged(object sender, EventArgs e) {
            Data.ST_Far_Distance = (Int32)numericUpDownFarDistance.Value;
            Status(-1, "Far: " + Data.ST_Far_Distance);
        }
        #endregion

        #region Objective Value
        /// <summary>
        /// Only posts a status message. Neither axis radio button stores anything in Data.
        /// </summary>
        private void radioXAxisLinear_CheckedChanged(object sender, EventArgs e) {
            Status(Data._OV, "X-axis in OV chart is displayed in linear mode");
        }

        private void radioXAxisLogarithmic_CheckedChanged(object sender, EventArgs e) {
            Status(Data._OV, "X-axis in OV chart is displayed in logarithmic mode");
        }

        /// <summary>
        /// Stored as a whole number, because the spinner has no decimal places.
        /// </summary>
        private void numericUpDownIterationsPerPixel_ValueChanged(object sender, EventArgs e) {
            Data.OV_Iterations_Per_Pixel = (Int32)numericUpDownIterationsPerPixel.Value;
            Status(Data._OV, "Each pixel in the X-axis in OV chart represents " + Data.OV_Iterations_Per_Pixel + " iterations");
        }

        private void cmdFitOVChartToWindow_Click(object sender, System.EventArgs e) {
            // Sizes the chart for the longer of the two runs.
            Int32 biggest = (Data.Number_of_Entries[0] > Data.Number_of_Entries[1] ? Data.Number_of_Entries[0] : Data.Number_of_Entries[1]);
            // Each run is given half of the OV view's width less a 30-pixel margin.
            Int32 WindowWidth = ((Window_Viz)MdiParent).window_visualization[Data._OV].Visualization.Width / 2 - 30;
            // When OV is superimposed and both trajectories are drawn, the two runs share the full
            // width, so the usable width doubles.
            if ((Data.Juxtapose[Data._OV] == false) && (Data.Draw_Trajectory[0] == true) && (Data.Draw_Trajectory[1] == true)) {
                WindowWidth *= 2;
            }
            // Rounding up ensures the longest run fits. With 5000 and 3000 entries and a 460-pixel
            // view, the width is 460 / 2 - 30 = 200, doubled to 400, giving ceil(12.5) = 13.
            // Setting Value raises the spinner's handler, which stores the result.
            numericUpDownIterationsPerPixel.Value = (Int32)Math.Ceiling((Double)biggest / (Double)WindowWidth);
        }

        /// <summary>
        /// The status text treats the value as the percent-off limit of the Y axis.
        /// </summary>
        private void numericUpDownDeltaFitness_ValueChanged(object sender, EventArgs e) {
            Data.OV_Delta_Fitness = (Int32)numericUpDownDeltaFitness.Value;
            Status(Data._OV, "The Y-axis in OV chart range is from best-found to " + Data.OV_Delta_Fitness + " percent-off");
        }

        private void chkOVPercentage_CheckedChanged(object sender, EventArgs e) {
            Data.OV_Percentage = chkOVPercentage.Checked;
            Status(Data._OV, "The values along y-axis in OV chart will be written in precentage w.r.t best found objective value: " + (Data.OV_Percentage ? "Yes" : "No"));
        }

        private void chkDrawFluctuations_CheckedChanged(object sender, EventArgs e) {
            Data.OV_Draw_Fluctuations = chkDrawFluctuations.Checked;
            Status(Data._OV, "Fluctuations line is drawn in OV Visualization: " + (Data.OV_Draw_Fluctuations ? "Yes" : "No"));
        }

        private void chkDrawBestFoundLine_CheckedChanged(object sender, EventArgs e) {
            Data.OV_Draw_Best_Found_Line = chkDrawBestFoundLine.Checked;
            Status(Data._OV, "Best found line is drawn in OV Visualization: " + (Data.OV_Draw_Best_Found_Line ? "Yes" : "No"));
        }

        private void chkDrawHistogram_CheckedChanged(object sender, EventArgs e) {
            Data.OV_Draw_Histogram = chkDrawHistogram.Checked;
            Status(Data._OV, "Histogram is shown in OV Chart: " + (Data.OV_Draw_Histogram ? "Yes" : "No"));
        }
        #endregion

        #region Fitness Distance Correlation
        /// <summary>
        /// Same pattern as the OV delta fitness spinner, but stored in Data.FDC_Delta_Fitness.
        /// </summary>
        private void numericUpDownDeltaFitnessFDC_ValueChanged(object sender, EventArgs e) {
            Data.FDC_Delta_Fitness = (Int32)numericUpDownDeltaFitnessFDC.Value;
            Status(Data._FDC, "The Y-axis in FDC chart range is from best-found to " + Data.FDC_Delta_Fitness + " percent-off");
        }

        private void chkFDCPercentage_CheckedChanged(object sender, EventArgs e) {
            Data.FDC_Percentage = chkFDCPercentage.Checked;
            Status(Data._FDC, "The values along y-axis in FDC chart will be written in precentage w.r.t best found objective value: " + (Data.FDC_Percentage ? "Yes" : "No"));
        }
        #endregion

        #region Event Bar
        /// <summary>
        /// Each Event Bar checkbox maps one-to-one onto a Data flag and only reports the change.
        /// </summary>
        private void chkNewBestFound_CheckedChanged(object sender, EventArgs e) {
            Data.EB_New_Best_Found = chkNewBestFound.Checked;
            Status(Data._EB, "Tag new best found solution with blue lines: " + (Data.EB_New_Best_Found ? "Yes" : "No"));
        }

        /// <summary>
        /// The spinner's range of 1 to 1000 bounds the stored run length.
        /// </summary>
        private void numericUpDownNonImprovingMoves_ValueChanged(object sender, EventArgs e) {
            Data.EB_Number_Of_Non_Improving_Moves = (Int32)numericUpDownNonImprovingMoves.Value;
            Status(Data._EB, "Tag series of " + Data.EB_Number_Of_Non_Improving_Moves + " non improving moves with shades of orange");
        }

        private void chkPossiblyLocalOptima_CheckedChanged(object sender, EventArgs e) {
            Data.EB_Probably_Local_Optima = chkPossiblyLocalOptima.Checked;
            Status(Data._EB, "Tag positions of possible local optima with red lines: " + (Data.EB_Probably_Local_Optima ? "Yes" : "No"));
        }

        private void chkNear_CheckedChanged(object sender, EventArgs e) {
            Data.EB_Near_Set_Of_AP = chkNear.Checked;
            Status(Data._EB, "Tag regions near (adjustable in the option page of ST visualization) the set of AP: " + (Data.EB_Near_Set_Of_AP ? "Yes" : "No"));
        }

        private void numericUpDownDistanceAway_ValueChanged(object sender, EventArgs e) {
        }

        private void numericUpDownAP_ValueChanged(object sender, EventArgs e) {
        }

        private void chkHasTag_CheckedChanged(object sender, EventArgs e) {
            Data.EB_Has_Tag = chkHasTag.Checked;
            Status(Data._EB, "Tag iterations that has tag information: " + (Data.EB_Has_Tag ? "Yes" : "No"));
        }

        private void cmdPrevActiveIndex_Click(object sender, EventArgs e) {
        }

        private void cmdNextActiveIndex_Click(object sender, EventArgs e) {
        }
        #endregion

        #region Algorithm Specific
        /// <summary>
        /// Passes a fixed web address to Process.Start, which asks the operating system to open it.
        /// Data is not changed. The other Explain buttons below follow the same pattern.
        /// </summary>
        private void cmdExplainTS_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://en.wikipedia.org/wiki/Taboo_search");
        }

        private void cmdExplainILS_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://ideas.repec.org/p/upf/upfgen/513.html");
        }

        private void cmdExplainSA_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://en.wikipedia.org/wiki/Simulated_annealing");
        }
        #endregion

        #region Problem Specific
        private void chkDrawHighlightedAP_CheckedChanged(object sender, EventArgs e) {
            Data.PS_Draw_Highlighted_AP = chkDrawHighlightedAP.Checked;
            Status(Data._PS, "Highlighted AP is drawn as reference in PS visualization: " + (Data.PS_Draw_Highlighted_AP ? "yes" : "no"));
        }

        private void chkDrawVertexID_CheckedChanged(object sender, EventArgs e) {
            Data.PS_TSP_Draw_Vertex_ID = chkDrawVertexID.Checked;
            Status(Data._PS, "Vertices in the TSP tour is labeled: " + (Data.PS_TSP_Draw_Vertex_ID ? "Yes" : "No"));
        }

        /// <summary>
        /// This handler does not test Checked, so it also runs when the button is cleared because
        /// its sibling was chosen.
        /// </summary>
        private void radioButtonFlowDistance_CheckedChanged(object sender, EventArgs e) {
            Data.PS_QAP_Draw_Matrices = true;
            Status(Data._PS, "Visualize QAP flow and distance matrices");
        }

        /// <summary>
        /// Like radioButtonFlowDistance_CheckedChanged, it writes unconditionally on both check and
        /// uncheck.
        /// </summary>
        private void radioButtonBipartiteQAP_CheckedChanged(object sender, EventArgs e) {
            Data.PS_QAP_Draw_Matrices = false;
            Status(Data._PS, "Visualize QAP bipartite assignment");
        }

        private void cmdExplainTSP_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://en.wikipedia.org/wiki/Traveling_salesman_problem");
        }

        private void cmdExplainQAP_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://en.wikipedia.org/wiki/Quadratic_assignment_problem");
        }
        #endregion

        #region Search Playback
        /// <summary>
        /// Runs on both check and uncheck. The status text reports the increment currently in Data.
        /// </summary>
        private void radioPlaybackByIteration_CheckedChanged(object sender, EventArgs e) {
            Data.Playback_Mode = 0;
            Status(-1, "Search playback is advanced " + Data.Playback_Step_Increment + " iterations per tick");
        }

        /// <summary>
        /// Checking the radio button first runs radioPlaybackByIteration_CheckedChanged if the
        /// state changes. That handler's status still shows the old increment, and the message
        /// posted below supersedes it.
        /// </summary>
        private void numericUpDownStepIncrement_ValueChanged(object sender, EventArgs e) {
            radioPlaybackByIteration.Checked = true;
            Data.Playback_Step_Increment = (Int32)numericUpDownStepIncrement.Value;
            Status(-1, "Search playback is advanced " + Data.Playback_Step_Increment + " iterations per tick");
        }

        /// <summary>
        /// Runs on both check and uncheck, like its iteration counterpart.
        /// </summary>
        private void radioPlaybackByActualSearchTime_CheckedChanged(object sender, EventArgs e) {
            Data.Playback_Mode = 1;
            Status(-1, "Search playback is advanced per " + Data.Playback_Time_Increment + " milliseconds per tick");
        }

        /// <summary>
        /// Same order as numericUpDownStepIncrement_ValueChanged: the radio button is checked
        /// before the new time increment is stored.
        /// </summary>
        private void numericUpDownTimeIncrement_ValueChanged(object sender, EventArgs e) {
            radioPlaybackByActualSearchTime.Checked = true;
            Data.Playback_Time_Increment = (Int32)numericUpDownTimeIncrement.Value;
            Status(-1, "Search playback is advanced per " + Data.Playback_Time_Increment + " milliseconds per tick");
        }
        #endregion

        #region Visual Comparison Mode
        /// <summary>
        /// Double-clicking moves the selected item, exactly as pressing the matching arrow button
        /// does.
        /// </summary>
        private void lstJuxtapose_DoubleClick(object sender, EventArgs e) {
            cmdJuxtaposeToSuperimpose_Click(sender, e);
        }

        private void lstSuperimpose_DoubleClick(object sender, EventArgs e) {
            cmdSuperimposeToJuxtapose_Click(sender, e);
        }

        /// <summary>
        /// With nothing selected there is nothing to move.
        /// </summary>
        private void cmdSuperimposeToJuxtapose_Click(object sender, EventArgs e) {
            if (lstSuperimpose.SelectedItem == null) {
                return;
            }
            // 1-ST has a single comparison mode, so it stays superimposed.
            if (lstSuperimpose.SelectedItem.ToString().Equals("1-ST *")) {
                return;
            }
            // Dispatches on the leading digit of the item text. A digit with no case changes no
            // flag but is still moved between the lists.
            switch (lstSuperimpose.SelectedItem.ToString()[0]) {
                    #region Objective Value
                case '2':
                    Data.Juxtapose[Data._OV] = true;
                    break;
                    #endregion

                    #region Fitness Distance Correlation
                case '3':
                    Data.Juxtapose[Data._FDC] = true;
                    break;
                    #endregion

                    #region Algorithm Specific
                case '5':
                    Data.Juxtapose[Data._AS] = true;
                    break;
                    #endregion

                    #region Problem Specific
                case '6':
                    Data.Juxtapose[Data._PS] = true;
                    break;
                    #endregion
            }
            // The digit becomes a page id by subtracting '1'. For example, "2-OV" gives 1 and
            // "3-FDC" gives 2.
            Status(lstSuperimpose.SelectedItem.ToString()[0] - '1',
                    lstSuperimpose.SelectedItem + " is now displayed as juxtapose: side-by-side");
            // The item is added to the other list before being removed here, because SelectedItem
            // becomes null once the item leaves this list.
            lstJuxtapose.Items.Add(lstSuperimpose.SelectedItem);
            lstSuperimpose.Items.Remove(lstSuperimpose.SelectedItem);
            ((Window_Viz)MdiParent).UpdateAll();
        }

        /// <summary>
        /// The reverse of cmdSuperimposeToJuxtapose_Click: it sets the flag to false and moves the
        /// item the other way.
        /// </summary>
        private void cmdJuxtaposeToSuperimpose_Click(object sender, EventArgs e) {
            if (lstJuxtapose.SelectedItem == null) {
                return;
            }
            // 4-EB and 6-PS have a single comparison mode, so they stay in the juxtapose list.
            if (lstJuxtapose.SelectedItem.ToString().Equals("4-EB *")) {
                return;
            }
            if (lstJuxtapose.SelectedItem.ToString().Equals("6-PS *")) {
                return;
            }
            switch (lstJuxtapose.SelectedItem.ToString()[0]) {
                    #region Objective Value
                case '2':
                    Data.Juxtapose[Data._OV] = false;
                    break;
                    #endregion

                    #region Fitness Distance Correlation
                case '3':
                    Data.Juxtapose[Data._FDC] = false;
                    break;
                    #endregion

                    #region Algorithm Specific
                case '5':
                    Data.Juxtapose[Data._AS] = false;
                    break;
                    #endregion

                    #region Problem Specific
                case '6':
                    Data.Juxtapose[Data._PS] = false;
                    break;
                    #endregion
            }
            Status(lstJuxtapose.SelectedItem.ToString()[0] - '1',
                    lstJuxtapose.SelectedItem + " is now displayed as superimpose: overlapping");
            lstSuperimpose.Items.Add(lstJuxtapose.SelectedItem);
            lstJuxtapose.Items.Remove(lstJuxtapose.SelectedItem);
            ((Window_Viz)MdiParent).UpdateAll();
        }
        #endregion
        #endregion

        /// <summary>
        /// Reloads the page from Data on every tab switch, so each page shows current values
        /// instead of those from its last visit. The switch is never cancelled.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e) {
            SynchronizeValues(tabControl.SelectedIndex);
        }
    }
}
