/*
 * Each test gets a fresh main window over its own copy of default.viz, shown and given a pause
 * before its DataCollection is fetched from the window's Data member. Tests act only through named
 * menu items, buttons and controls, then read the state they changed from that shared data object.
 * Gui.Errors is cleared before the window is built and must be empty in Dispose. Any error
 * recorded during a test therefore fails it even when its own asserts pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    /// <summary>
    /// The program as Main builds it, started on a copy of the shipped default.viz; one test a job.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// A copy rather than the shipped file, because tests here save over the file they opened.
        /// </summary>
        readonly string vizFile = Gui.CopyOfDefaultViz();
        readonly Window_Viz viz;
        readonly DataCollection data;

        public ProgramTests()
        {
            // Cleared first so errors left behind by an earlier test cannot fail this one.
            Gui.Errors.Clear();
            viz = new Window_Viz(new[] { vizFile });
            viz.Show();
            // The pause comes before Data is read and before any check that the views have drawn.
            Gui.Wait(300);
            data = Gui.Get<DataCollection>(viz, "Data");
        }

        public void Dispose()
        {
            // Closing before disposing lets closing handlers run while their errors can still
            // reach the check below.
            viz.Close();
            viz.Dispose();
            // Asserting in Dispose reports a leftover error against the test that just ran.
            Assert.Empty(Gui.Errors);
        }

        [Fact]
        public void StartsOnTheGivenFileWithEveryViewAndBothRuns()
        {
            // The five view ids; each must have a visible window whose surface has drawn.
            foreach (int view in new[] { data._ST, data._OV, data._FDC, data._AS, data._PS })
            {
                Assert.True(viz.window_visualization[view].Visible);
                Assert.True(Gui.Drawn(viz.window_visualization[view].Visualization));
            }
            Assert.True(viz.window_controlpanel.Visible);
            Assert.True(viz.window_informationcenter.Visible);
            Assert.True(Gui.Drawn(viz.EventBar1));
            Assert.True(Gui.Drawn(viz.EventBar2));
            // Each trackbar's Maximum is the run's last iteration index. 299 and 599 mean 300 and
            // 600 iterations, and the information center reports 300 for Run 1.
            Assert.Equal(299, Gui.Get<TrackBar>(viz, "iterationBar1").Maximum);
            Assert.Equal(599, Gui.Get<TrackBar>(viz, "iterationBar2").Maximum);
            // The title starts with the file name, without extension, followed by " - Viz".
            Assert.StartsWith(Path.GetFileNameWithoutExtension(vizFile) + " - Viz", viz.Text);
            // Disabled here, as in the help-menu test, where Viz_Activated is also false.
            Assert.False(Gui.Get<ToolStripMenuItem>(viz, "newVizVisualDataFileWizardTSMI").Enabled);
        }

        [Fact]
        public void OpensSavesAndResetsTheSettings()
        {
            string other = Gui.CopyOfDefaultViz();
            // The chooser is answered before the click, so the open item loads other with no user
            // at the dialog.
            Gui.ChooseFile(Gui.Get<OpenFileDialog>(viz, "openFileDialog"), other);
            Gui.Click(viz, "openVizVisualDataFileTSMI");
            Assert.StartsWith(Path.GetFileNameWithoutExtension(other) + " - Viz", viz.Text);

            Gui.Click(viz, "contourMapRuggedTSMI");
            // Saving writes the rugged bands into other. They are reloaded through a separate
            // DataCollection, so the asserted 15, 40, 70 come from disk.
            Gui.Click(viz, "saveVizVisualDataFileTSMI");
            DataCollection saved = new DataCollection();
            saved.LoadViz(other);
            Assert.Equal(new[] { 15, 40, 70 }, saved.ST_Contour_Map);

            // Resetting to defaults asks first. The queued Yes lets it through, giving bands 10,
            // 20, 30 in the live data.
            Gui.Answer("Yes");
            Gui.Click(viz, "loadDefaultSettingsTSMI");
            Assert.Equal(new[] { 10, 20, 30 }, data.ST_Contour_Map);
        }

        [Fact]
        public void SavesScreenShotsOfEveryViewAndWindow()
        {
            // Shots land in a Screen Shots folder beside the executable. The finally deletes it so
            // the next count sees only new files.
            string folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Screen Shots");
            Gui.Click(viz, "saveScreenShotsTSMI");
            try
            {
                // Ten PNGs whose names start with 0. The trajectory shot matches its drawing
                // surface's client size, and the overall shot matches the main window's size.
                Assert.Equal(10, Directory.GetFiles(folder, "0*.png").Length);
                using (System.Drawing.Image trajectory = System.Drawing.Image.FromFile(Path.Combine(folder, "00_SearchTrajectory.png")))
                    Assert.Equal(viz.window_visualization[data._ST].Visualization.ClientSize, trajectory.Size);
                using (System.Drawing.Image overall = System.Drawing.Image.FromFile(Path.Combine(folder, "08_Overall.png")))
                    Assert.Equal(viz.Size, overall.Size);

                // Windows hidden through the View menu are left out.
                Directory.Delete(folder, true);
                // Hiding the control panel and the information center leaves 8 of the 10 shots.
                Gui.Click(viz, "CP_TSMI");
                Gui.Click(viz, "TBIC_TSMI");
                Gui.Click(viz, "saveScreenShotsTSMI");
                // Checked before the count, so an error while capturing with hidden windows shows
                // up as such.
                Assert.Empty(Gui.Errors);
                Assert.Equal(8, Directory.GetFiles(folder, "0*.png").Length);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ViewMenusSetTheirModes()
        {
            Window_Visualization trajectory = viz.window_visualization[data._ST];
            // The coverage overview jumps both runs to their last iteration (299, 599) and
            // stretches both trails over whole runs (300, 600).
            Gui.Click(trajectory, "ST_SearchCoverageOverviewTSMI");
            Assert.Equal(new[] { 299, 599 }, data.Current_Iteration);
            Assert.Equal(new[] { 300, 600 }, data.ST_Trail_Length);
            Gui.Click(trajectory, "ST_SearchTrajectoryDetailedViewTSMI");
            Assert.Equal(new[] { 2, 2 }, data.ST_Trail_Type);
            // The landscape overview puts both runs back at iteration 0.
            Gui.Click(trajectory, "ST_FitnessLandscapeOverviewTSMI");
            Assert.Equal(new[] { 0, 0 }, data.Current_Iteration);
            Gui.Click(trajectory, "HighlightModeTSMI");
            Assert.True(data.ST_Highlight_Mode);
            Gui.Click(trajectory, "switchDraw_SequenceTSMI");
            // One switch is expected to leave the sequence as {1, 0}.
            Assert.Equal(new[] { 1, 0 }, data.Draw_Sequence);

            Window_Visualization objective = viz.window_visualization[data._OV];
            // The overview analysis ends juxtaposition for the objective view and packs more than
            // one iteration into a pixel. The switch item turns juxtaposition back on.
            Gui.Click(objective, "OV_OverviewAnalysisTSMI");
            Assert.False(data.Juxtapose[data._OV]);
            Assert.True(data.OV_Iterations_Per_Pixel > 1);
            Gui.Click(objective, "switchTSMI");
            Assert.True(data.Juxtapose[data._OV]);
            Gui.Click(objective, "contourMapUniformTSMI");
            // Clicked on the objective view, yet it writes ST_Contour_Map, the same bands the
            // trajectory view uses.
            Assert.Equal(new[] { 5, 10, 15 }, data.ST_Contour_Map);

            Gui.Click(viz, "refreshTSMI");
            // Slots without a window hold null and are skipped; every other view must have drawn
            // after the refresh.
            foreach (Window_Visualization view in viz.window_visualization)
                if (view != null)
                    Assert.True(Gui.Drawn(view.Visualization));
        }

        [Fact]
        public void ControlPanelTabsWriteTheirOptions()
        {
            Window_ControlPanel panel = viz.window_controlpanel;
            // Tabs 0 to 7 are each shown once before any control below is given a value.
            for (int tab = 0; tab <= 7; tab++)
                panel.ShowControlPanelOptions(tab);

            // Values are set on the controls directly. Their change handlers must write through to
            // the data, because nothing is clicked before the asserts.
            Gui.Get<NumericUpDown>(panel, "numericUpDownTrailLength1").Value = 10;
            Gui.Get<CheckBox>(panel, "chkDrawGrid").Checked = false;
            Gui.Get<NumericUpDown>(panel, "numericUpDownIterationsPerPixel").Value = 3;
            Gui.Get<CheckBox>(panel, "chkFDCPercentage").Checked = false;
            Gui.Get<CheckBox>(panel, "chkHasTag").Checked = true;
            Gui.Get<CheckBox>(panel, "chkDrawVertexID").Checked = true;
            Gui.Get<NumericUpDown>(panel, "numericUpDownTimeIncrement").Value = 50;
            Assert.Equal(10, data.ST_Trail_Length[0]);
            Assert.False(data.ST_Draw_Grid);
            Assert.Equal(3, data.OV_Iterations_Per_Pixel);
            Assert.False(data.FDC_Percentage);
            Assert.True(data.EB_Has_Tag);
            Assert.True(data.PS_TSP_Draw_Vertex_ID);
            // Setting the time increment also sets Playback_Mode to 1.
            Assert.Equal(1, data.Playback_Mode);
            Assert.Equal(50, data.Playback_Time_Increment);

            ListBox juxtaposed = Gui.Get<ListBox>(panel, "lstJuxtapose");
            // Items read id-name. Moving 5-AS to the superimposed list clears Juxtapose for the AS
            // view.
            juxtaposed.SelectedItem = "5-AS";
            Gui.Click(panel, "cmdJuxtaposeToSuperimpose");
            Assert.False(data.Juxtapose[data._AS]);
            Assert.Contains("5-AS", Gui.Get<ListBox>(panel, "lstSuperimpose").Items.Cast<object>());
        }

        [Fact]
        public void HighlightSpinnerStopsAtTheFirstAP()
        {
            Window_ControlPanel panel = viz.window_controlpanel;
            // The ST id is passed as a tab index, which matches the later check that the panel's
            // SelectedIndex equals the FDC id.
            panel.ShowControlPanelOptions(data._ST);
            Gui.Get<CheckBox>(panel, "chkHighlightAP").Checked = true;
            NumericUpDown spinner = Gui.Get<NumericUpDown>(panel, "numericUpDownHighlightAP");
            // Starting from 1, one step down must reach 0, the first AP. The view is then redrawn
            // with AP 0 highlighted and must still draw.
            spinner.Value = 1;
            spinner.DownButton();
            Assert.Equal(0, data.ST_Highlighted_AP);
            viz.window_visualization[data._ST].Visualization.Invalidate();
            Gui.Wait(100);
            Assert.True(Gui.Drawn(viz.window_visualization[data._ST].Visualization));
        }

        [Fact]
        public void InformationCenterFollowsTheIterationAndTheActiveView()
        {
            // The summary names the instance and its size as read from the file.
            Gui.AssertShows(viz.window_informationcenter, "Summary", "[rand25] of size [25]");
            // One forward step moves run 1 from 0 to 1, shown in Details as Iteration [2].
            Gui.Click(viz, "forwardTSMI");
            Assert.Equal(1, data.Current_Iteration[0]);
            Gui.AssertShows(viz.window_informationcenter, "Details", "Run [1], Iteration [2]");

            // Activating the FDC window selects the FDC tab in the information center. It also
            // sets the panel tab whose index equals the FDC id.
            viz.window_visualization[data._FDC].Activate();
            Gui.Wait(100);
            Assert.Equal("FDC", Gui.Get<TabControl>(viz.window_informationcenter, "tabControl").SelectedTab.Text);
            Assert.Equal(data._FDC, Gui.Get<TabControl>(viz.window_controlpanel, "tabControl").SelectedIndex);
        }

        [Fact]
        public void PlaybackMovesTheRuns()
        {
            TrackBar bar1 = Gui.Get<TrackBar>(viz, "iterationBar1");
            // Playback runs for about 1.5 s and is then paused. The runs start linked, so both
            // reach the same iteration and the first trackbar shows it.
            Gui.Click(viz, "cmdPlayPause1");
            Gui.Wait(1500);
            Gui.Click(viz, "cmdPlayPause1");
            int reached = data.Current_Iteration[0];
            Assert.True(reached > 0);
            Assert.Equal(reached, data.Current_Iteration[1]);
            Assert.Equal(reached, bar1.Value);
            // After the pause, more waiting must not move the run.
            Gui.Wait(300);
            Assert.Equal(reached, data.Current_Iteration[0]);

            // Two steps forward and one back leave run 1 at reached + 1.
            Gui.Click(viz, "forwardTSMI");
            Gui.Click(viz, "forwardTSMI");
            Gui.Click(viz, "backwardTSMI");
            Assert.Equal(reached + 1, data.Current_Iteration[0]);
            Gui.Click(viz, "cmdStop1");
            Assert.Equal(new[] { 0, 0 }, data.Current_Iteration);

            int speed = data.Playback_Speed;
            // Faster and slower each move Playback_Speed by 50, so one of each restores it.
            Gui.Click(viz, "fasterTSMI");
            Assert.Equal(speed + 50, data.Playback_Speed);
            Gui.Click(viz, "slowerTSMI");
            Assert.Equal(speed, data.Playback_Speed);

            // With the runs unlinked and the focus on run 2 (FocusOnWhat 2), forward moves only
            // the second run: {0, 1}.
            Gui.Click(viz, "linkedTSMI");
            Assert.False(data.Playback_Linked);
            Gui.Click(viz, "focusTSMI");
            Assert.Equal(2, viz.FocusOnWhat);
            Gui.Click(viz, "forwardTSMI");
            Assert.Equal(new[] { 0, 1 }, data.Current_Iteration);
            // The button toggles the second trajectory off, then back on.
            Gui.Click(viz, "cmdDrawSecondTrajectory");
            Assert.False(data.Draw_Trajectory[1]);
            Gui.Click(viz, "cmdDrawSecondTrajectory");
            Assert.True(data.Draw_Trajectory[1]);
        }

        [Fact]
        public void WindowsShowHideAndLayOut()
        {
            // The OV item clears both Visualization_Active and the window's visibility. A second
            // click brings the window back and redraws it.
            Gui.Click(viz, "OV_TSMI");
            Assert.False(data.Visualization_Active[data._OV]);
            Assert.False(viz.window_visualization[data._OV].Visible);
            Gui.Click(viz, "OV_TSMI");
            Assert.True(viz.window_visualization[data._OV].Visible);
            Assert.True(Gui.Drawn(viz.window_visualization[data._OV].Visualization));
            // Two clicks on the information-center item must end with it visible.
            Gui.Click(viz, "TBIC_TSMI");
            Gui.Click(viz, "TBIC_TSMI");
            Assert.True(viz.window_informationcenter.Visible);

            // The FDC-only layout widens the FDC window beyond half the ST window's width.
            Gui.Click(viz, "FDC_OnlyTSMI");
            Assert.True(viz.window_visualization[data._FDC].Width > viz.window_visualization[data._ST].Width / 2);
            Gui.Click(viz, "hideAlgorithmProblemSpecificVisualizationTSMI");
            // The basic layout puts ST at the left edge, with OV starting right where ST ends.
            Gui.Click(viz, "basicWindowLayoutTSMI");
            Assert.Equal(0, viz.window_visualization[data._ST].Left);
            Assert.Equal(viz.window_visualization[data._ST].Width, viz.window_visualization[data._OV].Left);
            Gui.Click(viz, "tileVerticalTSMI");
            Gui.Click(viz, "cascadeTSMI");

            // Full screen drops the border, and a second click restores Sizable.
            Gui.Click(viz, "fullScreenTSMI");
            Assert.Equal(FormBorderStyle.None, viz.FormBorderStyle);
            Gui.Click(viz, "fullScreenTSMI");
            Assert.Equal(FormBorderStyle.Sizable, viz.FormBorderStyle);

            // The computer-screen scheme stores RGBA 214, 249, 254, 255. The summary box takes the
            // same RGB. Printed paper is opaque white.
            Gui.Click(viz, "computerScreenTSMI");
            Assert.Equal(new[] { 214, 249, 254, 255 }, data.Color_BACKGROUND);
            Assert.Equal(System.Drawing.Color.FromArgb(214, 249, 254), Gui.Get<System.Windows.Forms.RichTextBox>(viz.window_informationcenter, "txtSummary").BackColor);
            Gui.Click(viz, "printedPaperTSMI");
            Assert.Equal(new[] { 255, 255, 255, 255 }, data.Color_BACKGROUND);
        }

        [Fact]
        public void TagsTheCurrentIteration()
        {
            // Stepping first puts both runs at iteration 1, where the tags below land.
            Gui.Click(viz, "forwardTSMI");
            // The handler is registered before the click that opens the dialog. It fills both
            // runs' tags and confirms.
            Gui.WhenDialogOpens(dialog =>
            {
                Gui.Get<TextBox>(dialog, "txtTagRun1").Text = "first 2-opt move";
                Gui.Get<TextBox>(dialog, "txtTagRun2").Text = "annealing starts";
                Gui.Click(dialog, "cmdOK");
            });
            Gui.Click(viz, "tagThisIterationTSMI");
            Assert.Equal("first 2-opt move", data.Tag[0][1]);
            Assert.Equal("annealing starts", data.Tag[1][1]);
            Gui.AssertShows(viz.window_informationcenter, "Tag", "[first 2-opt move]");

            // The text is typed but the dialog is cancelled, so the stored tag must be unchanged.
            Gui.WhenDialogOpens(dialog =>
            {
                Gui.Get<TextBox>(dialog, "txtTagRun1").Text = "dropped";
                dialog.CancelButton.PerformClick();
            });
            Gui.Click(viz, "editTagInformationTSMI");
            Assert.Equal("first 2-opt move", data.Tag[0][1]);

            // Saving writes the tag into the copied file, and a fresh load reads it back.
            Gui.Click(viz, "saveVizVisualDataFileTSMI");
            DataCollection saved = new DataCollection();
            saved.LoadViz(vizFile);
            Assert.Equal("first 2-opt move", saved.Tag[0][1]);
        }

        [Fact]
        public void HelpMenuReportsMissingDocumentsAndRefusesActivation()
        {
            // Each handler records one text and closes its dialog, so said.Last() is what the
            // latest dialog showed.
            List<string> said = new List<string>();
            Gui.WhenDialogOpens(dialog =>
            {
                said.Add(dialog.Text);
                dialog.AcceptButton.PerformClick();
            });
            Gui.Click(viz, "readMeFirstTSMI");
            // The dialog's title must report the missing help file.
            Assert.Equal("Help file is missing...", said.Last());

            Gui.WhenDialogOpens(dialog =>
            {
                said.Add(Gui.Get<Label>(dialog, "lblVersion").Text);
                dialog.AcceptButton.PerformClick();
            });
            Gui.Click(viz, "aboutTSMI");
            // The about box's version label must contain the main assembly's version.
            Assert.Contains(typeof(Window_Viz).Assembly.GetName().Version.ToString(), said.Last());

            Gui.WhenDialogOpens(dialog =>
            {
                // Activation with this key must be refused: the message says not activated, the
                // setting stays false, the wizard item stays disabled and the Activate item stays
                // visible.
                Gui.Get<TextBox>(dialog, "txtKey").Text = "0123-4567-89AB-CDEF";
                Gui.Click(dialog, "cmdActivate");
                said.Add(Gui.Get<Label>(dialog, "lblMessage").Text);
                dialog.CancelButton.PerformClick();
            });
            Gui.Click(viz, "ActivateTSMI");
            Assert.Contains("not activated", said.Last());
            Assert.False(Properties.Settings.Default.Viz_Activated);
            Assert.False(Gui.Get<ToolStripMenuItem>(viz, "newVizVisualDataFileWizardTSMI").Enabled);
            Assert.True(Gui.Get<ToolStripMenuItem>(viz, "ActivateTSMI").Visible);
        }
    }
}
