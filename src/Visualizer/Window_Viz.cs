/*
 * Main MDI window of the program: it loads a .viz data file into one shared DataCollection,
 * creates the child windows that draw it, and lets two runs be played, paused, stopped and stepped
 * side by side. The constructor reads the file and builds the windows. Window_Viz_Load shows them
 * and clears IsLoading, and UpdateAfterLoad then fits the iteration bars, playback speed and
 * window positions to the loaded data. Menu and toolbar handlers change fields of Data, mostly
 * between Block and Unblock, then call Status or UpdateAll so the open views redraw from Data.
 * Playback rests on Run1Status, Run2Status, FocusOnWhat and updateTimer, whose ticks advance
 * Current_Iteration through AdjustCurrentIteration. Window positions move between the forms and
 * Data's Top, Left, Width and Height arrays, and FormClosing writes them back into the data file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Imaging;

using System.Drawing.Drawing2D; // Power Drawing!
using System.Drawing.Text;

namespace Visualizer
{
    /// <summary>
    /// The form owns the single DataCollection and every child window; its handlers change Data,
    /// then call Status or UpdateAll so each open view redraws from the same object.
    /// </summary>
    public class Window_Viz : System.Windows.Forms.Form
    {
        #region INITIALIZATION PART
        /// <summary>
        /// Container for the components built with it in InitializeComponent (both timers and the
        /// context menu), released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Playback clock: each tick calls updateTimer_Tick, which steps any playing run. Its
        /// Interval is always set as 501 - Playback_Speed, so a speed of 350 gives 151 ms between
        /// steps and the top speed of 500 gives 1 ms.
        /// </summary>
        private System.Windows.Forms.Timer updateTimer;
        private MenuStrip menuStrip;
        /// <summary>
        /// One instance shared by reference with the control panel, information center, event bars
        /// and every visualization window, so a value changed here is what all of them draw next.
        /// </summary>
        private DataCollection Data;
        /// <summary>
        /// Indexed by Data's window constants rather than by position; the constructor fills only
        /// the slots at _ST, _OV, _FDC, _AS and _PS, and ReLoadMdiChild replaces a slot when its
        /// window is reopened.
        /// </summary>
        public Window_Visualization[] window_visualization = new Window_Visualization[9];
        public Viz_EventBar EventBar1, EventBar2;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        public Window_ControlPanel window_controlpanel;
        public Window_Splash window_splash;
        public Window_InformationCenter window_informationcenter;

        /// <summary>
        /// Stays true until Window_Viz_Load has shown the children. UpdateAll returns at once while
        /// it is set, so refresh requests raised during construction draw nothing.
        /// </summary>
        public bool IsLoading = true;

        /// <summary>
        /// Order matters here: defaults go into Data before the file is read, InitializeComponent
        /// must run before the event bars read the twoTrajectories panels, and the data file must
        /// be loaded before any window is built from Data.
        /// </summary>
        public Window_Viz(string[] args)
        {
            // Load the default settings!
            Data = new DataCollection();
            Data.LoadDefaults();

            Application.DoEvents();

            InitializeComponent();

            // Rereads the stored settings so Last_VizVisualDataFile holds the saved path before a
            // command-line argument may replace it.
            Visualizer.Properties.Settings.Default.Reload();

            // The first command-line argument takes precedence over the remembered file; it is
            // written into the settings, so a later Save keeps it as the last file used.
            if (args.Length > 0)
            {
                Visualizer.Properties.Settings.Default.Last_VizVisualDataFile = args[0];
            }

            // Checks if the file that we want to load is valid...            
            if (!File.Exists(Visualizer.Properties.Settings.Default.Last_VizVisualDataFile))
            {
                // A missing file, whether it came from the settings or from the argument, falls
                // back to Log Files\default.viz beside the executable. That path is not checked
                // again before LoadViz reads it.
                Visualizer.Properties.Settings.Default.Last_VizVisualDataFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\Log Files\\default.viz";
            }

            Data.LoadViz(Visualizer.Properties.Settings.Default.Last_VizVisualDataFile);

            // Each visualization gets this form, the shared Data and its own index, which is also
            // the slot it is stored under.
            window_visualization[Data._ST] = new Window_Visualization(this, Data, Data._ST);
            window_visualization[Data._OV] = new Window_Visualization(this, Data, Data._OV);
            window_visualization[Data._FDC] = new Window_Visualization(this, Data, Data._FDC);

            // The event bars take run index 0 and 1 and sit inside the two bottom panels. They are
            // not MDI children and cannot be closed through Show/Hide.
            // Their size is read through Size: Mono's panels report a Width and Height of 0 until
            // they are shown.
            EventBar1 = new Viz_EventBar(Data, twoTrajectories.Panel1.Size.Width, twoTrajectories.Panel1.Size.Height, 0);
            EventBar1.Dock = DockStyle.Fill;
            // Clicking either event bar runs activate_EB_options, which opens the event bar page
            // of the control panel.
            EventBar1.Click += new EventHandler(activate_EB_options);
            twoTrajectories.Panel1.Controls.Add(EventBar1);

            EventBar2 = new Viz_EventBar(Data, twoTrajectories.Panel2.Size.Width, twoTrajectories.Panel2.Size.Height, 1);
            EventBar2.Dock = DockStyle.Fill;
            EventBar2.Click += new EventHandler(activate_EB_options);
            twoTrajectories.Panel2.Controls.Add(EventBar2);

            window_visualization[Data._AS] = new Window_Visualization(this, Data, Data._AS);
            window_visualization[Data._PS] = new Window_Visualization(this, Data, Data._PS);

            // The control panel and the information center are attached as MDI children here;
            // Window_Viz_Load shows them.
            window_controlpanel = new Window_ControlPanel(Data);
            window_controlpanel.MdiParent = this;

            window_informationcenter = new Window_InformationCenter(Data);
            window_informationcenter.MdiParent = this;
        }

        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and other
        /// COM-based features.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {

            // Runs the message loop until the main form closes; the constructor has already loaded
            // the data file by then.
            Application.Run(new Window_Viz(args));
        }
        #endregion

        #region MENUSTRIP PART
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ST_TSMI;
        private System.Windows.Forms.ToolStripMenuItem OV_TSMI;
        private System.Windows.Forms.ToolStripMenuItem FDC_TSMI;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutTSMI;
        private ToolStripMenuItem PS_TSMI;
        private ToolStripMenuItem CP_TSMI;
        private SplitContainer splitContainer;
        private ToolStripMenuItem explainThisTSMI;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem AS_TSMI;
        private ToolStripMenuItem visitVizWebsiteTSMI;

        private Button button1;

        /// Actions related to the File menu...

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // A Run_ID of -2 makes Status only change the text, with no redraw.
            Status(-2, "File Menu: New/Open/Save Viz Visual Data File");
        }

        private ToolStripMenuItem newVizVisualDataFileWizardTSMI;

        /// <summary>
        /// Runs the conversion wizard. ShowWizard returns the path of the new file, or null or an
        /// empty string when the user cancels.
        /// </summary>
        private void newVizVisualDataFileWizardTSMI_Click(object sender, EventArgs e)
        {
            Block();
            Status(-2, "Please follow the instruction in the Viz Raw-to-Visual Data Conversion Wizard");

            Window_Wizard wizard = new Window_Wizard();
            string newVizCreated = wizard.ShowWizard(Data);

            // Null and empty are both treated as a cancel.
            if ((newVizCreated != null) && (!newVizCreated.Equals("")))
            {
                // The first layout call reopens any closed window before the new file is read. The
                // second call, after UpdateAfterLoad has moved the windows to the positions stored
                // in the file, puts them back into the basic layout.
                basicWindowLayoutTSMI_Click(null, null);
                Visualizer.Properties.Settings.Default.Last_VizVisualDataFile = newVizCreated;
                Data.LoadViz(Visualizer.Properties.Settings.Default.Last_VizVisualDataFile);
                Visualizer.Properties.Settings.Default.Save();
                UpdateAfterLoad();
                // Both runs start from iteration 0 of the new file, because stop resets
                // Current_Iteration and Current_Time.
                stop(0);
                stop(1);
                basicWindowLayoutTSMI_Click(null, null);
                Status(-1, "New Viz Visual Data File is loaded...");
            }
            else
            {
                Status(-1, "User cancels the creation of new Viz Visual Data File...");
            }
            Unblock();
        }

        // We want to load the pre-computed data and visualize it from the file!
        private ToolStripMenuItem openVizVisualDataFileTSMI;

        /// <summary>
        /// Lets the user pick a .viz file from Log Files beside the executable, then reloads
        /// everything from it.
        /// </summary>
        private void openVizVisualDataFileTSMI_Click(object sender, EventArgs e)
        {
            Block();
            Status(-2, "Please select a Viz Visual Data File");

            openFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\Log Files";
            openFileDialog.Filter = "Viz Visual Data Files|*.viz";
            openFileDialog.Title = "Load a Pre-Computed Viz Visual Data File";
            DialogResult openFileDialogResult = openFileDialog.ShowDialog();

            // The result is compared by its enum name, so any result other than Cancel, such as
            // OK, loads the chosen file.
            if (!openFileDialogResult.ToString().Equals("Cancel"))
            {
                // Reopens closed windows first, so that UpdateAfterLoad positions a live form in
                // every slot.
                basicWindowLayoutTSMI_Click(null, null);
                Visualizer.Properties.Settings.Default.Last_VizVisualDataFile = openFileDialog.FileName;
                Data.LoadViz(Visualizer.Properties.Settings.Default.Last_VizVisualDataFile);
                Visualizer.Properties.Settings.Default.Save();
                UpdateAfterLoad();

                // Pausing instead of stopping leaves Current_Iteration as loaded instead of
                // resetting it to 0; both runs then wait for Play.
                pause(0);
                pause(1);
                Status(-1, "Viz Visual Data File is loaded...");
            }

            Unblock();
        }

        private ToolStripSeparator toolStripMenuItem4;

        private ToolStripMenuItem loadDefaultSettingsTSMI;
        private ToolStripMenuItem saveVizVisualDataFileTSMI;

        private void loadDefaultSettingsTSMI_Click(object sender, EventArgs e)
        {
            // Defaults replace the current settings only after a Yes answer; No leaves Data
            // untouched.
            DialogResult result = MessageBox.Show("Are you sure you want to load Viz default settings?\nThis process cannot be undone, you must manually re-adjust your settings again", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Further we have to call Changed_Values function in both window_visual and window_controlpanel
                // so that increment and decrements will go to the right range of values
                Data.LoadDefaults();
                // SynchronizeValues pushes the reset Data into this form's controls and ends with
                // UpdateAll, which redraws the views. The control panel is then brought into line
                // as well.
                SynchronizeValues();
                window_controlpanel.SynchronizeValues(-1);
                Status(-1, "Default values for Viz settings are loaded...");
            }
        }

        /// <summary>
        /// Positions are copied into Data first so that SaveViz writes the current layout into the
        /// file along with the settings.
        /// </summary>
        private void saveVizVisualDataFileTSMI_Click(object sender, EventArgs e)
        {
            Block();
            SaveWindowPositions();
            Data.SaveViz(Visualizer.Properties.Settings.Default.Last_VizVisualDataFile);
            Status(-1, "Viz file saved...");
            Unblock();
        }

        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem saveScreenShotsTSMI;

        /// <summary>
        /// Saves one PNG per view into Screen Shots beside the executable, creating the folder
        /// first. The visualizations and event bars are rendered from their drawing contexts; the
        /// control panel, information center and whole main window are captured from their window
        /// handles.
        /// </summary>
        private void saveScreenShotsTSMI_Click(object sender, EventArgs e)
        {
            Block();
            ScreenCapture sc = new ScreenCapture();

            // Check if the folder to save Viz Visual Data File exists...
            if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots");
            }

            // Each image is disposed right after saving, so no more than one rendered bitmap is
            // held at a time.
            Image im;

            im = window_visualization[Data._ST].Visualization.Context.ToImage();
            ScreenCapture.SaveImage(im, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "00_SearchTrajectory.png", ImageFormat.Png);
            im.Dispose();

            im = window_visualization[Data._OV].Visualization.Context.ToImage();
            ScreenCapture.SaveImage(im, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "01_ObjectiveValue.png", ImageFormat.Png);
            im.Dispose();

            im = window_visualization[Data._FDC].Visualization.Context.ToImage();
            ScreenCapture.SaveImage(im, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "02_FitnessDistanceCorrelation.png", ImageFormat.Png);
            im.Dispose();

            im = EventBar1.Context.ToImage();
            ScreenCapture.SaveImage(im, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "03_EventBar1.png", ImageFormat.Png);
            im.Dispose();

            im = EventBar2.Context.ToImage();
            ScreenCapture.SaveImage(im, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "03_EventBar2.png", ImageFormat.Png);
            im.Dispose();

            im = window_visualization[Data._AS].Visualization.Context.ToImage();
            ScreenCapture.SaveImage(im, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "04_AlgorithmSpecific.png", ImageFormat.Png);
            im.Dispose();

            im = window_visualization[Data._PS].Visualization.Context.ToImage();
            ScreenCapture.SaveImage(im, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "05_ProblemSpecific.png", ImageFormat.Png);
            im.Dispose();

            // MAY NOT WORK IF THE WINDOW IS MINIMISED

            // A hidden window is closed and disposed, so it has no picture to take.
            if (Data.Visualization_Active[Data._CP])
                sc.CaptureWindowToFile(window_controlpanel.Handle, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "06_ControlPanel.png", System.Drawing.Imaging.ImageFormat.Png);

            if (Data.Visualization_Active[Data._TBIC])
                sc.CaptureWindowToFile(window_informationcenter.Handle, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "07_TextBasedInformationCenter.png", System.Drawing.Imaging.ImageFormat.Png);

            // The whole main window is captured last, after all the children have been saved on
            // their own.
            sc.CaptureWindowToFile(this.Handle, Path.GetDirectoryName(Application.ExecutablePath) + "\\Screen Shots\\" + "08_Overall.png", ImageFormat.Png);

            Status(-1, "Screenshots saved...");
            Unblock();
        }

        private ToolStripSeparator toolStripMenuItem2;
        private SplitContainer twoTrajectories;
        private System.Windows.Forms.TrackBar iterationBar1;
        private System.Windows.Forms.TrackBar iterationBar2;

        private void viewToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            Status(-2, "View Menu: Adjust what you want to see/hide, etc...");
        }

        private ToolStripSeparator toolStripMenuItem6;

        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem ST_FitnessLandscapeOverviewTSMI;
        private ToolStripMenuItem ST_SearchCoverageOverviewTSMI;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem ST_SearchTrajectoryDetailedViewTSMI;
        private ToolStripMenuItem fasterTSMI;
        private ToolStripMenuItem slowerTSMI;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripTextBox statusBar;
        private ToolStripMenuItem refreshTSMI;
        private ToolStripMenuItem fullScreenTSMI;
        private ToolStripMenuItem playbackTSMI;
        private ToolStripMenuItem playPauseTSMI;
        private ToolStripMenuItem stopTSMI;
        private ToolStripMenuItem forwardTSMI;
        private ToolStripMenuItem backwardTSMI;
        private ToolStripMenuItem showHideTSMI;
        private System.Windows.Forms.Timer timer;
        private ToolStripMenuItem colorSchemeTSMI;
        private ToolStripMenuItem visualComparisonModeTSMI;
        private ToolStripMenuItem TBIC_TSMI;
        private ToolStripMenuItem printedPaperTSMI;
        private ToolStripMenuItem computerScreenTSMI;
        private CheckBox chkLink;
        private ToolStripMenuItem searchTrajectory1ActiveTSMI;
        private ToolStripMenuItem searchTrajectory2ActiveTSMI;
        private ToolStripMenuItem linkedTSMI;
        private ToolStripMenuItem focusTSMI;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip1;
        private ToolStripButton cmdDrawFirstTrajectory;
        private ToolStripButton cmdPlayPause1;
        private ToolStripButton cmdStop1;
        private ToolStrip toolStrip2;
        private ToolStripButton cmdDrawSecondTrajectory;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton cmdPlayPause2;
        private ToolStripButton cmdStop2;
        private PictureBox focus2;
        private PictureBox focus1;
        private Label label1;
        private ToolStripMenuItem basicWindowLayoutTSMI;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem OV_OverviewAnalysisTSMI;
        private ToolStripMenuItem OV_DetailedAnalysisTSMI;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem hideAlgorithmProblemSpecificVisualizationTSMI;
        private ToolStripMenuItem cascadeTSMI;
        private ToolStripMenuItem tileHorizontalTSMI;
        private ToolStripMenuItem tileVerticalTSMI;
        private ToolStripMenuItem PS_OnlyTSMI;
        private ToolStripMenuItem ST_OnlyTSMI;
        private ToolStripMenuItem OV_OnlyTSMI;
        private ToolStripMenuItem FDC_OnlyTSMI;
        private ToolStripMenuItem AS_OnlyTSMI;
        private ToolStripMenuItem questionsAboutLocalSearchBehaviorToolStripMenuItem;
        private ToolStripMenuItem vizLogFileStandardversion2006aToolStripMenuItem;
        private ToolStripMenuItem vizDataConversionWizardToolStripMenuItem;
        private ToolStripMenuItem visualizationsInVizToolStripMenuItem;
        private ToolStripMenuItem presentationAspectsOfVizToolStripMenuItem;
        private ToolStripMenuItem examplesOfUsageToolStripMenuItem;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem dToolStripMenuItem;
        private ToolStripMenuItem readMeFirstTSMI;
        private ToolStripMenuItem EB_TSMI;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem explainThisVisualizationTSMI;
        private ToolStripMenuItem editTagInformationTSMI;
        private ToolStripMenuItem tagThisIterationTSMI;
        private ToolStripMenuItem contourMapUniformTSMI;
        private ToolStripMenuItem contourMapNormalTSMI;
        private ToolStripMenuItem contourMapRuggedTSMI;
        private ToolStripMenuItem exitTSMI;

        /// <summary>
        /// Application.Exit raises FormClosing on open forms, so Window_Viz_FormClosing still saves
        /// positions, the data file and settings.
        /// </summary>
        private void exitTSMI_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The check marks are rebuilt from Data.Visualization_Active each time the submenu opens,
        /// because windows can also be closed through Adjust or the layout commands.
        /// </summary>
        private void showHideTSMI_DropDownOpening(object sender, EventArgs e)
        {
            Status(-2, "If checked, that visualization is active and vice versa...");

            ST_TSMI.Checked = Data.Visualization_Active[Data._ST];
            OV_TSMI.Checked = Data.Visualization_Active[Data._OV];
            FDC_TSMI.Checked = Data.Visualization_Active[Data._FDC];
            AS_TSMI.Checked = Data.Visualization_Active[Data._AS];
            PS_TSMI.Checked = Data.Visualization_Active[Data._PS];
            CP_TSMI.Checked = Data.Visualization_Active[Data._CP];
            TBIC_TSMI.Checked = Data.Visualization_Active[Data._TBIC];
        }

        /// <summary>
        /// Preset: grid on, highlight off, both trails drawn as areas 77 entries long, and
        /// ST_Far_Distance set to 20. Both runs are stopped, so playback restarts from iteration 0.
        /// </summary>
        public void ST_FitnessLandscapeOverviewTSMI_Click(object sender, EventArgs e)
        {
            Block();

            // This is actually 1. first click on default mode
            Data.ST_Draw_Grid = true;
            Data.ST_Highlight_Mode = false;
            Data.ST_Trail_Type[0] = Data.ST_Trail_Type[1] = Data.MODE_AREA;
            Data.ST_Trail_Length[0] = Data.ST_Trail_Length[1] = 77;
            Data.ST_Far_Distance = 20;

            stop(0);
            stop(1);
            window_controlpanel.SynchronizeValues(Data._ST);
            Unblock();

            Status(-1, "View Mode: Fitness Landscape Overview");
        }

        /// <summary>
        /// F11 toggle. The form is set to Normal and back to Maximized around the border change, so
        /// it is maximized again with the new border. Children lose their borders in full screen
        /// and get SizableToolWindow borders otherwise.
        /// </summary>
        private void fullScreenTSMI_Click(object sender, EventArgs e)
        {
            fullScreenTSMI.Checked = !fullScreenTSMI.Checked;

            if (fullScreenTSMI.Checked == true)
            {
                WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;

                foreach (Form child in this.MdiChildren)
                {
                    child.FormBorderStyle = FormBorderStyle.None;
                }

                // Pending messages are processed so the new size is in Width and Height before the
                // basic layout reads them.
                Application.DoEvents();
                basicWindowLayoutTSMI_Click(null, null);
                Status(-2, "Full Screen mode, press F11 to switch to normal view");
            }
            else
            {
                WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Maximized;

                foreach (Form child in this.MdiChildren)
                {
                    child.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                }
                Application.DoEvents();
                basicWindowLayoutTSMI_Click(null, null);
                Status(-2, "Normal view mode, press F11 to switch to Full Screen");
            }
        }

        /// <summary>
        /// Shows every visited point at once. Each run jumps to its last entry and its trail covers
        /// the whole run; with 500 entries the iteration becomes 499 and the trail length 500.
        /// </summary>
        public void ST_SearchCoverageOverviewTSMI_Click(object sender, EventArgs e)
        {
            Block();

            // This is actually 2. the second method; however we want the task to be done fast...


            pause(0);
            pause(1);

            Data.ST_Draw_Grid = true;
            Data.ST_Highlight_Mode = false;
            Data.Current_Iteration[0] = Data.Number_of_Entries[0] - 1;
            Data.Current_Iteration[1] = Data.Number_of_Entries[1] - 1;
            Data.ST_Trail_Type[0] = Data.ST_Trail_Type[1] = Data.MODE_AREA;
            Data.ST_Trail_Length[0] = Data.Number_of_Entries[0];
            Data.ST_Trail_Length[1] = Data.Number_of_Entries[1];

            pause(0);
            pause(1);
            window_controlpanel.SynchronizeValues(Data._ST);
            Unblock();

            Status(-1, "View Mode: Search Coverage Overview");
        }

        /// <summary>
        /// Playback_Mode 0 steps by iteration, and a speed of 200 sets the timer to 501 - 200 = 301
        /// ms per step.
        /// </summary>
        public void ST_SearchTrajectoryDetailedViewTSMI_Click(object sender, EventArgs e)
        {
            Block();

            Data.Playback_Mode = 0;
            Data.Playback_Speed = 200;

            Data.ST_Draw_Grid = true;
            Data.ST_Highlight_Mode = false;
            Data.ST_Trail_Type[0] = Data.ST_Trail_Type[1] = Data.MODE_BOTH;
            Data.ST_Trail_Length[0] = Data.ST_Trail_Length[1] = 50;
            updateTimer.Interval = 501 - Data.Playback_Speed;
            SynchronizeValues();

            window_controlpanel.SynchronizeValues(Data._ST);
            pause(0);
            pause(1);
            Unblock();

            Status(-1, "View Mode: Slow Motion Detailed View");
        }

        /// <summary>
        /// Fits the whole of the longer run into the _OV window. Juxtapose is cleared first, so the
        /// doubling test depends only on both trajectories being drawn.
        /// </summary>
        public void OV_OverviewAnalysisTSMI_Click(object sender, EventArgs e)
        {
            Block();

            Data.Juxtapose[Data._OV] = false;
            // The longer of the two entry counts sets the scale, so the shorter run also fits.
            int longest_number_of_iterations = (Data.Number_of_Entries[0] > Data.Number_of_Entries[1] ? Data.Number_of_Entries[0] : Data.Number_of_Entries[1]);
            // Half the view width minus a 30-pixel margin. When both runs are drawn without
            // juxtaposition the width is doubled, for example (630 / 2 - 30) * 2 = 570 pixels.
            int available_width_for_ov = ((window_visualization[Data._OV].Visualization).Width / 2) - 30;
            if ((!Data.Juxtapose[Data._OV]) && (Data.Draw_Trajectory[0]) && (Data.Draw_Trajectory[1]))
            {
                available_width_for_ov = available_width_for_ov * 2;
            }

            // Rounded up, so the longest run never exceeds the width: 2000 iterations over 570
            // pixels gives ceil(3.51) = 4 iterations per pixel.
            Data.OV_Iterations_Per_Pixel = (int)Math.Ceiling((double)longest_number_of_iterations / (double)available_width_for_ov);

            Data.OV_Delta_Fitness = 10; // do not draw anything less than 1 Delta fitness...
            Data.OV_Percentage = true;
            Data.OV_Draw_Fluctuations = true;
            Data.OV_Draw_Best_Found_Line = true;
            Data.OV_Draw_Histogram = true;

            stop(0);
            stop(1);
            Unblock();

            // Passing Data._OV to Status redraws only the _OV visualization.
            Status(Data._OV, "View Mode: OV - Overview Analysis");
        }

        /// <summary>
        /// One iteration per pixel with juxtaposition on, and no percentage scale. Unlike the
        /// overview preset, the runs are not stopped.
        /// </summary>
        public void OV_DetailedAnalysisTSMI_Click(object sender, EventArgs e)
        {
            Block();

            Data.OV_Iterations_Per_Pixel = 1;// 1 pixel per Iterations_Per_Pixel...
            Data.OV_Delta_Fitness = 10; // do not draw anything less than 1 Delta fitness...
            Data.OV_Percentage = false;
            Data.OV_Draw_Fluctuations = true;
            Data.OV_Draw_Best_Found_Line = true;
            Data.OV_Draw_Histogram = true;
            Data.Juxtapose[Data._OV] = true;

            Unblock();

            Status(Data._OV, "View Mode: OV - Detailed Analysis");
        }

        /// <summary>
        /// The three contour presets differ only in these thresholds: 5/10/15 here, 10/20/30 for
        /// normal and 15/40/70 for rugged. The control panel is synced after Unblock so it shows
        /// the new values.
        /// </summary>
        public void contourMapUniformTSMI_Click(object sender, EventArgs e)
        {
            Block();

            Data.ST_Contour_Map[0] = 5;
            Data.ST_Contour_Map[1] = 10;
            Data.ST_Contour_Map[2] = 15;

            Unblock();
            window_controlpanel.SynchronizeValues(Data._ST);

            Status(-1, "View Mode: Contour Map: Uniform Landscape Mode");
        }

        public void contourMapNormalTSMI_Click(object sender, EventArgs e)
        {
            Block();

            Data.ST_Contour_Map[0] = 10;
            Data.ST_Contour_Map[1] = 20;
            Data.ST_Contour_Map[2] = 30;

            Unblock();
            window_controlpanel.SynchronizeValues(Data._ST);

            Status(-1, "View Mode: Contour Map: Normal Landscape Mode");
        }

        public void contourMapRuggedTSMI_Click(object sender, EventArgs e)
        {
            Block();

            Data.ST_Contour_Map[0] = 15;
            Data.ST_Contour_Map[1] = 40;
            Data.ST_Contour_Map[2] = 70;

            Unblock();
            window_controlpanel.SynchronizeValues(Data._ST);

            Status(-1, "View Mode: Contour Map: Rugged Landscape Mode");
        }

        /// <summary>
        /// Colors are stored as four-entry arrays with red, green and blue at 0, 1 and 2 and alpha
        /// at 3. This scheme uses a white background and black for the inverted color.
        /// </summary>
        private void printedPaperTSMI_Click(object sender, EventArgs e)
        {

            Data.Color_GOOD[3] = Color.Blue.A;
            Data.Color_GOOD[0] = Color.Blue.R;
            Data.Color_GOOD[1] = Color.Blue.G;
            Data.Color_GOOD[2] = Color.Blue.B;

            Data.Color_MEDIUM[3] = Color.Green.A;
            Data.Color_MEDIUM[0] = Color.Green.R;
            Data.Color_MEDIUM[1] = Color.Green.G;
            Data.Color_MEDIUM[2] = Color.Green.B;

            Data.Color_BAD[3] = Color.Orange.A;
            Data.Color_BAD[0] = Color.Orange.R;
            Data.Color_BAD[1] = Color.Orange.G;
            Data.Color_BAD[2] = Color.Orange.B;

            Data.Color_BACKGROUND[3] = Color.White.A;
            Data.Color_BACKGROUND[0] = Color.White.R;
            Data.Color_BACKGROUND[1] = Color.White.G;
            Data.Color_BACKGROUND[2] = Color.White.B;

            Data.Color_INVERTED[3] = Color.Black.A;
            Data.Color_INVERTED[0] = Color.Black.R;
            Data.Color_INVERTED[1] = Color.Black.G;
            Data.Color_INVERTED[2] = Color.Black.B;

            Data.Color_TRAIL_1[3] = Color.Red.A;
            Data.Color_TRAIL_1[0] = Color.Red.R;
            Data.Color_TRAIL_1[1] = Color.Red.G;
            Data.Color_TRAIL_1[2] = Color.Red.B;

            Data.Color_TRAIL_2[3] = Color.Blue.A;
            Data.Color_TRAIL_2[0] = Color.Blue.R;
            Data.Color_TRAIL_2[1] = Color.Blue.G;
            Data.Color_TRAIL_2[2] = Color.Blue.B;

            window_controlpanel.SynchronizeValues(Data._ST);
            SynchronizeValues();
            Status(-1, "Color scheme for printed paper is loaded.");
        }

        /// <summary>
        /// Same as the printed scheme except for the background, which is fixed at ARGB (255, 214,
        /// 249, 254).
        /// </summary>
        private void computerScreenTSMI_Click(object sender, EventArgs e)
        {

            Data.Color_GOOD[3] = Color.Blue.A;
            Data.Color_GOOD[0] = Color.Blue.R;
            Data.Color_GOOD[1] = Color.Blue.G;
            Data.Color_GOOD[2] = Color.Blue.B;

            Data.Color_MEDIUM[3] = Color.Green.A;
            Data.Color_MEDIUM[0] = Color.Green.R;
            Data.Color_MEDIUM[1] = Color.Green.G;
            Data.Color_MEDIUM[2] = Color.Green.B;

            Data.Color_BAD[3] = Color.Orange.A;
            Data.Color_BAD[0] = Color.Orange.R;
            Data.Color_BAD[1] = Color.Orange.G;
            Data.Color_BAD[2] = Color.Orange.B;

            Data.Color_BACKGROUND[3] = 255;
            Data.Color_BACKGROUND[0] = 214;
            Data.Color_BACKGROUND[1] = 249;
            Data.Color_BACKGROUND[2] = 254;

            Data.Color_INVERTED[3] = 255;
            // The inverted color is the channel-wise complement of the background: 255 - 214 = 41,
            // 255 - 249 = 6, 255 - 254 = 1.
            Data.Color_INVERTED[0] = 255 - Data.Color_BACKGROUND[0];
            Data.Color_INVERTED[1] = 255 - Data.Color_BACKGROUND[1];
            Data.Color_INVERTED[2] = 255 - Data.Color_BACKGROUND[2];

            Data.Color_TRAIL_1[3] = Color.Red.A;
            Data.Color_TRAIL_1[0] = Color.Red.R;
            Data.Color_TRAIL_1[1] = Color.Red.G;
            Data.Color_TRAIL_1[2] = Color.Red.B;

            Data.Color_TRAIL_2[3] = Color.Blue.A;
            Data.Color_TRAIL_2[0] = Color.Blue.R;
            Data.Color_TRAIL_2[1] = Color.Blue.G;
            Data.Color_TRAIL_2[2] = Color.Blue.B;

            // Both panels are resynced so the new colors show in the controls. SynchronizeValues
            // also repaints the iteration bars and status bar with them.
            window_controlpanel.SynchronizeValues(Data._ST);
            SynchronizeValues();
            Status(-1, "Color scheme for computer screen is loaded.");
        }

        private void visualComparisonModeTSMI_Click(object sender, EventArgs e)
        {
            window_controlpanel.ShowControlPanelOptions(7);
            Status(-2, "Adjust the visual comparison modes for most visualizations in this option window");
        }

        private void AS_TSMI_Click(object sender, EventArgs e)
        {
            ActivateDeactivateVisualization(Data._AS, AS_TSMI);
        }

        private void FDC_TSMI_Click(object sender, EventArgs e)
        {
            ActivateDeactivateVisualization(Data._FDC, FDC_TSMI);
        }

        /// <summary>
        /// Opens the address with the system's default handler and repeats it in the status bar.
        /// </summary>
        private void visitVizWebsiteTSMI_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.lsvas.example/");
            Status(-2, "Viz website: http://www.lsvas.example/");
        }

        private void readMeFirstTSMI_Click(object sender, EventArgs e)
        {
            Data.ShowHelp("01_read_me_first.pdf");
            Status(-2, "Read this file for basic instructions for using Viz");
        }

        private void EB_TSMI_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same redraw as Status(-1); it still does nothing while IsLoading or Data.FreezeUpdate is
        /// set.
        /// </summary>
        private void refreshTSMI_Click(object sender, EventArgs e)
        {
            UpdateAll();
            Status(-2, "All visualizations are refreshed/redrawn");
        }

        private void aboutTSMI_Click(object sender, EventArgs e)
        {
            // Modal: the status text changes only after the box is closed.
            Window_AboutBox window_aboutbox = new Window_AboutBox();
            window_aboutbox.ShowDialog();

            Status(-2, "About Viz");
        }

        private void OV_TSMI_Click(object sender, EventArgs e)
        {
            ActivateDeactivateVisualization(Data._OV, OV_TSMI);
        }

        private void ST_TSMI_Click(object sender, EventArgs e)
        {
            ActivateDeactivateVisualization(Data._ST, ST_TSMI);
        }
        public void CP_TSMI_Click(object sender, EventArgs e)
        {
            ActivateDeactivateVisualization(Data._CP, CP_TSMI);
        }
        private void PS_TSMI_Click(object sender, EventArgs e)
        {
            ActivateDeactivateVisualization(Data._PS, PS_TSMI);
        }

        private void TBIC_TSMI_Click(object sender, EventArgs e)
        {
            ActivateDeactivateVisualization(Data._TBIC, TBIC_TSMI);
        }

        // We have to take care both the internal MenuItem and real job of ActivateDeactivate
        public void ActivateDeactivateVisualization(int index, ToolStripMenuItem TSMI)
        {
            bool next_state = !Data.Visualization_Active[index];

            Data.Visualization_Active[index] = next_state;
            if (TSMI != null)
                TSMI.Checked = next_state;

            if (next_state == false)
            {
                CloseMdiChild(index);
            }
            else
            {
                ReLoadMdiChild(index);
            }

            // Other windows are redrawn, since they can show values tied to the window that just
            // changed.
            UpdateAll();  // when selecting or unselecting something, make sure that it is reflected in other windows
        }

        /// <summary>
        /// An index equal to _CP or _TBIC selects those two forms; any other index is treated as a
        /// slot of window_visualization.
        /// </summary>
        private void CloseMdiChild(int index)
        {
            Form f;
            if (index == Data._CP)
                f = window_controlpanel;
            else if (index == Data._TBIC)
                f = window_informationcenter;
            else
                f = window_visualization[index];

            // The position is stored in Data before Close, so ReLoadMdiChild can put the window
            // back where it was.
            SaveWindowPosition(index, f);

            f.Close();
        }

        /// <summary>
        /// Builds a new form, because a closed modeless form is disposed and cannot be shown again.
        /// The field or array slot is replaced, so later code reaches the new instance.
        /// </summary>
        private void ReLoadMdiChild(int index)
        {
            Form f;
            if (index == Data._CP)
            {
                f = new Window_ControlPanel(Data);
                window_controlpanel = (Window_ControlPanel)f;
                window_controlpanel.MdiParent = this;
            }
            else if (index == Data._TBIC)
            {
                f = new Window_InformationCenter(Data);
                window_informationcenter = (Window_InformationCenter)f;
                window_informationcenter.MdiParent = this;
            }
            else // the rest of the types of windows are visualizations...
            {
                f = new Window_Visualization(this, Data, index);
                window_visualization[index] = (Window_Visualization)f;
            }

            // Shown before the saved position is applied; LoadWindowPosition also raises any size
            // below the form's MinimumSize.
            f.Show();
            LoadWindowPosition(index, f);
        }

        #endregion

        #region UPDATE PART

        /// <summary>
        /// Central redraw. It does nothing while loading or while a Block is in effect. Otherwise
        /// it refreshes each active visualization, both iteration bars and event bars, and the
        /// information center when active, then updates the focus markers.
        /// </summary>
        public void UpdateAll()
        {
            if (IsLoading == true)
                return;

            if (Data.FreezeUpdate == true)
                return;

            if (Data.Visualization_Active[Data._ST])
                window_visualization[Data._ST].Visualization.Refresh();
            if (Data.Visualization_Active[Data._OV])
                window_visualization[Data._OV].Visualization.Refresh();
            if (Data.Visualization_Active[Data._FDC])
                window_visualization[Data._FDC].Visualization.Refresh();

            // TrackBar.Value throws when set outside Minimum..Maximum, so Current_Iteration must
            // stay within 0..Number_of_Entries - 1, the range UpdateAfterLoad gives each bar.
            iterationBar1.Value = Data.Current_Iteration[0];
            EventBar1.Refresh();

            iterationBar2.Value = Data.Current_Iteration[1];
            EventBar2.Refresh();

            if (Data.Visualization_Active[Data._AS])
                window_visualization[Data._AS].Visualization.Refresh();
            if (Data.Visualization_Active[Data._PS])
                window_visualization[Data._PS].Visualization.Refresh();

            if (Data.Visualization_Active[Data._TBIC])
                window_informationcenter.UpdateExpertSystem(true);
            UpdateFocus();
        }

        /// <summary>
        /// Playback state per run, as set by stop, play and pause: 0 stopped, 1 playing, 2 paused.
        /// </summary>
        public int Run1Status;
        public int Run2Status;

        /// <summary>
        /// Sets Data.FreezeUpdate so UpdateAll calls made by helpers, such as Status(-1) inside
        /// play, pause and stop, draw nothing. Calls do not nest: the first Unblock clears the flag
        /// even when an outer handler has not finished.
        /// </summary>
        private void Block()
        {
            Data.FreezeUpdate = true;
            Cursor = Cursors.WaitCursor;
        }

        private void Unblock()
        {
            Data.FreezeUpdate = false;
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// The run with more entries gets the full panel width and the other a proportional width
        /// plus 3 pixels. With 1000 and 400 entries and a 600-pixel panel, bar 2 is 400 / 1000 *
        /// 600 + 3 = 243 wide; equal counts give both the full width.
        /// </summary>
        private void ScaleIterationBar()
        {
            int Width1, Width2;
            if (Data.Number_of_Entries[0] == Data.Number_of_Entries[1])
            {
                Width1 = Width2 = twoTrajectories.Panel1.Width;
            }
            else if (Data.Number_of_Entries[0] > Data.Number_of_Entries[1])
            {
                Width1 = twoTrajectories.Panel1.Width;
                Width2 = (int)((float)Data.Number_of_Entries[1] / (float)(Data.Number_of_Entries[0]) * Width1) + 3;
            }
            else
            {
                Width2 = twoTrajectories.Panel1.Width;
                Width1 = (int)((float)Data.Number_of_Entries[0] / (float)Data.Number_of_Entries[1] * Width2) + 3;
            }
            iterationBar1.Width = Width1;
            iterationBar2.Width = Width2;
        }

        /// <summary>
        /// Brings the form in line with a newly loaded file: window positions, title, iteration bar
        /// ranges, playback speed and button states. It is called after Data.LoadViz, at startup
        /// and after Open or New.
        /// </summary>
        public void UpdateAfterLoad()
        {
            #region Load Section

            LoadWindowPositions();

            Text = Path.GetFileNameWithoutExtension(Visualizer.Properties.Settings.Default.Last_VizVisualDataFile);
            // The title becomes the file name without extension, followed by the running
            // assembly's version.
            Text += " - Viz" + String.Format(" (v{0})", Assembly.GetExecutingAssembly().GetName().Version.ToString());

            cmdPlayPause1.Enabled = true;
            cmdPlayPause1.Image = Properties.Resources.play;

            iterationBar1.Minimum = 0;
            // The bar runs from 0 to the last entry index. With 1000 entries, Maximum is 999,
            // TickFrequency is 999 / 50 = 19 and LargeChange is 999 / 25 = 39, by integer
            // division.
            iterationBar1.Maximum = Data.Number_of_Entries[0] - 1;
            iterationBar1.TickFrequency = (iterationBar1.Maximum) / 50;
            iterationBar1.LargeChange = (iterationBar1.Maximum) / 25;
            // A run that is not drawn gets a disabled bar, so it cannot be dragged.
            iterationBar1.Enabled = Data.Draw_Trajectory[0];

            iterationBar2.Minimum = 0;
            iterationBar2.Maximum = Data.Number_of_Entries[1] - 1;
            iterationBar2.TickFrequency = (iterationBar2.Maximum) / 50;
            iterationBar2.LargeChange = (iterationBar2.Maximum) / 25;
            iterationBar2.Enabled = Data.Draw_Trajectory[1];

            ScaleIterationBar();

            // The timer interval and the speed bar are derived from the same Playback_Speed: 350
            // gives 151 ms and bar position 350 / 50 = 7.
            updateTimer.Interval = 501 - Data.Playback_Speed;

            speedBar.Value = Data.Playback_Speed / 50;

            cmdDrawFirstTrajectory.Checked = Data.Draw_Trajectory[0];
            cmdDrawSecondTrajectory.Checked = Data.Draw_Trajectory[1];

            // Both runs start paused rather than stopped, so SynchronizeValues enables the stop
            // buttons, which it keeps disabled only while a status is 0.
            Run1Status = 2;
            Run2Status = 2;
            SynchronizeValues();

            Status(-1, "Visual Data File is Loaded... Get ready for some analysis...");

            window_controlpanel.SynchronizeAll();
            window_controlpanel.ShowControlPanelOptions(115);
            if (Data.Visualization_Active[Data._TBIC])
                window_informationcenter.UpdateExpertSystem(false);
            Cursor = Cursors.Default;
            #endregion
        }

        /// <summary>
        /// 0 focuses both runs, 1 the first and 2 the second, as UpdateFocus shows through the menu
        /// text and the red markers.
        /// </summary>
        public int FocusOnWhat;

        /// <summary>
        /// Linked playback forces focus on both runs. Unlinked playback cannot keep 0, so it falls
        /// back to the first run. A value outside 0 to 2 changes neither the text nor the markers.
        /// </summary>
        public void UpdateFocus()
        {
            if (Data.Playback_Linked == true)
                FocusOnWhat = 0;
            else if (FocusOnWhat == 0)
                FocusOnWhat = 1;

            if (FocusOnWhat == 0)
            {
                focusTSMI.Text = "Fo&cus: Both Search Trajectories";
                focus1.Visible = true;
                focus2.Visible = true;
            }
            else if (FocusOnWhat == 1)
            {
                focusTSMI.Text = "Fo&cus: 1st Search Trajectory";
                focus1.Visible = true;
                focus2.Visible = false;
            }
            else if (FocusOnWhat == 2)
            {
                focusTSMI.Text = "Fo&cus: 2nd Search Trajectory";
                focus1.Visible = false;
                focus2.Visible = true;
            }

        }

        /// <summary>
        /// Copies Data into this form's controls: speed, link state, trajectory buttons and their
        /// menu twins, and colors. It then closes any window whose active flag is false and
        /// finishes with UpdateAll.
        /// </summary>
        public void SynchronizeValues()
        {
            speedBar.Value = Data.Playback_Speed / 50;
            // Assigning Checked raises CheckedChanged when the value differs, which runs
            // chkLink_CheckedChanged, pausing both runs and syncing again, before this method goes
            // on.
            chkLink.Checked = Data.Playback_Linked;

            Image im = (chkLink.Checked) ? Properties.Resources.link : Properties.Resources.unlink;
            chkLink.Image = im;
            linkedTSMI.Image = im;
            if (chkLink.Checked) 
                linkedTSMI.Text = "&Linked: Yes";
            else 
                linkedTSMI.Text = "&Linked: No";

            cmdDrawFirstTrajectory.Checked = Data.Draw_Trajectory[0];
            im = (cmdDrawFirstTrajectory.Checked) ? Properties.Resources.enable1 : Properties.Resources.disable1;
            cmdDrawFirstTrajectory.Image = im;
            searchTrajectory1ActiveTSMI.Image = im;
            searchTrajectory1ActiveTSMI.Text = (Data.Draw_Trajectory[0]) ? "&1st Search Trajectory: Active" : "&1st Search Trajectory: Not Active";
            this.twoTrajectories.Panel1.Enabled = cmdDrawFirstTrajectory.Checked;
            this.cmdPlayPause1.Enabled = cmdDrawFirstTrajectory.Checked;
            // A stop button stays disabled for a stopped run, since stop would have no effect.
            this.cmdStop1.Enabled = cmdDrawFirstTrajectory.Checked && Run1Status != 0;

            // The second trajectory cannot stay active when the data does not support visual
            // comparison; this line writes that back into Data.
            Data.Draw_Trajectory[1] = Data.Draw_Trajectory[1] && Data.Support_Visual_Comparison;
            cmdDrawSecondTrajectory.Checked = Data.Draw_Trajectory[1];
            im = (cmdDrawSecondTrajectory.Checked) ? Properties.Resources.enable2 : Properties.Resources.disable2;
            cmdDrawSecondTrajectory.Image = im;
            searchTrajectory2ActiveTSMI.Image = im;
            searchTrajectory2ActiveTSMI.Text = (Data.Draw_Trajectory[1]) ? "&2nd Search Trajectory: Active" : "&2nd Search Trajectory: Not Active";
            this.twoTrajectories.Panel2.Enabled = cmdDrawSecondTrajectory.Checked;
            this.cmdPlayPause2.Enabled = cmdDrawSecondTrajectory.Checked;
            this.cmdStop2.Enabled = cmdDrawSecondTrajectory.Checked && Run2Status != 0;

            // Color arrays keep alpha at index 3, so they are reordered into FromArgb's alpha,
            // red, green, blue order.
            iterationBar1.BackColor = Color.FromArgb(Data.Color_BACKGROUND[3], Data.Color_BACKGROUND[0], Data.Color_BACKGROUND[1], Data.Color_BACKGROUND[2]);
            iterationBar2.BackColor = Color.FromArgb(Data.Color_BACKGROUND[3], Data.Color_BACKGROUND[0], Data.Color_BACKGROUND[1], Data.Color_BACKGROUND[2]);

            Color NewBackColorForTBIC = Color.FromArgb(Data.Color_BACKGROUND[3], Data.Color_BACKGROUND[0], Data.Color_BACKGROUND[1], Data.Color_BACKGROUND[2]);
            window_informationcenter.UpdateColor(NewBackColorForTBIC);
            statusBar.BackColor = NewBackColorForTBIC;

            statusBar.ForeColor = Color.FromArgb(Data.Color_INVERTED[3], Data.Color_INVERTED[0], Data.Color_INVERTED[1], Data.Color_INVERTED[2]);

            UpdateFocus();

            // Adjust only closes windows whose flag is false; it never opens one.
            Adjust(Data._ST);
            Adjust(Data._OV);
            Adjust(Data._FDC);

            Adjust(Data._AS);
            Adjust(Data._PS);

            Adjust(Data._CP);
            Adjust(Data._TBIC);

            UpdateAll();
        }

        private void Adjust(int index)
        {
            if (Data.Visualization_Active[index] == false)
            {
                CloseMdiChild(index);
            }
        }

        #endregion

        #region Help Popup Information
        private void helpToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            Status(-2, "Help Menu: Find an explanation here...");
        }
        private void explainThisTSMI_DropDownOpening(object sender, EventArgs e)
        {
            Status(-2, "Choose a help topic");
        }

        private void questionsAboutLocalSearchBehaviorTSMI_Click(object sender, EventArgs e)
        {
            Data.ShowHelp("02_questions_about_local_search_behavior.pdf");
        }

        private void vizLogFileStandardversion2006aTSMI_Click(object sender, EventArgs e)
        {
            Data.ShowHelp("03_viz_log_file_format_(version_2006a).pdf");
        }

        private void vizDataConversionWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data.ShowHelp("04_viz_raw-to-visual_data_conversion_wizard.pdf");
        }

        private void visualizationsInVizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data.ShowHelp("05_visualizations_in_viz.pdf");
        }

        private void presentationAspectsOfVizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data.ShowHelp("06_presentation_aspects_of_viz.pdf");
        }

        private void examplesOfUsageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data.ShowHelp("07_examples_of_usage.pdf");
        }
        #endregion

        #region INFORMATION SYSTEM USED TO TALK TO USERS

        /// <summary>
        /// Shows a message and chooses what to redraw: -2 nothing, -1 everything through UpdateAll,
        /// Data._EB only the iteration and event bars, and any other value the window_visualization
        /// slot with that index.
        /// </summary>
        public void Status(int Run_ID, string toDisplay)
        {
            // Turning the timer off and on again restarts its 5000 ms count, so timer_Tick
            // replaces the message 5 seconds after the latest Status call.
            timer.Enabled = false;
            statusBar.Text = toDisplay;

            if (Run_ID != -2)
            {
                if (Run_ID == -1)
                    UpdateAll();
                else if (Run_ID == Data._EB)
                {
                    // 3 special for EB
                    iterationBar1.Value = Data.Current_Iteration[0];
                    iterationBar1.BackColor = Color.FromArgb(Data.Color_BACKGROUND[3], Data.Color_BACKGROUND[0], Data.Color_BACKGROUND[1], Data.Color_BACKGROUND[2]);
                    EventBar1.Refresh();

                    iterationBar2.Value = Data.Current_Iteration[1];
                    iterationBar2.BackColor = Color.FromArgb(Data.Color_BACKGROUND[3], Data.Color_BACKGROUND[0], Data.Color_BACKGROUND[1], Data.Color_BACKGROUND[2]);
                    EventBar2.Refresh();
                }
                else
                {
                    window_visualization[Run_ID].Visualization.Refresh();
                }
            }

            timer.Enabled = true;
        }

        #endregion

        #region File Processing Stuffs
        /// <summary>
        /// Restores the form's stored geometry, clamping a negative top or left to 0, and makes the
        /// executable's folder the current directory. It then shows every child, clears IsLoading
        /// and runs UpdateAfterLoad, so the first redraws see loaded data and final sizes.
        /// </summary>
        private void Window_Viz_Load(object sender, EventArgs e)
        {
            Application.EnableVisualStyles();

            #region Load Section
            Left = Visualizer.Properties.Settings.Default.FormLeft;
            Top = Visualizer.Properties.Settings.Default.FormTop;
            Width = Visualizer.Properties.Settings.Default.FormWidth;
            Height = Visualizer.Properties.Settings.Default.FormHeight;
            WindowState = Data.ConvertToWindowState(Visualizer.Properties.Settings.Default.FormWindowState);

            if (Top < 0) Top = 0;
            if (Left < 0) Left = 0;

            // Relative paths used later resolve against the program folder rather than the folder
            // the program was started from.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));

            // Showing the windows...
            window_controlpanel.Show();
            window_informationcenter.Show();
            window_visualization[Data._PS].Show();
            window_visualization[Data._AS].Show();
            window_visualization[Data._FDC].Show();
            window_visualization[Data._OV].Show();
            window_visualization[Data._ST].Show();
            // The information center is raised first and the _ST window last, so the _ST window
            // ends on top.
            window_informationcenter.BringToFront();
            
            // Activation: depends on registration
            newVizVisualDataFileWizardTSMI.Enabled = Visualizer.Properties.Settings.Default.Viz_Activated;
            ActivateTSMI.Visible = !Visualizer.Properties.Settings.Default.Viz_Activated;
            
            // Sizes the status bar now that Activate's visibility is known.
            Window_Viz_Resize(null, null);
            // Cleared before UpdateAfterLoad so that the UpdateAll calls it makes actually redraw.
            IsLoading = false;
            FocusOnWhat = 1;

            UpdateAfterLoad();
            UpdateAllCounter = 0;

            Show();

            window_visualization[Data._ST].BringToFront();
            Status(-1, "Viz is Loaded...");
            #endregion
        }

        /// <summary>
        /// Hidden first so the user does not see the window during the save. Child positions go
        /// into Data and are written by SaveViz; the main form's geometry and state go into the
        /// settings, which Window_Viz_Load reads back through ConvertToWindowState.
        /// </summary>
        private void Window_Viz_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            SaveWindowPositions();

            Visualizer.Properties.Settings.Default.FormLeft = Left;
            Visualizer.Properties.Settings.Default.FormTop = Top;
            Visualizer.Properties.Settings.Default.FormWidth = Width;
            Visualizer.Properties.Settings.Default.FormHeight = Height;
            Visualizer.Properties.Settings.Default.FormWindowState = WindowState.ToString();

            Data.SaveViz(Visualizer.Properties.Settings.Default.Last_VizVisualDataFile);
            Visualizer.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The status bar fills what the menus leave free. With the initial sizes and a form 1024
        /// wide, that is 1024 - (35 + 41 + 61 + 57 + 40) - 50 = 740 pixels, less Activate's width
        /// while it is visible.
        /// </summary>
        private void Window_Viz_Resize(object sender, EventArgs e)
        {
            statusBar.Width = (Width)
                - (fileToolStripMenuItem.Width)
                - (viewToolStripMenuItem.Width)
                - (playbackTSMI.Width)
                - (windowToolStripMenuItem.Width)
                - (helpToolStripMenuItem.Width)
                - (50);

            if (ActivateTSMI.Visible)
                statusBar.Width -= ActivateTSMI.Width;

            ScaleIterationBar();
        }

        /// <summary>
        /// Applies the positions stored in Data to all seven windows, using the same index that
        /// CloseMdiChild saves under.
        /// </summary>
        private void LoadWindowPositions()
        {
            LoadWindowPosition(Data._ST, window_visualization[Data._ST]);
            LoadWindowPosition(Data._OV, window_visualization[Data._OV]);
            LoadWindowPosition(Data._FDC, window_visualization[Data._FDC]);
            LoadWindowPosition(Data._AS, window_visualization[Data._AS]);
            LoadWindowPosition(Data._PS, window_visualization[Data._PS]);
            LoadWindowPosition(Data._CP, window_controlpanel);
            LoadWindowPosition(Data._TBIC, window_informationcenter);
        }

        private void LoadWindowPosition(int index, Form w)
        {
            w.Top = Data.Top[index];
            w.Left = Data.Left[index];
            // Windows keeps a form at its MinimumSize, Mono does not, so the -1 sizes of a file
            // the wizard made are raised to it here.
            w.Width = Math.Max(Data.Width[index], w.MinimumSize.Width);
            w.Height = Math.Max(Data.Height[index], w.MinimumSize.Height);
        }

        /// <summary>
        /// Copies all seven windows' current bounds into Data; SaveViz then writes them to the
        /// file.
        /// </summary>
        public void SaveWindowPositions()
        {
            SaveWindowPosition(Data._ST, window_visualization[Data._ST]);
            SaveWindowPosition(Data._OV, window_visualization[Data._OV]);
            SaveWindowPosition(Data._FDC, window_visualization[Data._FDC]);
            SaveWindowPosition(Data._AS, window_visualization[Data._AS]);
            SaveWindowPosition(Data._PS, window_visualization[Data._PS]);
            SaveWindowPosition(Data._CP, window_controlpanel);
            SaveWindowPosition(Data._TBIC, window_informationcenter);
        }

        private void SaveWindowPosition(int index, Form w)
        {
            Data.Top[index] = w.Top;
            Data.Left[index] = w.Left;
            Data.Width[index] = w.Width;
            Data.Height[index] = w.Height;
        }
        #endregion

        /// <summary>
        /// Its range is 0 to 10, the TrackBar default, since InitializeComponent sets no Maximum.
        /// Each step is 50 units of Playback_Speed, so positions 0 to 10 give 0 to 500.
        /// </summary>
        private System.Windows.Forms.TrackBar speedBar;

        #region GENERAL WINDOW POSITION

        /// <summary>
        /// Reopens every inactive window with index 0 to 7, then tiles them. The control panel sits
        /// at its minimum size in the lower right with the information center above it. _ST takes
        /// four sixths of the remaining width, and _OV, _FDC, _AS and _PS are stacked in the column
        /// between.
        /// </summary>
        private void basicWindowLayoutTSMI_Click(object sender, EventArgs e)
        {
            Block();

            int idx;
            for (idx = 0; idx < 8; idx++)
                if (Data.Visualization_Active[idx] == false)
                    ActivateDeactivateVisualization(idx, null);

            // Margins for the frame and title bar; a borderless full-screen form needs smaller
            // ones.
            int extra_height_factor = 45;   // only when in normal window mode
            int extra_width_factor = 20;   // only when in normal window mode
            if (FormBorderStyle == FormBorderStyle.None)
            {
                extra_height_factor = 10;
                extra_width_factor = 10;
            }
            // Height left for children after the bottom strip and the menu. The four stacked
            // windows get a quarter each, with 1 pixel added to two of them.
            int available_height = Height - splitContainer.Height - menuStrip.Height - extra_height_factor;

            window_controlpanel.Width = window_controlpanel.MinimumSize.Width;
            window_controlpanel.Height = window_controlpanel.MinimumSize.Height;
            // Anchors the control panel 24 pixels above the bottom strip, right-aligned inside the
            // margin.
            window_controlpanel.Top = (Height - splitContainer.Height) - window_controlpanel.Height - extra_height_factor - 24;
            window_controlpanel.Left = (Width) - window_controlpanel.Width - extra_width_factor;

            window_informationcenter.Width = window_controlpanel.Width;
            window_informationcenter.Height = (Height) - splitContainer.Height - menuStrip.Height - extra_height_factor - window_controlpanel.Height;
            window_informationcenter.Top = 0;
            window_informationcenter.Left = window_controlpanel.Left;

            // Example: with the form 1024 wide and the control panel 300 wide, _ST gets (1024 -
            // 300 - 20) * 4 / 6 = 469 pixels and the column beside it 1024 - 469 - 300 - 20 = 235.
            window_visualization[Data._ST].Width = ((Width) - window_controlpanel.Width - extra_width_factor) * 4 / 6;
            window_visualization[Data._ST].Height = (Height) - splitContainer.Height - menuStrip.Height - extra_height_factor + 1;
            window_visualization[Data._ST].Top = 0;
            window_visualization[Data._ST].Left = 0;

            window_visualization[Data._OV].Width = (Width) - window_visualization[Data._ST].Width - window_controlpanel.Width - extra_width_factor;
            window_visualization[Data._OV].Height = available_height / 4;
            window_visualization[Data._OV].Top = 0;
            window_visualization[Data._OV].Left = window_visualization[Data._ST].Width;

            window_visualization[Data._FDC].Width = window_visualization[Data._OV].Width;
            window_visualization[Data._FDC].Height = available_height / 4 + 1;
            window_visualization[Data._FDC].Top = window_visualization[Data._OV].Height;
            window_visualization[Data._FDC].Left = window_visualization[Data._OV].Left;

            window_visualization[Data._AS].Width = window_visualization[Data._OV].Width;
            window_visualization[Data._AS].Height = available_height / 4;
            window_visualization[Data._AS].Top = window_visualization[Data._FDC].Top + window_visualization[Data._FDC].Height;
            window_visualization[Data._AS].Left = window_visualization[Data._OV].Left;

            window_visualization[Data._PS].Width = window_visualization[Data._OV].Width;
            window_visualization[Data._PS].Height = available_height / 4 + 1;
            window_visualization[Data._PS].Top = window_visualization[Data._AS].Top + window_visualization[Data._AS].Height;
            window_visualization[Data._PS].Left = window_visualization[Data._OV].Left;


            Status(-1, "Basic Window Layout (with all visualization windows active) is selected");
            Unblock();
        }

        /// <summary>
        /// Same start as the basic layout, but the information center takes the middle column, and
        /// _OV and _FDC split the space above the control panel. _AS and _PS are reopened but not
        /// moved, and the information center is raised over them.
        /// </summary>
        private void hideAlgorithmProblemSpecificVisualizationTSMI_Click(object sender, EventArgs e)
        {
            Block();

            int idx;
            for (idx = 0; idx < 8; idx++)
                if (Data.Visualization_Active[idx] == false)
                    ActivateDeactivateVisualization(idx, null);

            int extra_height_factor = 45;   // only when in normal window mode
            int extra_width_factor = 20;   // only when in normal window mode
            if (FormBorderStyle == FormBorderStyle.None)
            {
                extra_height_factor = 10;
                extra_width_factor = 10;
            }
            int available_height = Height - splitContainer.Height - menuStrip.Height - extra_height_factor;

            window_controlpanel.Width = window_controlpanel.MinimumSize.Width;
            window_controlpanel.Height = window_controlpanel.MinimumSize.Height;
            window_controlpanel.Top = (Height - splitContainer.Height) - window_controlpanel.Height - extra_height_factor - 24;
            window_controlpanel.Left = (Width) - window_controlpanel.Width - extra_width_factor;

            window_visualization[Data._ST].Width = ((Width) - window_controlpanel.Width - extra_width_factor) * 4 / 6;
            window_visualization[Data._ST].Height = (Height) - splitContainer.Height - menuStrip.Height - extra_height_factor + 2;
            window_visualization[Data._ST].Top = 0;
            window_visualization[Data._ST].Left = 0;

            window_informationcenter.Width = (Width) - window_visualization[Data._ST].Width - window_controlpanel.Width - extra_width_factor;
            window_informationcenter.Height = (Height) - splitContainer.Height - menuStrip.Height - extra_height_factor + 2;
            window_informationcenter.Top = 0;
            window_informationcenter.Left = window_visualization[Data._ST].Width;

            window_visualization[Data._OV].Width = window_controlpanel.Width;
            // Each of the two windows gets half of the height left above the control panel.
            window_visualization[Data._OV].Height = (available_height - window_controlpanel.Height) / 2;
            window_visualization[Data._OV].Top = 0;
            window_visualization[Data._OV].Left = window_controlpanel.Left;

            window_visualization[Data._FDC].Width = window_controlpanel.Width;
            window_visualization[Data._FDC].Height = (available_height - window_controlpanel.Height) / 2;
            window_visualization[Data._FDC].Top = window_visualization[Data._OV].Height;
            window_visualization[Data._FDC].Left = window_controlpanel.Left;

            window_informationcenter.BringToFront();

            Status(-1, "Basic Window Layout (minus Algorithm & Problem Specific visualizations) is selected");
            Unblock();
        }

        private void ST_OnlyTSMI_Click(object sender, EventArgs e)
        {
            OneWindowOnly(Data._ST);
        }

        private void OV_OnlyTSMI_Click(object sender, EventArgs e)
        {
            OneWindowOnly(Data._OV);
        }

        private void FDC_OnlyTSMI_Click(object sender, EventArgs e)
        {
            OneWindowOnly(Data._FDC);
        }

        private void AS_OnlyTSMI_Click(object sender, EventArgs e)
        {
            OneWindowOnly(Data._AS);
        }

        private void PS_OnlyTSMI_Click(object sender, EventArgs e)
        {
            OneWindowOnly(Data._PS);
        }

        /// <summary>
        /// Starts from the basic layout, which also reopens closed windows. The chosen window then
        /// fills all the width left of the control panel and the full height and is raised over the
        /// others, which stay open behind it.
        /// </summary>
        private void OneWindowOnly(int index)
        {
            basicWindowLayoutTSMI_Click(null, null);
            // Blocked only after basic layout returns, because that call unblocks on its own exit.
            Block();
            int extra_height_factor = 45;   // only when in normal window mode
            int extra_width_factor = 20;   // only when in normal window mode
            if (FormBorderStyle == FormBorderStyle.None)
            {
                extra_height_factor = 10;
                extra_width_factor = 10;
            }

            int available_width = Width - extra_width_factor;
            int available_height = Height - splitContainer.Height - menuStrip.Height - extra_height_factor;

            window_controlpanel.Width = window_controlpanel.MinimumSize.Width;
            window_controlpanel.Height = window_controlpanel.MinimumSize.Height;
            window_controlpanel.Top = (Height - splitContainer.Height) - window_controlpanel.Height - extra_height_factor - 24;
            window_controlpanel.Left = (Width) - window_controlpanel.Width - extra_width_factor;

            window_informationcenter.Width = window_controlpanel.Width;
            window_informationcenter.Height = (Height) - splitContainer.Height - menuStrip.Height - extra_height_factor - window_controlpanel.Height;
            window_informationcenter.Top = 0;
            window_informationcenter.Left = window_controlpanel.Left;

            window_visualization[index].Width = available_width - window_controlpanel.Width;
            window_visualization[index].Height = available_height + 2;
            window_visualization[index].Top = 0;
            window_visualization[index].Left = 0;

            window_visualization[index].BringToFront();

            Status(-2, "One window (out of five available visualization windows) mode is selected");
            Unblock();
        }

        #endregion

        #region MENUITEMS WITHOUT LOGIC... :P

        // NO LOGIC HOPEFULLY..

        private ToolStripMenuItem aToolStripMenuItem;

        private ToolStripMenuItem ActivateTSMI;

        /// <summary>
        /// The dialog is modal; after it closes, the wizard item and Activate are refreshed from
        /// the setting, and the status bar is resized because Activate's width may have been freed.
        /// </summary>
        private void ActivateTSMI_Click(object sender, EventArgs e)
        {
            Window_ActivateViz window_ActivateViz = new Window_ActivateViz();
            window_ActivateViz.ShowDialog();

            newVizVisualDataFileWizardTSMI.Enabled = Visualizer.Properties.Settings.Default.Viz_Activated;
            ActivateTSMI.Visible = !Visualizer.Properties.Settings.Default.Viz_Activated;
            Window_Viz_Resize(null, null);
        }

        #endregion

        /// Actions related to the Window menu...
        private void windowToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            Status(-2, "Window Menu: Choose one pre-defined Window Layouts here...");
        }

        private void cascadeTSMI_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void tileHorizontalTSMI_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tileVerticalTSMI_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Bar position times 50 becomes Playback_Speed, and the interval is 501 minus that:
        /// position 7 gives 350 and 151 ms. The message shows the interval minus one, 150 here.
        /// </summary>
        private void speedBar_Scroll(object sender, EventArgs e)
        {
            Block();

            window_controlpanel.ShowControlPanelOptions(6);

            Data.Playback_Speed = speedBar.Value * 50;
            updateTimer.Interval = 501 - Data.Playback_Speed;
            Unblock();
            Status(-1, "Screen update per ~" + (updateTimer.Interval - 1) + " ms");
        }

        /// <summary>
        /// Setting Value in code does not raise Scroll, so the handler is called directly. At the
        /// bar's maximum nothing changes but the message.
        /// </summary>
        private void fasterTSMI_Click(object sender, EventArgs e)
        {
            if (speedBar.Value < speedBar.Maximum)
            {
                speedBar.Value += 1;
                speedBar_Scroll(sender, e);
            }
            Status(-2, "Playback Speed is increased");
        }

        private void slowerTSMI_Click(object sender, EventArgs e)
        {
            if (speedBar.Value > speedBar.Minimum)
            {
                speedBar.Value -= 1;
                speedBar_Scroll(sender, e);
            }
            Status(-2, "Playback Speed is decreased");
        }

        #region Player Wannabe

        /// <summary>
        /// The step, play and tag entries are enabled only when some run with a visible focus
        /// marker is also drawn.
        /// </summary>
        private void playbackTSMI_DropDownOpening(object sender, EventArgs e)
        {
            Status(-2, "Playback Menu: Control search playback from here: play/pause/stop, etc...");

            bool focusedRunActive = (focus1.Visible && Data.Draw_Trajectory[0]) || (focus2.Visible && Data.Draw_Trajectory[1]);
            playPauseTSMI.Enabled = stopTSMI.Enabled = forwardTSMI.Enabled = backwardTSMI.Enabled = tagThisIterationTSMI.Enabled = focusedRunActive;
        }

        private void linkedTSMI_Click(object sender, EventArgs e)
        {
            // The check box's CheckedChanged is wired to the same handler, so both the menu item
            // and the box end in chkLink_CheckedChanged.
            chkLink.Checked = !chkLink.Checked;
            chkLink_CheckedChanged(sender, e);
        }

        private void searchTrajectory1ActiveTSMI_Click(object sender, EventArgs e)
        {
            // Goes through the toolbar button so both entry points share
            // cmdDrawFirstTrajectory_Click.
            cmdDrawFirstTrajectory.PerformClick();
        }

        private void searchTrajectory2ActiveTSMI_Click(object sender, EventArgs e)
        {
            cmdDrawSecondTrajectory.PerformClick();
        }

        /// <summary>
        /// Toggles whether run 1 is drawn. Hiding it pauses it and unlinks playback, since a linked
        /// pair needs both runs; with playback unlinked, focus moves to run 1.
        /// </summary>
        private void cmdDrawFirstTrajectory_Click(object sender, EventArgs e)
        {
            Block();
            cmdDrawFirstTrajectory.Checked = !cmdDrawFirstTrajectory.Checked;
            Data.Draw_Trajectory[0] = cmdDrawFirstTrajectory.Checked;
            if (Data.Draw_Trajectory[0] == false)
            {
                pause(0);
                Data.Playback_Linked = false;
            }

            if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 1;
            }

            SynchronizeValues();

            Unblock();
            Status(-1, "First Trajectory active: " + ((Data.Draw_Trajectory[0]) ? "Yes" : "No"));
        }

        private void cmdDrawSecondTrajectory_Click(object sender, EventArgs e)
        {
            Block();
            cmdDrawSecondTrajectory.Checked = !cmdDrawSecondTrajectory.Checked;
            Data.Draw_Trajectory[1] = cmdDrawSecondTrajectory.Checked;
            if (Data.Draw_Trajectory[1] == false)
            {
                pause(1);
                Data.Playback_Linked = false;
            }

            if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 2;
            }

            SynchronizeValues();

            Unblock();
            Status(-1, "Second Trajectory active: " + ((Data.Draw_Trajectory[1]) ? "Yes" : "No"));
        }

        // To catch both linkedTSMI and chkLinkedCheckedChanged
        private void chkLink_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of link state pauses both runs, so they never keep moving under a new
            // link setting.
            Block();
            Data.Playback_Linked = chkLink.Checked;
            pause(0);
            pause(1);
            SynchronizeValues();
            Unblock();
            Status(-1, "Search Playback is Linked: " + ((Data.Playback_Linked) ? "Yes" : "No"));
        }

        private void focusTSMI_Click(object sender, EventArgs e)
        {
            // Cycles 0, 1, 2, 0. Focus 0 means both, so it links playback; 1 or 2 unlinks. For
            // example, from 2 the next value is (2 + 1) % 3 = 0, which links.
            FocusOnWhat = (FocusOnWhat + 1) % 3;
            if (FocusOnWhat == 0)
                chkLink.Checked = true;
            else
                chkLink.Checked = false;
            chkLink_CheckedChanged(sender, e);
            SynchronizeValues();

            if (FocusOnWhat == 0) Status(-2, "Current Focus (See the Red Rectangle near the toolbar (lower left)): Both Trajectories");
            else Status(-2, "Current Focus (See the Red Rectangle near the toolbar (lower left)): Trajectory " + FocusOnWhat);
        }

        private void playPauseTSMI_Click(object sender, EventArgs e)
        {
            // Focus 0 (both) falls to the second run's button; with playback linked, that handler
            // also toggles run 1.
            if (FocusOnWhat == 1) cmdPlayPause1.PerformClick();
            else cmdPlayPause2.PerformClick();
        }

        private void stopTSMI_Click(object sender, EventArgs e)
        {
            if (FocusOnWhat == 1) cmdStop1.PerformClick();
            else cmdStop2.PerformClick();
        }

        /// <summary>
        /// Stopped or paused starts playing and playing pauses. When linked and run 2 is drawn, run
        /// 2 gets the same toggle from its own state, so the two can switch opposite ways if their
        /// states differ.
        /// </summary>
        private void cmdPlayPause1_Click(object sender, EventArgs e)
        {
            Block();
            if ((Run1Status == 0) || (Run1Status == 2))
                play(0);
            else if (Run1Status == 1)
                pause(0);

            if ((Data.Playback_Linked == true) && (Data.Draw_Trajectory[1] == true))
            {
                if ((Run2Status == 0) || (Run2Status == 2))
                    play(1);
                else if (Run2Status == 1)
                    pause(1);
            }
            else if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 1;
                UpdateFocus();
            }
            Unblock();
        }

        /// <summary>
        /// Stops run 1, and run 2 too when linked and drawn. UpdateAll comes after Unblock so the
        /// reset to iteration 0 is drawn.
        /// </summary>
        private void cmdStop1_Click(object sender, EventArgs e)
        {
            Block();
            stop(0);
            if ((Data.Playback_Linked == true) && (Data.Draw_Trajectory[1] == true))
            {
                stop(1);
            }
            else if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 1;
                UpdateFocus();
            }
            Unblock();
            UpdateAll();
        }

        /// <summary>
        /// Mirror of cmdPlayPause1_Click with the runs swapped; unlinked playback moves focus to
        /// run 2.
        /// </summary>
        private void cmdPlayPause2_Click(object sender, EventArgs e)
        {
            Block();
            if ((Run2Status == 0) || (Run2Status == 2))
                play(1);
            else if (Run2Status == 1)
                pause(1);

            if ((Data.Playback_Linked == true) && (Data.Draw_Trajectory[0] == true))
            {
                if ((Run1Status == 0) || (Run1Status == 2))
                    play(0);
                else if (Run1Status == 1)
                    pause(0);
            }
            else if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 2;
                UpdateFocus();
            }
            Unblock();
        }

        private void cmdStop2_Click(object sender, EventArgs e)
        {
            Block();
            stop(1);
            if ((Data.Playback_Linked == true) && (Data.Draw_Trajectory[0] == true))
            {
                stop(0);
            }
            else if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 2;
                UpdateFocus();
            }
            Unblock();
            UpdateAll();
        }

        /// <summary>
        /// Sets the run to playing (1) so the next updateTimer tick advances it. Status(-1) redraws
        /// nothing here because Block is in effect, and when linked the second message replaces the
        /// first.
        /// </summary>
        private void play(int Run_ID) // play or pause
        {
            Block();
            if (Run_ID == 0)
            {
                cmdPlayPause1.Image = Properties.Resources.pause;
                Run1Status = 1;
                cmdStop1.Enabled = true;
                Status(-1, "Run 1 is being Played!");
            }
            else
            {
                cmdPlayPause2.Image = Properties.Resources.pause;
                Run2Status = 1;
                cmdStop2.Enabled = true;
                Status(-1, "Run 2 is being Played!");
            }

            if (Data.Playback_Linked == true)
            {
                Status(-1, "Both Runs are being Played!");
            }
            Unblock();
        }

        /// <summary>
        /// Sets the run to paused (2) without moving its iteration, so play resumes from the same
        /// point; the stop button stays enabled.
        /// </summary>
        private void pause(int Run_ID) // play or pause
        {
            Block();
            if (Run_ID == 0)
            {
                cmdPlayPause1.Image = Properties.Resources.play;
                Run1Status = 2;
                cmdStop1.Enabled = true;
                Status(-1, "Run 1 is being Paused!");
            }
            else
            {
                cmdPlayPause2.Image = Properties.Resources.play;
                Run2Status = 2;
                cmdStop2.Enabled = true;
                Status(-1, "Run 2 is being Paused!");
            }

            if (Data.Playback_Linked == true)
            {
                Status(-1, "Both Runs are being Paused!");
            }
            Unblock();
        }

        /// <summary>
        /// Sets the run to stopped (0) and rewinds its iteration, time and bar to 0. The stop
        /// button is disabled until play or pause enables it again.
        /// </summary>
        private void stop(int Run_ID) // play or pause
        {
            Block();
            if (Run_ID == 0)
            {
                iterationBar1.Value = Data.Current_Iteration[0] = 0;
                Data.Current_Time[0] = 0;
                cmdPlayPause1.Image = Properties.Resources.play;
                Run1Status = 0;
                cmdStop1.Enabled = false;
                Status(-1, "Run 1 is being Stopped!");
            }
            else
            {
                iterationBar2.Value = Data.Current_Iteration[1] = 0;
                Data.Current_Time[1] = 0;
                cmdPlayPause2.Image = Properties.Resources.play;
                Run2Status = 0;
                cmdStop2.Enabled = false;
                Status(-1, "Run 2 is being Stopped!");
            }

            if (Data.Playback_Linked == true)
            {
                Status(-1, "Both Runs are being Stopped!");
            }
            Unblock();
        }
        /// <summary>
        /// Advances every run whose status is 1. Mode 0 moves Playback_Step_Increment entries at a
        /// time; any other mode moves the clock by Playback_Time_Increment / 1000 and catches the
        /// iteration up to it. A run that reaches either end is clamped there and paused.
        /// </summary>
        private void AdjustCurrentIteration(bool Forward)
        {
            int which_direction = 1;
            if (!Forward) which_direction = -1;

            if (Data.Playback_Mode == 0)
            {
                if (Run1Status == 1)
                {
                    // Example: 100 entries, iteration 97, step 5: 97 + 5 = 102 is not below 100,
                    // so the run stops at 99 and pauses.
                    if (Data.Current_Iteration[0] + (which_direction * Data.Playback_Step_Increment) >= (Data.Number_of_Entries[0]))
                    {
                        Data.Current_Iteration[0] = (Data.Number_of_Entries[0] - 1);
                        pause(0);
                    }
                    else if (Data.Current_Iteration[0] + (which_direction * Data.Playback_Step_Increment) <= 0)
                    {
                        Data.Current_Iteration[0] = 0;
                        pause(0);
                    }
                    else
                    {
                        Data.Current_Iteration[0] += Data.Playback_Step_Increment;
                    }
                    // In iteration mode the clock follows the entry reached, taken from the run's
                    // time stamps.
                    Data.Current_Time[0] = Data.Time_Stamp[0][Data.Current_Iteration[0]];
                }

                if (Run2Status == 1)
                {
                    if (Data.Current_Iteration[1] + (which_direction * Data.Playback_Step_Increment) >= (Data.Number_of_Entries[1]))
                    {
                        Data.Current_Iteration[1] = (Data.Number_of_Entries[1] - 1);
                        pause(1);
                    }
                    else if (Data.Current_Iteration[1] + (which_direction * Data.Playback_Step_Increment) <= 0)
                    {
                        Data.Current_Iteration[1] = 0;
                        pause(1);
                    }
                    else
                    {
                        Data.Current_Iteration[1] += Data.Playback_Step_Increment;
                    }
                    Data.Current_Time[1] = Data.Time_Stamp[1][Data.Current_Iteration[1]];
                }
            }
            else // if (Data.Playback_Mode == 1)
            {
                if (Run1Status == 1)
                {
                    Data.Current_Time[0] += which_direction * Data.Playback_Time_Increment/1000.0f;
                    // Moves forward until the first entry whose time stamp is later than the
                    // clock. With stamps 0.0, 0.5, 1.0, 1.5, iteration 1 and the clock raised from
                    // 0.5 to 1.1, the loop passes 1 and 2 and stops at 3.
                    while (Data.Current_Iteration[0] < Data.Number_of_Entries[0])
                    {
                        if (Data.Time_Stamp[0][Data.Current_Iteration[0]] > Data.Current_Time[0])
                            break;
                        Data.Current_Iteration[0]++;
                    }
                    // Running past the last stamp leaves the index at Number_of_Entries; it is
                    // pulled back to the last entry and the run pauses.
                    if (Data.Current_Iteration[0] >= Data.Number_of_Entries[0])
                    {
                        Data.Current_Iteration[0] = (Data.Number_of_Entries[0] - 1);
                        pause(0);
                    }
                }

                if (Run2Status == 1)
                {
                    Data.Current_Time[1] += Data.Playback_Time_Increment/1000.0f;
                    while (Data.Current_Iteration[1] < Data.Number_of_Entries[1])
                    {
                        if (Data.Time_Stamp[1][Data.Current_Iteration[1]] > Data.Current_Time[1])
                            break;
                        Data.Current_Iteration[1]++;
                    }

                    if (Data.Current_Iteration[1] >= Data.Number_of_Entries[1])
                    {
                        Data.Current_Iteration[1] = (Data.Number_of_Entries[1] - 1);
                        pause(1);
                    }
                }
            }

            // Outside a Block, so the step is drawn at once.
            UpdateAll();
        }
        #endregion


        #region MOVING THE CONTROLLER PART
        private void forwardTSMI_Click(object sender, EventArgs e)
        {
            Block();
            // Only runs whose focus marker is visible move. The test keeps Value below
            // Number_of_Entries, which is the bar's Maximum + 1. Setting Value in code does not
            // raise Scroll, so the handler is called directly.
            // Bar 2 steps from where it stood before: when linked, bar 1's handler has moved it.
            int from2 = iterationBar2.Value;
            if (focus1.Visible && (iterationBar1.Value + Data.Playback_Step_Increment) < (Data.Number_of_Entries[0]))
            {
                iterationBar1.Value += Data.Playback_Step_Increment;
                iterationBar1_Scroll(sender, e);
            }
            if (focus2.Visible && (from2 + Data.Playback_Step_Increment) < (Data.Number_of_Entries[1]))
            {
                iterationBar2.Value = from2 + Data.Playback_Step_Increment;
                iterationBar2_Scroll(sender, e);
            }
            Unblock();
            UpdateAll();
            Status(-2, "Advance Forward a bit...");
        }

        /// <summary>
        /// Mirror of forwardTSMI_Click: a run moves back only when its focus marker is visible and
        /// the step keeps the bar at or above 0.
        /// </summary>
        private void backwardTSMI_Click(object sender, EventArgs e)
        {
            Block();
            int from2 = iterationBar2.Value;
            if (focus1.Visible && (iterationBar1.Value - Data.Playback_Step_Increment) >= 0)
            {
                iterationBar1.Value -= Data.Playback_Step_Increment;
                iterationBar1_Scroll(sender, e);
            }
            if (focus2.Visible && (from2 - Data.Playback_Step_Increment) >= 0)
            {
                iterationBar2.Value = from2 - Data.Playback_Step_Increment;
                iterationBar2_Scroll(sender, e);
            }
            Unblock();
            UpdateAll();
            Status(-2, "Retreat Backward a bit...");
        }

        /// <summary>
        /// Moves run 1 to the bar's position. When linked, run 2 goes to the same index, clamped to
        /// its own last entry: bar 1 at 800 with bar 2's Maximum at 499 puts run 2 at 499. Both
        /// clocks are then read from the time stamps of the new positions.
        /// </summary>
        private void iterationBar1_Scroll(object sender, EventArgs e)
        {
            Block();
            Data.Current_Iteration[0] = iterationBar1.Value;
            if (Data.Playback_Linked)
            {
                if (iterationBar1.Value <= iterationBar2.Maximum)
                    Data.Current_Iteration[1] = iterationBar1.Value;
                else
                    Data.Current_Iteration[1] = iterationBar2.Maximum;
            }
            Data.Current_Time[0] = Data.Time_Stamp[0][Data.Current_Iteration[0]];
            Data.Current_Time[1] = Data.Time_Stamp[1][Data.Current_Iteration[1]];

            if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 1;
                UpdateFocus();
            }

            Unblock();
            UpdateAll();
            // The message counts iterations from 1, while Current_Iteration counts from 0.
            Status(-2, "Current Iteration for Trajectory 1: " + (Data.Current_Iteration[0] + 1));
        }

        /// <summary>
        /// Mirror of iterationBar1_Scroll with the runs swapped; unlinked dragging moves focus to
        /// run 2.
        /// </summary>
        private void iterationBar2_Scroll(object sender, EventArgs e)
        {
            Block();
            Data.Current_Iteration[1] = iterationBar2.Value;
            if (Data.Playback_Linked)
            {
                if (iterationBar2.Value <= iterationBar1.Maximum)
                    Data.Current_Iteration[0] = iterationBar2.Value;
                else
                    Data.Current_Iteration[0] = iterationBar1.Maximum;
            }
            Data.Current_Time[0] = Data.Time_Stamp[0][Data.Current_Iteration[0]];
            Data.Current_Time[1] = Data.Time_Stamp[1][Data.Current_Iteration[1]];

            if (Data.Playback_Linked == false)
            {
                FocusOnWhat = 2;
                UpdateFocus();
            }

            Unblock();
            UpdateAll();
            Status(-2, "Current Iteration for Trajectory 2: " + (Data.Current_Iteration[1] + 1));
        }

        /// <summary>
        /// Pauses both runs so the tagged iteration stays put while the tag window is open. The
        /// window is placed at the form's left plus the bottom right panel's offset, level with the
        /// bottom strip.
        /// </summary>
        private void tagThisIterationTSMI_Click(object sender, EventArgs e)
        {
            pause(0);
            pause(1);
            window_informationcenter.ShowAppropriateText(40);
            Window_TagInformation w = new Window_TagInformation();
            w.ShowTagInformation(Data, Left + splitContainer.Panel2.Left, Top + (splitContainer.Top));
            UpdateAll();
        }

        private void explainThisVisualizationTSMI_Click(object sender, EventArgs e)
        {
            visualizationsInVizToolStripMenuItem_Click(sender, e);
        }

        private void editTagInformationTSMI_Click(object sender, EventArgs e)
        {
            tagThisIterationTSMI_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Returns when neither run has status 1, that is every mix of stopped (0) and paused (2);
        /// otherwise both playing runs are stepped forward.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            if (((Run1Status == 0) && (Run2Status == 0)) || ((Run1Status == 2) && (Run2Status == 2)) || ((Run1Status == 0) && (Run2Status == 2)) || ((Run1Status == 2) && (Run2Status == 0)))
            {
                return;
            }

            AdjustCurrentIteration(true);
        }

        /// <summary>
        /// One-shot: disables itself and restores the default hint once Status has left a message
        /// up for the timer's 5000 ms.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false;
            statusBar.Text = "Look here after performing an action for context-sensitive explanation";
        }

        // to automatically select a prticular option panel when it is supposed to be selected...
        private void activate_EB_options(object sender, EventArgs e)
        {
            // Data._EB serves as the page selector, so either event bar opens the control panel at
            // its own page.
            window_controlpanel.ShowControlPanelOptions(Data._EB);
        }

        public int UpdateAllCounter;

        #region Windows Form Designer generated code

        /// <summary>
        /// The components container holds both timers and the context menu, so they are released
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus with their shortcuts, the bottom strip with speed bar, link box, focus
        /// markers and two run toolbars, and the two iteration bars over the event bar panels.
        /// updateTimer starts enabled at 5 ms until UpdateAfterLoad sets the real interval. The
        /// message timer waits 5000 ms. The form is an MDI container with a minimum size of 800 by
        /// 600.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Window_Viz));
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newVizVisualDataFileWizardTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.openVizVisualDataFileTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.loadDefaultSettingsTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.saveVizVisualDataFileTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.saveScreenShotsTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ST_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.OV_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.FDC_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.EB_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.AS_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PS_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CP_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.TBIC_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.ST_FitnessLandscapeOverviewTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ST_SearchCoverageOverviewTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ST_SearchTrajectoryDetailedViewTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.OV_OverviewAnalysisTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.OV_DetailedAnalysisTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.contourMapUniformTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.contourMapNormalTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.contourMapRuggedTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.colorSchemeTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.printedPaperTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.computerScreenTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.visualComparisonModeTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.playbackTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.searchTrajectory1ActiveTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.searchTrajectory2ActiveTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.linkedTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.focusTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.playPauseTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.stopTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.forwardTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.backwardTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.fasterTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.slowerTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.tagThisIterationTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ST_OnlyTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.OV_OnlyTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.FDC_OnlyTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.AS_OnlyTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PS_OnlyTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.basicWindowLayoutTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.hideAlgorithmProblemSpecificVisualizationTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.explainThisTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.questionsAboutLocalSearchBehaviorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vizLogFileStandardversion2006aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.visitVizWebsiteTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.readMeFirstTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.focus2 = new System.Windows.Forms.PictureBox();
            this.focus1 = new System.Windows.Forms.PictureBox();
            this.chkLink = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.cmdDrawSecondTrajectory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPlayPause2 = new System.Windows.Forms.ToolStripButton();
            this.cmdStop2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdDrawFirstTrajectory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPlayPause1 = new System.Windows.Forms.ToolStripButton();
            this.cmdStop1 = new System.Windows.Forms.ToolStripButton();
            this.speedBar = new System.Windows.Forms.TrackBar();
            this.button1 = new System.Windows.Forms.Button();
            this.twoTrajectories = new System.Windows.Forms.SplitContainer();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.explainThisVisualizationTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.editTagInformationTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.iterationBar1 = new System.Windows.Forms.TrackBar();
            this.iterationBar2 = new System.Windows.Forms.TrackBar();
            this.aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.dToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ActivateTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.visualizationsInVizToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.presentationAspectsOfVizToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vizDataConversionWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examplesOfUsageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.focus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.focus1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedBar)).BeginInit();
            this.twoTrajectories.Panel1.SuspendLayout();
            this.twoTrajectories.Panel2.SuspendLayout();
            this.twoTrajectories.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iterationBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iterationBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // updateTimer
            // 
            this.updateTimer.Enabled = true;
            this.updateTimer.Interval = 5;
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // menuStrip
            // 
            this.menuStrip.AllowItemReorder = true;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.playbackTSMI,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.ActivateTSMI,
            this.statusBar});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(792, 25);
            this.menuStrip.TabIndex = 59;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newVizVisualDataFileWizardTSMI,
            this.openVizVisualDataFileTSMI,
            this.toolStripMenuItem4,
            this.loadDefaultSettingsTSMI,
            this.saveVizVisualDataFileTSMI,
            this.saveScreenShotsTSMI,
            this.toolStripMenuItem5,
            this.exitTSMI});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 21);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
            // 
            // newVizVisualDataFileWizardTSMI
            // 
            this.newVizVisualDataFileWizardTSMI.Enabled = false;
            this.newVizVisualDataFileWizardTSMI.Image = ((System.Drawing.Image)(resources.GetObject("newVizVisualDataFileWizardTSMI.Image")));
            this.newVizVisualDataFileWizardTSMI.ImageTransparentColor = System.Drawing.Color.Red;
            this.newVizVisualDataFileWizardTSMI.Name = "newVizVisualDataFileWizardTSMI";
            this.newVizVisualDataFileWizardTSMI.ShortcutKeys = Keys.Control | Keys.N;
            this.newVizVisualDataFileWizardTSMI.Size = new System.Drawing.Size(273, 22);
            this.newVizVisualDataFileWizardTSMI.Text = "&New Viz Visual Data File Wizard...";
            this.newVizVisualDataFileWizardTSMI.Click += new System.EventHandler(this.newVizVisualDataFileWizardTSMI_Click);
            // 
            // openVizVisualDataFileTSMI
            // 
            this.openVizVisualDataFileTSMI.Image = Visualizer.Properties.Resources.open;
            this.openVizVisualDataFileTSMI.ImageTransparentColor = System.Drawing.Color.Red;
            this.openVizVisualDataFileTSMI.Name = "openVizVisualDataFileTSMI";
            this.openVizVisualDataFileTSMI.ShortcutKeys = Keys.Control | Keys.O;
            this.openVizVisualDataFileTSMI.Size = new System.Drawing.Size(273, 22);
            this.openVizVisualDataFileTSMI.Text = "&Open Viz Visual Data File...";
            this.openVizVisualDataFileTSMI.Click += new System.EventHandler(this.openVizVisualDataFileTSMI_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(270, 6);
            // 
            // loadDefaultSettingsTSMI
            // 
            this.loadDefaultSettingsTSMI.Name = "loadDefaultSettingsTSMI";
            this.loadDefaultSettingsTSMI.Size = new System.Drawing.Size(273, 22);
            this.loadDefaultSettingsTSMI.Text = "&Load Default Settings";
            this.loadDefaultSettingsTSMI.Click += new System.EventHandler(this.loadDefaultSettingsTSMI_Click);
            // 
            // saveVizVisualDataFileTSMI
            // 
            this.saveVizVisualDataFileTSMI.Image = ((System.Drawing.Image)(resources.GetObject("saveVizVisualDataFileTSMI.Image")));
            this.saveVizVisualDataFileTSMI.ImageTransparentColor = System.Drawing.Color.Red;
            this.saveVizVisualDataFileTSMI.Name = "saveVizVisualDataFileTSMI";
            this.saveVizVisualDataFileTSMI.Size = new System.Drawing.Size(273, 22);
            this.saveVizVisualDataFileTSMI.Text = "&Save Settings into Viz Visual Data File";
            this.saveVizVisualDataFileTSMI.Click += new System.EventHandler(this.saveVizVisualDataFileTSMI_Click);
            // 
            // saveScreenShotsTSMI
            // 
            this.saveScreenShotsTSMI.Image = ((System.Drawing.Image)(resources.GetObject("saveScreenShotsTSMI.Image")));
            this.saveScreenShotsTSMI.ImageTransparentColor = System.Drawing.Color.Red;
            this.saveScreenShotsTSMI.Name = "saveScreenShotsTSMI";
            this.saveScreenShotsTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.S;
            this.saveScreenShotsTSMI.Size = new System.Drawing.Size(273, 22);
            this.saveScreenShotsTSMI.Text = "S&ave Screen-Shots";
            this.saveScreenShotsTSMI.Click += new System.EventHandler(this.saveScreenShotsTSMI_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(270, 6);
            // 
            // exitTSMI
            // 
            this.exitTSMI.Name = "exitTSMI";
            this.exitTSMI.Size = new System.Drawing.Size(273, 22);
            this.exitTSMI.Text = "E&xit";
            this.exitTSMI.Click += new System.EventHandler(this.exitTSMI_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHideTSMI,
            this.toolStripMenuItem14,
            this.ST_FitnessLandscapeOverviewTSMI,
            this.ST_SearchCoverageOverviewTSMI,
            this.ST_SearchTrajectoryDetailedViewTSMI,
            this.OV_OverviewAnalysisTSMI,
            this.OV_DetailedAnalysisTSMI,
            this.contourMapUniformTSMI,
            this.contourMapNormalTSMI,
            this.contourMapRuggedTSMI,
            this.toolStripMenuItem6,
            this.colorSchemeTSMI,
            this.visualComparisonModeTSMI,
            this.toolStripMenuItem7,
            this.refreshTSMI,
            this.fullScreenTSMI});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 21);
            this.viewToolStripMenuItem.Text = "&View";
            this.viewToolStripMenuItem.DropDownOpening += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpening);
            // 
            // showHideTSMI
            // 
            this.showHideTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ST_TSMI,
            this.OV_TSMI,
            this.FDC_TSMI,
            this.EB_TSMI,
            this.AS_TSMI,
            this.PS_TSMI,
            this.CP_TSMI,
            this.TBIC_TSMI});
            this.showHideTSMI.Name = "showHideTSMI";
            this.showHideTSMI.Size = new System.Drawing.Size(314, 22);
            this.showHideTSMI.Text = "&Show/Hide";
            this.showHideTSMI.DropDownOpening += new System.EventHandler(this.showHideTSMI_DropDownOpening);
            // 
            // ST_TSMI
            // 
            this.ST_TSMI.Checked = true;
            this.ST_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ST_TSMI.Name = "ST_TSMI";
            this.ST_TSMI.ShortcutKeys = Keys.Control | Keys.D1;
            this.ST_TSMI.Size = new System.Drawing.Size(261, 22);
            this.ST_TSMI.Text = "&Search Trajectory";
            this.ST_TSMI.Click += new System.EventHandler(this.ST_TSMI_Click);
            // 
            // OV_TSMI
            // 
            this.OV_TSMI.Checked = true;
            this.OV_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OV_TSMI.Name = "OV_TSMI";
            this.OV_TSMI.ShortcutKeys = Keys.Control | Keys.D2;
            this.OV_TSMI.Size = new System.Drawing.Size(261, 22);
            this.OV_TSMI.Text = "&Objective Value";
            this.OV_TSMI.Click += new System.EventHandler(this.OV_TSMI_Click);
            // 
            // FDC_TSMI
            // 
            this.FDC_TSMI.Checked = true;
            this.FDC_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FDC_TSMI.Name = "FDC_TSMI";
            this.FDC_TSMI.ShortcutKeys = Keys.Control | Keys.D3;
            this.FDC_TSMI.Size = new System.Drawing.Size(261, 22);
            this.FDC_TSMI.Text = "&Fitness Distance Correlation";
            this.FDC_TSMI.Click += new System.EventHandler(this.FDC_TSMI_Click);
            // 
            // EB_TSMI
            // 
            this.EB_TSMI.Checked = true;
            this.EB_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EB_TSMI.Enabled = false;
            this.EB_TSMI.Name = "EB_TSMI";
            this.EB_TSMI.ShortcutKeys = Keys.Control | Keys.D4;
            this.EB_TSMI.Size = new System.Drawing.Size(261, 22);
            this.EB_TSMI.Text = "&Event Bar (Always On)";
            this.EB_TSMI.Click += new System.EventHandler(this.EB_TSMI_Click);
            // 
            // AS_TSMI
            // 
            this.AS_TSMI.Checked = true;
            this.AS_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AS_TSMI.Name = "AS_TSMI";
            this.AS_TSMI.ShortcutKeys = Keys.Control | Keys.D5;
            this.AS_TSMI.Size = new System.Drawing.Size(261, 22);
            this.AS_TSMI.Text = "&Algorithm Specific";
            this.AS_TSMI.Click += new System.EventHandler(this.AS_TSMI_Click);
            // 
            // PS_TSMI
            // 
            this.PS_TSMI.Checked = true;
            this.PS_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PS_TSMI.Name = "PS_TSMI";
            this.PS_TSMI.ShortcutKeys = Keys.Control | Keys.D6;
            this.PS_TSMI.Size = new System.Drawing.Size(261, 22);
            this.PS_TSMI.Text = "&Problem Specific";
            this.PS_TSMI.Click += new System.EventHandler(this.PS_TSMI_Click);
            // 
            // CP_TSMI
            // 
            this.CP_TSMI.Checked = true;
            this.CP_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CP_TSMI.Name = "CP_TSMI";
            this.CP_TSMI.ShortcutKeys = Keys.Control | Keys.D7;
            this.CP_TSMI.Size = new System.Drawing.Size(261, 22);
            this.CP_TSMI.Text = "&Control Panel";
            this.CP_TSMI.Click += new System.EventHandler(this.CP_TSMI_Click);
            // 
            // TBIC_TSMI
            // 
            this.TBIC_TSMI.Checked = true;
            this.TBIC_TSMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TBIC_TSMI.Name = "TBIC_TSMI";
            this.TBIC_TSMI.ShortcutKeys = Keys.Control | Keys.D8;
            this.TBIC_TSMI.Size = new System.Drawing.Size(261, 22);
            this.TBIC_TSMI.Text = "Text Based &Information Center";
            this.TBIC_TSMI.Click += new System.EventHandler(this.TBIC_TSMI_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(311, 6);
            // 
            // ST_FitnessLandscapeOverviewTSMI
            // 
            this.ST_FitnessLandscapeOverviewTSMI.Name = "ST_FitnessLandscapeOverviewTSMI";
            this.ST_FitnessLandscapeOverviewTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Q;
            this.ST_FitnessLandscapeOverviewTSMI.Size = new System.Drawing.Size(314, 22);
            this.ST_FitnessLandscapeOverviewTSMI.Text = "ST: &Fitness Landscape Overview";
            this.ST_FitnessLandscapeOverviewTSMI.Click += new System.EventHandler(this.ST_FitnessLandscapeOverviewTSMI_Click);
            // 
            // ST_SearchCoverageOverviewTSMI
            // 
            this.ST_SearchCoverageOverviewTSMI.Name = "ST_SearchCoverageOverviewTSMI";
            this.ST_SearchCoverageOverviewTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.W;
            this.ST_SearchCoverageOverviewTSMI.Size = new System.Drawing.Size(314, 22);
            this.ST_SearchCoverageOverviewTSMI.Text = "ST: &Search Coverage Overview";
            this.ST_SearchCoverageOverviewTSMI.Click += new System.EventHandler(this.ST_SearchCoverageOverviewTSMI_Click);
            // 
            // ST_SearchTrajectoryDetailedViewTSMI
            // 
            this.ST_SearchTrajectoryDetailedViewTSMI.Name = "ST_SearchTrajectoryDetailedViewTSMI";
            this.ST_SearchTrajectoryDetailedViewTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.E;
            this.ST_SearchTrajectoryDetailedViewTSMI.Size = new System.Drawing.Size(314, 22);
            this.ST_SearchTrajectoryDetailedViewTSMI.Text = "ST: Search &Trajectory Detailed View";
            this.ST_SearchTrajectoryDetailedViewTSMI.Click += new System.EventHandler(this.ST_SearchTrajectoryDetailedViewTSMI_Click);
            // 
            // OV_OverviewAnalysisTSMI
            // 
            this.OV_OverviewAnalysisTSMI.Name = "OV_OverviewAnalysisTSMI";
            this.OV_OverviewAnalysisTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.R;
            this.OV_OverviewAnalysisTSMI.Size = new System.Drawing.Size(314, 22);
            this.OV_OverviewAnalysisTSMI.Text = "OV: &Overview Analysis";
            this.OV_OverviewAnalysisTSMI.Click += new System.EventHandler(this.OV_OverviewAnalysisTSMI_Click);
            // 
            // OV_DetailedAnalysisTSMI
            // 
            this.OV_DetailedAnalysisTSMI.Name = "OV_DetailedAnalysisTSMI";
            this.OV_DetailedAnalysisTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.T;
            this.OV_DetailedAnalysisTSMI.Size = new System.Drawing.Size(314, 22);
            this.OV_DetailedAnalysisTSMI.Text = "OV: &Detailed Analysis";
            this.OV_DetailedAnalysisTSMI.Click += new System.EventHandler(this.OV_DetailedAnalysisTSMI_Click);
            // 
            // contourMapUniformTSMI
            // 
            this.contourMapUniformTSMI.Name = "contourMapUniformTSMI";
            this.contourMapUniformTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Z;
            this.contourMapUniformTSMI.Size = new System.Drawing.Size(314, 22);
            this.contourMapUniformTSMI.Text = "Contour Map: &Uniform";
            this.contourMapUniformTSMI.Click += new System.EventHandler(this.contourMapUniformTSMI_Click);
            // 
            // contourMapNormalTSMI
            // 
            this.contourMapNormalTSMI.Name = "contourMapNormalTSMI";
            this.contourMapNormalTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.X;
            this.contourMapNormalTSMI.Size = new System.Drawing.Size(314, 22);
            this.contourMapNormalTSMI.Text = "Contour Map: &Normal";
            this.contourMapNormalTSMI.Click += new System.EventHandler(this.contourMapNormalTSMI_Click);
            // 
            // contourMapRuggedTSMI
            // 
            this.contourMapRuggedTSMI.Name = "contourMapRuggedTSMI";
            this.contourMapRuggedTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.C;
            this.contourMapRuggedTSMI.Size = new System.Drawing.Size(314, 22);
            this.contourMapRuggedTSMI.Text = "Contour Map: &Rugged";
            this.contourMapRuggedTSMI.Click += new System.EventHandler(this.contourMapRuggedTSMI_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(311, 6);
            // 
            // colorSchemeTSMI
            // 
            this.colorSchemeTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printedPaperTSMI,
            this.computerScreenTSMI});
            this.colorSchemeTSMI.Name = "colorSchemeTSMI";
            this.colorSchemeTSMI.Size = new System.Drawing.Size(314, 22);
            this.colorSchemeTSMI.Text = "&Color Scheme";
            // 
            // printedPaperTSMI
            // 
            this.printedPaperTSMI.Name = "printedPaperTSMI";
            this.printedPaperTSMI.Size = new System.Drawing.Size(157, 22);
            this.printedPaperTSMI.Text = "&Printed Paper";
            this.printedPaperTSMI.Click += new System.EventHandler(this.printedPaperTSMI_Click);
            // 
            // computerScreenTSMI
            // 
            this.computerScreenTSMI.Name = "computerScreenTSMI";
            this.computerScreenTSMI.Size = new System.Drawing.Size(157, 22);
            this.computerScreenTSMI.Text = "&Computer Screen";
            this.computerScreenTSMI.Click += new System.EventHandler(this.computerScreenTSMI_Click);
            // 
            // visualComparisonModeTSMI
            // 
            this.visualComparisonModeTSMI.Name = "visualComparisonModeTSMI";
            this.visualComparisonModeTSMI.Size = new System.Drawing.Size(314, 22);
            this.visualComparisonModeTSMI.Text = "Visual Comparison &Mode";
            this.visualComparisonModeTSMI.Click += new System.EventHandler(this.visualComparisonModeTSMI_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(311, 6);
            // 
            // refreshTSMI
            // 
            this.refreshTSMI.Image = Visualizer.Properties.Resources.refresh;
            this.refreshTSMI.ImageTransparentColor = System.Drawing.Color.White;
            this.refreshTSMI.Name = "refreshTSMI";
            this.refreshTSMI.ShortcutKeys = Keys.F5;
            this.refreshTSMI.Size = new System.Drawing.Size(314, 22);
            this.refreshTSMI.Text = "&Refresh";
            this.refreshTSMI.Click += new System.EventHandler(this.refreshTSMI_Click);
            // 
            // fullScreenTSMI
            // 
            this.fullScreenTSMI.Image = Visualizer.Properties.Resources.full_screen;
            this.fullScreenTSMI.ImageTransparentColor = System.Drawing.Color.White;
            this.fullScreenTSMI.Name = "fullScreenTSMI";
            this.fullScreenTSMI.ShortcutKeys = Keys.F11;
            this.fullScreenTSMI.Size = new System.Drawing.Size(314, 22);
            this.fullScreenTSMI.Text = "&Full Screen";
            this.fullScreenTSMI.Click += new System.EventHandler(this.fullScreenTSMI_Click);
            // 
            // playbackTSMI
            // 
            this.playbackTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchTrajectory1ActiveTSMI,
            this.searchTrajectory2ActiveTSMI,
            this.linkedTSMI,
            this.toolStripMenuItem10,
            this.focusTSMI,
            this.toolStripMenuItem13,
            this.playPauseTSMI,
            this.stopTSMI,
            this.forwardTSMI,
            this.backwardTSMI,
            this.toolStripMenuItem1,
            this.fasterTSMI,
            this.slowerTSMI,
            this.toolStripMenuItem15,
            this.tagThisIterationTSMI});
            this.playbackTSMI.Name = "playbackTSMI";
            this.playbackTSMI.Size = new System.Drawing.Size(61, 21);
            this.playbackTSMI.Text = "&Playback";
            this.playbackTSMI.DropDownOpening += new System.EventHandler(this.playbackTSMI_DropDownOpening);
            // 
            // searchTrajectory1ActiveTSMI
            // 
            this.searchTrajectory1ActiveTSMI.Image = Visualizer.Properties.Resources.enable1;
            this.searchTrajectory1ActiveTSMI.ImageTransparentColor = System.Drawing.Color.White;
            this.searchTrajectory1ActiveTSMI.Name = "searchTrajectory1ActiveTSMI";
            this.searchTrajectory1ActiveTSMI.ShortcutKeys = Keys.Control | Keys.Alt | Keys.D1;
            this.searchTrajectory1ActiveTSMI.Size = new System.Drawing.Size(277, 22);
            this.searchTrajectory1ActiveTSMI.Text = "&1st Search Trajectory: Active";
            this.searchTrajectory1ActiveTSMI.Click += new System.EventHandler(this.searchTrajectory1ActiveTSMI_Click);
            // 
            // searchTrajectory2ActiveTSMI
            // 
            this.searchTrajectory2ActiveTSMI.Image = Visualizer.Properties.Resources.enable2;
            this.searchTrajectory2ActiveTSMI.ImageTransparentColor = System.Drawing.Color.White;
            this.searchTrajectory2ActiveTSMI.Name = "searchTrajectory2ActiveTSMI";
            this.searchTrajectory2ActiveTSMI.ShortcutKeys = Keys.Control | Keys.Alt | Keys.D2;
            this.searchTrajectory2ActiveTSMI.Size = new System.Drawing.Size(277, 22);
            this.searchTrajectory2ActiveTSMI.Text = "&2nd Search Trajectory: Active";
            this.searchTrajectory2ActiveTSMI.Click += new System.EventHandler(this.searchTrajectory2ActiveTSMI_Click);
            // 
            // linkedTSMI
            // 
            this.linkedTSMI.Image = Visualizer.Properties.Resources.link;
            this.linkedTSMI.ImageTransparentColor = System.Drawing.Color.White;
            this.linkedTSMI.Name = "linkedTSMI";
            this.linkedTSMI.ShortcutKeys = Keys.Control | Keys.L;
            this.linkedTSMI.Size = new System.Drawing.Size(277, 22);
            this.linkedTSMI.Text = "Linked: Yes";
            this.linkedTSMI.Click += new System.EventHandler(this.linkedTSMI_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(274, 6);
            // 
            // focusTSMI
            // 
            this.focusTSMI.Name = "focusTSMI";
            this.focusTSMI.ShortcutKeys = Keys.Control | Keys.F;
            this.focusTSMI.Size = new System.Drawing.Size(277, 22);
            this.focusTSMI.Text = "Fo&cus: 1st Search Trajectory";
            this.focusTSMI.Click += new System.EventHandler(this.focusTSMI_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(274, 6);
            // 
            // playPauseTSMI
            // 
            this.playPauseTSMI.Image = Visualizer.Properties.Resources.play;
            this.playPauseTSMI.ImageTransparentColor = System.Drawing.Color.White;
            this.playPauseTSMI.Name = "playPauseTSMI";
            this.playPauseTSMI.ShortcutKeys = Keys.Control | Keys.P;
            this.playPauseTSMI.Size = new System.Drawing.Size(277, 22);
            this.playPauseTSMI.Text = "&Play/Pause";
            this.playPauseTSMI.Click += new System.EventHandler(this.playPauseTSMI_Click);
            // 
            // stopTSMI
            // 
            this.stopTSMI.Image = Visualizer.Properties.Resources.stop;
            this.stopTSMI.ImageTransparentColor = System.Drawing.Color.White;
            this.stopTSMI.Name = "stopTSMI";
            this.stopTSMI.ShortcutKeys = Keys.Control | Keys.S;
            this.stopTSMI.Size = new System.Drawing.Size(277, 22);
            this.stopTSMI.Text = "&Stop";
            this.stopTSMI.Click += new System.EventHandler(this.stopTSMI_Click);
            // 
            // forwardTSMI
            // 
            this.forwardTSMI.Name = "forwardTSMI";
            this.forwardTSMI.ShortcutKeys = Keys.Control | Keys.Right;
            this.forwardTSMI.Size = new System.Drawing.Size(277, 22);
            this.forwardTSMI.Text = "&Forward";
            this.forwardTSMI.Click += new System.EventHandler(this.forwardTSMI_Click);
            // 
            // backwardTSMI
            // 
            this.backwardTSMI.Name = "backwardTSMI";
            this.backwardTSMI.ShortcutKeys = Keys.Control | Keys.Left;
            this.backwardTSMI.Size = new System.Drawing.Size(277, 22);
            this.backwardTSMI.Text = "&Backward";
            this.backwardTSMI.Click += new System.EventHandler(this.backwardTSMI_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(274, 6);
            // 
            // fasterTSMI
            // 
            this.fasterTSMI.Name = "fasterTSMI";
            this.fasterTSMI.ShortcutKeys = Keys.Control | Keys.Up;
            this.fasterTSMI.Size = new System.Drawing.Size(277, 22);
            this.fasterTSMI.Text = "F&aster";
            this.fasterTSMI.Click += new System.EventHandler(this.fasterTSMI_Click);
            // 
            // slowerTSMI
            // 
            this.slowerTSMI.Name = "slowerTSMI";
            this.slowerTSMI.ShortcutKeys = Keys.Control | Keys.Down;
            this.slowerTSMI.Size = new System.Drawing.Size(277, 22);
            this.slowerTSMI.Text = "Sl&ower";
            this.slowerTSMI.Click += new System.EventHandler(this.slowerTSMI_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(274, 6);
            // 
            // tagThisIterationTSMI
            // 
            this.tagThisIterationTSMI.Name = "tagThisIterationTSMI";
            this.tagThisIterationTSMI.Size = new System.Drawing.Size(277, 22);
            this.tagThisIterationTSMI.Text = "Edit &Tag Information";
            this.tagThisIterationTSMI.Click += new System.EventHandler(this.tagThisIterationTSMI_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ST_OnlyTSMI,
            this.OV_OnlyTSMI,
            this.FDC_OnlyTSMI,
            this.AS_OnlyTSMI,
            this.PS_OnlyTSMI,
            this.toolStripMenuItem12,
            this.basicWindowLayoutTSMI,
            this.hideAlgorithmProblemSpecificVisualizationTSMI,
            this.cascadeTSMI,
            this.tileHorizontalTSMI,
            this.tileVerticalTSMI});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 21);
            this.windowToolStripMenuItem.Text = "&Window";
            this.windowToolStripMenuItem.DropDownOpening += new System.EventHandler(this.windowToolStripMenuItem_DropDownOpening);
            // 
            // ST_OnlyTSMI
            // 
            this.ST_OnlyTSMI.Name = "ST_OnlyTSMI";
            this.ST_OnlyTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D1;
            this.ST_OnlyTSMI.Size = new System.Drawing.Size(331, 22);
            this.ST_OnlyTSMI.Text = "&Search Trajectory only";
            this.ST_OnlyTSMI.Click += new System.EventHandler(this.ST_OnlyTSMI_Click);
            // 
            // OV_OnlyTSMI
            // 
            this.OV_OnlyTSMI.Name = "OV_OnlyTSMI";
            this.OV_OnlyTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D2;
            this.OV_OnlyTSMI.Size = new System.Drawing.Size(331, 22);
            this.OV_OnlyTSMI.Text = "&Objective Value only";
            this.OV_OnlyTSMI.Click += new System.EventHandler(this.OV_OnlyTSMI_Click);
            // 
            // FDC_OnlyTSMI
            // 
            this.FDC_OnlyTSMI.Name = "FDC_OnlyTSMI";
            this.FDC_OnlyTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D3;
            this.FDC_OnlyTSMI.Size = new System.Drawing.Size(331, 22);
            this.FDC_OnlyTSMI.Text = "&Fitness Distance Correlation only";
            this.FDC_OnlyTSMI.Click += new System.EventHandler(this.FDC_OnlyTSMI_Click);
            // 
            // AS_OnlyTSMI
            // 
            this.AS_OnlyTSMI.Name = "AS_OnlyTSMI";
            this.AS_OnlyTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D5;
            this.AS_OnlyTSMI.Size = new System.Drawing.Size(331, 22);
            this.AS_OnlyTSMI.Text = "&Algorithm Specific only";
            this.AS_OnlyTSMI.Click += new System.EventHandler(this.AS_OnlyTSMI_Click);
            // 
            // PS_OnlyTSMI
            // 
            this.PS_OnlyTSMI.Name = "PS_OnlyTSMI";
            this.PS_OnlyTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D6;
            this.PS_OnlyTSMI.Size = new System.Drawing.Size(331, 22);
            this.PS_OnlyTSMI.Text = "&Problem Specific only";
            this.PS_OnlyTSMI.Click += new System.EventHandler(this.PS_OnlyTSMI_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(328, 6);
            // 
            // basicWindowLayoutTSMI
            // 
            this.basicWindowLayoutTSMI.Name = "basicWindowLayoutTSMI";
            this.basicWindowLayoutTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D7;
            this.basicWindowLayoutTSMI.Size = new System.Drawing.Size(331, 22);
            this.basicWindowLayoutTSMI.Text = "&Basic Window Layout (All Visualizations)";
            this.basicWindowLayoutTSMI.Click += new System.EventHandler(this.basicWindowLayoutTSMI_Click);
            // 
            // hideAlgorithmProblemSpecificVisualizationTSMI
            // 
            this.hideAlgorithmProblemSpecificVisualizationTSMI.Name = "hideAlgorithmProblemSpecificVisualizationTSMI";
            this.hideAlgorithmProblemSpecificVisualizationTSMI.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D8;
            this.hideAlgorithmProblemSpecificVisualizationTSMI.Size = new System.Drawing.Size(331, 22);
            this.hideAlgorithmProblemSpecificVisualizationTSMI.Text = "&Without Algorithm && Problem Specific";
            this.hideAlgorithmProblemSpecificVisualizationTSMI.Click += new System.EventHandler(this.hideAlgorithmProblemSpecificVisualizationTSMI_Click);
            // 
            // cascadeTSMI
            // 
            this.cascadeTSMI.Name = "cascadeTSMI";
            this.cascadeTSMI.Size = new System.Drawing.Size(331, 22);
            this.cascadeTSMI.Text = "&Cascade";
            this.cascadeTSMI.Click += new System.EventHandler(this.cascadeTSMI_Click);
            // 
            // tileHorizontalTSMI
            // 
            this.tileHorizontalTSMI.Name = "tileHorizontalTSMI";
            this.tileHorizontalTSMI.Size = new System.Drawing.Size(331, 22);
            this.tileHorizontalTSMI.Text = "Tile &Horizontal";
            this.tileHorizontalTSMI.Click += new System.EventHandler(this.tileHorizontalTSMI_Click);
            // 
            // tileVerticalTSMI
            // 
            this.tileVerticalTSMI.Name = "tileVerticalTSMI";
            this.tileVerticalTSMI.Size = new System.Drawing.Size(331, 22);
            this.tileVerticalTSMI.Text = "Tile &Vertical";
            this.tileVerticalTSMI.Click += new System.EventHandler(this.tileVerticalTSMI_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.explainThisTSMI,
            this.toolStripMenuItem3,
            this.visitVizWebsiteTSMI,
            this.readMeFirstTSMI,
            this.toolStripMenuItem11,
            this.aboutTSMI});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 21);
            this.helpToolStripMenuItem.Tag = "help";
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.DropDownOpening += new System.EventHandler(this.helpToolStripMenuItem_DropDownOpening);
            // 
            // explainThisTSMI
            // 
            this.explainThisTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.questionsAboutLocalSearchBehaviorToolStripMenuItem,
            this.vizLogFileStandardversion2006aToolStripMenuItem,
            this.vizDataConversionWizardToolStripMenuItem,
            this.visualizationsInVizToolStripMenuItem,
            this.presentationAspectsOfVizToolStripMenuItem,
            this.examplesOfUsageToolStripMenuItem});
            this.explainThisTSMI.Image = ((System.Drawing.Image)(resources.GetObject("explainThisTSMI.Image")));
            this.explainThisTSMI.ImageTransparentColor = System.Drawing.Color.Red;
            this.explainThisTSMI.Name = "explainThisTSMI";
            this.explainThisTSMI.Size = new System.Drawing.Size(158, 22);
            this.explainThisTSMI.Tag = "help_explain";
            this.explainThisTSMI.Text = "&Explain";
            this.explainThisTSMI.DropDownOpening += new System.EventHandler(this.explainThisTSMI_DropDownOpening);
            // 
            // questionsAboutLocalSearchBehaviorToolStripMenuItem
            // 
            this.questionsAboutLocalSearchBehaviorToolStripMenuItem.Name = "questionsAboutLocalSearchBehaviorToolStripMenuItem";
            this.questionsAboutLocalSearchBehaviorToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.questionsAboutLocalSearchBehaviorToolStripMenuItem.Text = "&Questions about Local Search Behavior";
            this.questionsAboutLocalSearchBehaviorToolStripMenuItem.Click += new System.EventHandler(this.questionsAboutLocalSearchBehaviorTSMI_Click);
            // 
            // vizLogFileStandardversion2006aToolStripMenuItem
            // 
            this.vizLogFileStandardversion2006aToolStripMenuItem.Name = "vizLogFileStandardversion2006aToolStripMenuItem";
            this.vizLogFileStandardversion2006aToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.vizLogFileStandardversion2006aToolStripMenuItem.Text = "Viz &Log File Format (version 2006a)";
            this.vizLogFileStandardversion2006aToolStripMenuItem.Click += new System.EventHandler(this.vizLogFileStandardversion2006aTSMI_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(159, 6);
            // 
            // visitVizWebsiteTSMI
            // 
            this.visitVizWebsiteTSMI.Name = "visitVizWebsiteTSMI";
            this.visitVizWebsiteTSMI.Size = new System.Drawing.Size(162, 22);
            this.visitVizWebsiteTSMI.Tag = "help_website";
            this.visitVizWebsiteTSMI.Text = "&Visit Viz's Website";
            this.visitVizWebsiteTSMI.Click += new System.EventHandler(this.visitVizWebsiteTSMI_Click);
            // 
            // readMeFirstTSMI
            // 
            this.readMeFirstTSMI.Name = "readMeFirstTSMI";
            this.readMeFirstTSMI.Size = new System.Drawing.Size(162, 22);
            this.readMeFirstTSMI.Text = "&Read Me First...";
            this.readMeFirstTSMI.Click += new System.EventHandler(this.readMeFirstTSMI_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(159, 6);
            // 
            // aboutTSMI
            // 
            this.aboutTSMI.Name = "aboutTSMI";
            this.aboutTSMI.Size = new System.Drawing.Size(162, 22);
            this.aboutTSMI.Tag = "help_about";
            this.aboutTSMI.Text = "&About Viz";
            this.aboutTSMI.Click += new System.EventHandler(this.aboutTSMI_Click);
            // 
            // statusBar
            // 
            this.statusBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.statusBar.AutoSize = false;
            this.statusBar.BackColor = System.Drawing.Color.White;
            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar.Name = "statusBar";
            this.statusBar.ReadOnly = true;
            this.statusBar.Size = new System.Drawing.Size(400, 21);
            this.statusBar.Text = "Welcome to Viz";
            this.statusBar.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(359, 6);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 498);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.focus2);
            this.splitContainer.Panel1.Controls.Add(this.focus1);
            this.splitContainer.Panel1.Controls.Add(this.chkLink);
            this.splitContainer.Panel1.Controls.Add(this.label1);
            this.splitContainer.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer.Panel1.Controls.Add(this.speedBar);
            this.splitContainer.Panel1.Controls.Add(this.button1);
            this.splitContainer.Panel1MinSize = 165;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel2.Controls.Add(this.twoTrajectories);
            this.splitContainer.Panel2MinSize = 100;
            this.splitContainer.Size = new System.Drawing.Size(792, 68);
            this.splitContainer.SplitterDistance = 165;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 72;
            // 
            // focus2
            // 
            this.focus2.BackColor = System.Drawing.Color.Red;
            this.focus2.Location = new System.Drawing.Point(47, 53);
            this.focus2.Name = "focus2";
            this.focus2.Size = new System.Drawing.Size(8, 9);
            this.focus2.TabIndex = 96;
            this.focus2.TabStop = false;
            // 
            // focus1
            // 
            this.focus1.BackColor = System.Drawing.Color.Red;
            this.focus1.Location = new System.Drawing.Point(47, 9);
            this.focus1.Name = "focus1";
            this.focus1.Size = new System.Drawing.Size(8, 9);
            this.focus1.TabIndex = 95;
            this.focus1.TabStop = false;
            // 
            // chkLink
            // 
            this.chkLink.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLink.AutoSize = true;
            this.chkLink.Image = ((System.Drawing.Image)(resources.GetObject("chkLink.Image")));
            this.chkLink.Location = new System.Drawing.Point(37, 20);
            this.chkLink.Name = "chkLink";
            this.chkLink.Size = new System.Drawing.Size(30, 30);
            this.chkLink.TabIndex = 1;
            this.chkLink.UseVisualStyleBackColor = true;
            this.chkLink.CheckedChanged += new System.EventHandler(this.chkLink_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "Speed:";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdDrawSecondTrajectory,
            this.toolStripSeparator2,
            this.cmdPlayPause2,
            this.cmdStop2});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(70, 35);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new System.Drawing.Size(93, 31);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip1";
            // 
            // cmdDrawSecondTrajectory
            // 
            this.cmdDrawSecondTrajectory.Checked = true;
            this.cmdDrawSecondTrajectory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdDrawSecondTrajectory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdDrawSecondTrajectory.Image = ((System.Drawing.Image)(resources.GetObject("cmdDrawSecondTrajectory.Image")));
            this.cmdDrawSecondTrajectory.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdDrawSecondTrajectory.Name = "cmdDrawSecondTrajectory";
            this.cmdDrawSecondTrajectory.Size = new System.Drawing.Size(28, 28);
            this.cmdDrawSecondTrajectory.Text = "toolStripButton1";
            this.cmdDrawSecondTrajectory.Click += new System.EventHandler(this.cmdDrawSecondTrajectory_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // cmdPlayPause2
            // 
            this.cmdPlayPause2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPlayPause2.Image = ((System.Drawing.Image)(resources.GetObject("cmdPlayPause2.Image")));
            this.cmdPlayPause2.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdPlayPause2.Name = "cmdPlayPause2";
            this.cmdPlayPause2.Size = new System.Drawing.Size(28, 28);
            this.cmdPlayPause2.Tag = "cmd_play_pause2";
            this.cmdPlayPause2.Text = "toolStripButton1";
            this.cmdPlayPause2.Click += new System.EventHandler(this.cmdPlayPause2_Click);
            // 
            // cmdStop2
            // 
            this.cmdStop2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdStop2.Image = ((System.Drawing.Image)(resources.GetObject("cmdStop2.Image")));
            this.cmdStop2.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdStop2.Name = "cmdStop2";
            this.cmdStop2.Size = new System.Drawing.Size(28, 28);
            this.cmdStop2.Tag = "cmd_stop2";
            this.cmdStop2.Text = "toolStripButton2";
            this.cmdStop2.Click += new System.EventHandler(this.cmdStop2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdDrawFirstTrajectory,
            this.toolStripSeparator1,
            this.cmdPlayPause1,
            this.cmdStop1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(70, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            this.toolStrip1.Size = new System.Drawing.Size(93, 31);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdDrawFirstTrajectory
            // 
            this.cmdDrawFirstTrajectory.Checked = true;
            this.cmdDrawFirstTrajectory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdDrawFirstTrajectory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdDrawFirstTrajectory.Image = ((System.Drawing.Image)(resources.GetObject("cmdDrawFirstTrajectory.Image")));
            this.cmdDrawFirstTrajectory.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdDrawFirstTrajectory.Name = "cmdDrawFirstTrajectory";
            this.cmdDrawFirstTrajectory.Size = new System.Drawing.Size(28, 28);
            this.cmdDrawFirstTrajectory.Text = "toolStripButton1";
            this.cmdDrawFirstTrajectory.Click += new System.EventHandler(this.cmdDrawFirstTrajectory_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // cmdPlayPause1
            // 
            this.cmdPlayPause1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPlayPause1.Image = ((System.Drawing.Image)(resources.GetObject("cmdPlayPause1.Image")));
            this.cmdPlayPause1.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdPlayPause1.Name = "cmdPlayPause1";
            this.cmdPlayPause1.Size = new System.Drawing.Size(28, 28);
            this.cmdPlayPause1.Tag = "cmd_play_pause1";
            this.cmdPlayPause1.Text = "toolStripButton1";
            this.cmdPlayPause1.Click += new System.EventHandler(this.cmdPlayPause1_Click);
            // 
            // cmdStop1
            // 
            this.cmdStop1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdStop1.Image = ((System.Drawing.Image)(resources.GetObject("cmdStop1.Image")));
            this.cmdStop1.ImageTransparentColor = System.Drawing.Color.White;
            this.cmdStop1.Name = "cmdStop1";
            this.cmdStop1.Size = new System.Drawing.Size(28, 28);
            this.cmdStop1.Tag = "cmd_stop1";
            this.cmdStop1.Text = "toolStripButton2";
            this.cmdStop1.Click += new System.EventHandler(this.cmdStop1_Click);
            // 
            // speedBar
            // 
            this.speedBar.AutoSize = false;
            this.speedBar.Location = new System.Drawing.Point(1, 16);
            this.speedBar.Name = "speedBar";
            this.speedBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.speedBar.Size = new System.Drawing.Size(43, 48);
            this.speedBar.TabIndex = 0;
            this.speedBar.TickFrequency = 2;
            this.speedBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.speedBar.Value = 7;
            this.speedBar.Scroll += new System.EventHandler(this.speedBar_Scroll);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(50, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 41);
            this.button1.TabIndex = 92;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // twoTrajectories
            // 
            this.twoTrajectories.BackColor = System.Drawing.Color.White;
            this.twoTrajectories.Dock = System.Windows.Forms.DockStyle.Top;
            this.twoTrajectories.IsSplitterFixed = true;
            this.twoTrajectories.Location = new System.Drawing.Point(0, 0);
            this.twoTrajectories.Name = "twoTrajectories";
            this.twoTrajectories.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // twoTrajectories.Panel1
            // 
            this.twoTrajectories.Panel1.ContextMenuStrip = this.contextMenuStrip;
            this.twoTrajectories.Panel1.Controls.Add(this.iterationBar1);
            this.twoTrajectories.Panel1MinSize = 32;
            // 
            // twoTrajectories.Panel2
            // 
            this.twoTrajectories.Panel2.ContextMenuStrip = this.contextMenuStrip;
            this.twoTrajectories.Panel2.Controls.Add(this.iterationBar2);
            this.twoTrajectories.Panel2MinSize = 32;
            this.twoTrajectories.Size = new System.Drawing.Size(626, 68);
            this.twoTrajectories.SplitterDistance = 32;
            this.twoTrajectories.SplitterWidth = 1;
            this.twoTrajectories.TabIndex = 75;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.explainThisVisualizationTSMI,
            this.editTagInformationTSMI});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(190, 48);
            // 
            // explainThisVisualizationTSMI
            // 
            this.explainThisVisualizationTSMI.Name = "explainThisVisualizationTSMI";
            this.explainThisVisualizationTSMI.Size = new System.Drawing.Size(189, 22);
            this.explainThisVisualizationTSMI.Text = "&Explain this Visualization";
            this.explainThisVisualizationTSMI.Click += new System.EventHandler(this.explainThisVisualizationTSMI_Click);
            // 
            // editTagInformationTSMI
            // 
            this.editTagInformationTSMI.Name = "editTagInformationTSMI";
            this.editTagInformationTSMI.Size = new System.Drawing.Size(189, 22);
            this.editTagInformationTSMI.Text = "Edit &Tag Information";
            this.editTagInformationTSMI.Click += new System.EventHandler(this.editTagInformationTSMI_Click);
            // 
            // iterationBar1
            // 
            this.iterationBar1.AutoSize = false;
            this.iterationBar1.BackColor = System.Drawing.Color.White;
            this.iterationBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.iterationBar1.Enabled = false;
            this.iterationBar1.LargeChange = 10;
            this.iterationBar1.Location = new System.Drawing.Point(0, 0);
            this.iterationBar1.Maximum = 1000;
            this.iterationBar1.Name = "iterationBar1";
            this.iterationBar1.Size = new System.Drawing.Size(537, 16);
            this.iterationBar1.TabIndex = 3;
            this.iterationBar1.TickFrequency = 10;
            this.iterationBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.iterationBar1.Scroll += new System.EventHandler(this.iterationBar1_Scroll);
            // 
            // iterationBar2
            // 
            this.iterationBar2.AutoSize = false;
            this.iterationBar2.BackColor = System.Drawing.Color.White;
            this.iterationBar2.Cursor = System.Windows.Forms.Cursors.Default;
            this.iterationBar2.LargeChange = 10;
            this.iterationBar2.Location = new System.Drawing.Point(0, 0);
            this.iterationBar2.Maximum = 1000;
            this.iterationBar2.Name = "iterationBar2";
            this.iterationBar2.Size = new System.Drawing.Size(537, 16);
            this.iterationBar2.TabIndex = 5;
            this.iterationBar2.TickFrequency = 10;
            this.iterationBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.iterationBar2.Scroll += new System.EventHandler(this.iterationBar2_Scroll);
            // 
            // aToolStripMenuItem
            // 
            this.aToolStripMenuItem.Name = "aToolStripMenuItem";
            this.aToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aToolStripMenuItem.Text = "A";
            // 
            // timer
            // 
            this.timer.Interval = 5000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // dToolStripMenuItem
            // 
            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            this.dToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.dToolStripMenuItem.Text = "d";
            // 
            // ActivateTSMI
            // 
            this.ActivateTSMI.Name = "ActivateTSMI";
            this.ActivateTSMI.Size = new System.Drawing.Size(59, 21);
            this.ActivateTSMI.Text = "&Activate";
            this.ActivateTSMI.Click += new System.EventHandler(this.ActivateTSMI_Click);
            // 
            // visualizationsInVizToolStripMenuItem
            // 
            this.visualizationsInVizToolStripMenuItem.Name = "visualizationsInVizToolStripMenuItem";
            this.visualizationsInVizToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.visualizationsInVizToolStripMenuItem.Text = "&Visualizations in Viz";
            this.visualizationsInVizToolStripMenuItem.Click += new System.EventHandler(this.visualizationsInVizToolStripMenuItem_Click);
            // 
            // presentationAspectsOfVizToolStripMenuItem
            // 
            this.presentationAspectsOfVizToolStripMenuItem.Name = "presentationAspectsOfVizToolStripMenuItem";
            this.presentationAspectsOfVizToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.presentationAspectsOfVizToolStripMenuItem.Text = "&Presentation Aspects of Viz";
            this.presentationAspectsOfVizToolStripMenuItem.Click += new System.EventHandler(this.presentationAspectsOfVizToolStripMenuItem_Click);
            // 
            // vizDataConversionWizardToolStripMenuItem
            // 
            this.vizDataConversionWizardToolStripMenuItem.Name = "vizDataConversionWizardToolStripMenuItem";
            this.vizDataConversionWizardToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.vizDataConversionWizardToolStripMenuItem.Text = "Viz Data Conversion &Wizard";
            this.vizDataConversionWizardToolStripMenuItem.Click += new System.EventHandler(this.vizDataConversionWizardToolStripMenuItem_Click);
            // 
            // examplesOfUsageToolStripMenuItem
            // 
            this.examplesOfUsageToolStripMenuItem.Name = "examplesOfUsageToolStripMenuItem";
            this.examplesOfUsageToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.examplesOfUsageToolStripMenuItem.Text = "&Examples of Usage";
            this.examplesOfUsageToolStripMenuItem.Click += new System.EventHandler(this.examplesOfUsageToolStripMenuItem_Click);
            // 
            // Window_Viz
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Window_Viz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Viz: Local Search Visual Analysis Suite";
            this.Resize += new System.EventHandler(this.Window_Viz_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Window_Viz_FormClosing);
            this.Load += new System.EventHandler(this.Window_Viz_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.focus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.focus1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedBar)).EndInit();
            this.twoTrajectories.Panel1.ResumeLayout(false);
            this.twoTrajectories.Panel2.ResumeLayout(false);
            this.twoTrajectories.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iterationBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iterationBar2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
