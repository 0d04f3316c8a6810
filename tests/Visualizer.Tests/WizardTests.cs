/*
 * Drives the run-log wizard through its stages from handlers that run once ShowWizard shows it.
 * The tests check the .viz file it writes, its back-out and cancel paths, and two distance
 * functions. AddShippedRunLogs runs inside each handler before any stage changes. It fills the
 * run-log list and points the wizard's private CurrentDirectory at the log folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// The shipped RunLogs through every stage of the wizard: TS as RunLog1, SA as RunLog2, the
        /// TSP instance as problem specific data, saved with the first save choice.
        /// </summary>
        public static string Convert(string vizFile)
        {
            // The handler is registered before ShowWizard, which returns the path the wizard saved
            // to.
            Window_Wizard wizard = new Window_Wizard();
            Gui.WhenDialogOpens(form =>
            {
                AddShippedRunLogs(wizard);
                // Six Next clicks reach the stage where logs are assigned to the two runs.
                for (int stage = 0; stage < 6; stage++)
                    Gui.Click(wizard, "cmdNext");
                ListView choice = Gui.Get<ListView>(wizard, "lstViewRunLogs");
                foreach (string runLog in new[] { "rand25_TS", "rand25_SA" })
                {
                    // Each log is selected only while its Set button is clicked, then deselected
                    // so the next assignment picks just the other log.
                    ListViewItem item = choice.FindItemWithText(runLog);
                    item.Selected = true;
                    Gui.Click(wizard, runLog == "rand25_TS" ? "cmdSetAsRunLog1" : "cmdSetAsRunLog2");
                    item.Selected = false;
                }
                Gui.Click(wizard, "cmdNext");
                Gui.Click(wizard, "cmdNext");
                // The chooser is answered before Browse, so the problem-specific data is
                // rand25.tsp.
                Gui.ChooseFile(Gui.Get<OpenFileDialog>(wizard, "openFileDialog"), Path.Combine(Gui.LogFiles, "rand25.tsp"));
                Gui.Click(wizard, "cmdBrowsePS");
                Gui.Click(wizard, "cmdNext");
                Gui.ChooseFile(Gui.Get<SaveFileDialog>(wizard, "saveFileDialog"), vizFile);
                Gui.Click(wizard, "cmdSaveChoice1");
            });
            return wizard.ShowWizard(new DataCollection());
        }

        static void AddShippedRunLogs(Window_Wizard wizard)
        {
            ListBox runLogs = Gui.Get<ListBox>(wizard, "lstRunLogs");
            runLogs.Items.Add("rand25_TS");
            runLogs.Items.Add("rand25_SA");
            // CurrentDirectory is a private instance field, so it is set by reflection so the
            // listed names resolve in the log folder.
            typeof(Window_Wizard).GetField("CurrentDirectory", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(wizard, Gui.LogFiles);
        }

        [Fact]
        public void ConvertsTheShippedRunLogsIntoAVizFile()
        {
            // A fresh temporary name, so runs never write to the same file.
            string vizFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".viz");
            Assert.Equal(vizFile, Convert(vizFile));

            DataCollection data = new DataCollection();
            data.LoadViz(vizFile);
            Assert.Equal(new[] { "TS", "SA" }, data.Solver_Name);
            Assert.Equal(new[] { 300, 600 }, data.Number_of_Entries);
            Assert.True(data.Support_Visual_Comparison);
            Assert.True(data.AP_Size > 3);
            // The first AP sits at the origin, at least one AP lies off the axis, and the second
            // run's coordinates are not all equal.
            Assert.Equal(new[] { 0, 0 }, data.AP_Coordinate[0]);
            Assert.Contains(data.AP_Coordinate, point => point[1] != 0);
            Assert.Contains(data.Coordinate[1], point => point[0] != data.Coordinate[1][0][0]);
            Assert.Equal(4109, data.BF_OV);
            Assert.True(data.ProblemSpecific_Supported);
            Assert.Equal(25, data.TSP_X.Length);

            // Its window sizes are unset (-1): File > Open still lays out and draws every view.
            Gui.Errors.Clear();
            // The main window starts on a copy of default.viz, then opens the converted file
            // through the menu.
            using (Window_Viz viz = new Window_Viz(new[] { Gui.CopyOfDefaultViz() }))
            {
                viz.Show();
                Gui.ChooseFile(Gui.Get<OpenFileDialog>(viz, "openFileDialog"), vizFile);
                Gui.Click(viz, "openVizVisualDataFileTSMI");
                Gui.Wait(200);
                Assert.StartsWith(Path.GetFileNameWithoutExtension(vizFile) + " - Viz", viz.Text);
                Assert.True(Gui.Drawn(viz.window_visualization[data._OV].Visualization));
                viz.Close();
            }
            // Checked after the window is disposed, so errors raised while closing count too.
            Assert.Empty(Gui.Errors);
        }

        /// <summary>
        /// In express mode: a No to Cancel and a save dialog closed without a name leave the wizard
        /// where it was; a Yes to Cancel while the APs are picked ends it with nothing laid out.
        /// </summary>
        [Fact]
        public void BackingOutKeepsTheWizardAndCancellingEndsIt()
        {
            Window_Wizard wizard = new Window_Wizard();
            Gui.Errors.Clear();
            Gui.WhenDialogOpens(form =>
            {
                AddShippedRunLogs(wizard);
                // The flag proves that answering No to Cancel never starts closing the wizard.
                bool closing = false;
                wizard.FormClosing += (s, e) => closing = true;
                Gui.Answer("No");
                Gui.Click(wizard, "cmdCancel");
                Assert.False(closing);

                Gui.Click(wizard, "cmdNext");
                Gui.Click(wizard, "cmdNext");
                Gui.Get<ListView>(wizard, "lstViewRunLogs").FindItemWithText("rand25_TS").Selected = true;
                Gui.Click(wizard, "cmdSetAsRunLog1");
                Gui.Click(wizard, "cmdNext");
                Gui.Click(wizard, "cmdNext");
                // The save dialog is closed without a name, so the wizard must stay visible at
                // stage 9.
                Gui.WhenDialogOpens(dialog => ((Button)dialog.CancelButton).PerformClick());
                Gui.Click(wizard, "cmdSaveChoice1");
                Assert.True(wizard.Visible);
                Assert.Equal(9, Gui.Get<int>(wizard, "CurrentStage"));

                // Seven Back clicks move from stage 9 to stage 2.
                for (int stage = 9; stage > 2; stage--)
                    Gui.Click(wizard, "cmdBack");
                CheckedListBox toDo = Gui.Get<CheckedListBox>(wizard, "lstBoxToDo");
                ItemCheckEventHandler cancel = null;
                // Acts only when item 1 turns Indeterminate, and removes itself first so checks
                // made during the cancel cannot run it again.
                cancel = (s, e) =>
                {
                    if (e.Index != 1 || e.NewValue != CheckState.Indeterminate)
                        return;
                    toDo.ItemCheck -= cancel;
                    Gui.Answer("Yes");
                    Gui.Click(wizard, "cmdCancel");
                };
                toDo.ItemCheck += cancel;
                Gui.Click(wizard, "cmdNext");
                // Cancelling there leaves the stage at 3.
                Assert.Equal(3, Gui.Get<int>(wizard, "CurrentStage"));
            });
            // Express mode is a stored setting; the finally puts it back to false for later tests.
            Properties.Settings.Default.Wizard_ExpressMode = true;
            try
            {
                // A cancelled wizard returns the empty string instead of a path.
                Assert.Equal("", wizard.ShowWizard(new DataCollection()));
            }
            finally
            {
                Properties.Settings.Default.Wizard_ExpressMode = false;
            }
            Assert.Empty(Gui.Errors);
        }

        [Fact]
        public void DistancesCountMissingEdgesOrDifferingPositions()
        {
            using (Window_Wizard wizard = new Window_Wizard())
            {
                // Edges are counted around the cycle. [0,2,1,3] lacks 0-1 and 2-3 of [0,1,2,3],
                // which gives 20. [2,1,0,3] has the same four edges, which gives 0. Two differing
                // positions in the Hamming case also give 20.
                Assert.Equal(20, wizard.bond_permutation_edge_distance(new[] { 0, 1, 2, 3 }, new[] { 0, 2, 1, 3 }));
                Assert.Equal(0, wizard.bond_permutation_edge_distance(new[] { 0, 1, 2, 3 }, new[] { 2, 1, 0, 3 }));
                Assert.Equal(20, wizard.hamming_exact_distance(new[] { 1, 2, 3, 4 }, new[] { 1, 3, 2, 4 }));
            }
        }
    }
}
