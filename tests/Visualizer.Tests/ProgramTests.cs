using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    /// <summary>
    /// The program as Main builds it, started on a copy of the shipped default.viz; one test a job.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        readonly string vizFile = Gui.CopyOfDefaultViz();
        readonly Window_Viz viz;
        readonly DataCollection data;

        public ProgramTests()
        {
            Gui.Errors.Clear();
            viz = new Window_Viz(new[] { vizFile });
            viz.Show();
            Gui.Wait(300);
            data = Gui.Get<DataCollection>(viz, "Data");
        }

        public void Dispose()
        {
            viz.Close();
            viz.Dispose();
            Assert.Empty(Gui.Errors);
        }

        [Fact]
        public void StartsOnTheGivenFileWithEveryViewAndBothRuns()
        {
            foreach (int view in new[] { data._ST, data._OV, data._FDC, data._AS, data._PS })
            {
                Assert.True(viz.window_visualization[view].Visible);
                Assert.True(Gui.Drawn(viz.window_visualization[view].Visualization));
            }
            Assert.True(viz.window_controlpanel.Visible);
            Assert.True(viz.window_informationcenter.Visible);
            Assert.True(Gui.Drawn(viz.EventBar1));
            Assert.True(Gui.Drawn(viz.EventBar2));
            Assert.Equal(299, Gui.Get<TrackBar>(viz, "iterationBar1").Maximum);
            Assert.Equal(599, Gui.Get<TrackBar>(viz, "iterationBar2").Maximum);
            Assert.StartsWith(Path.GetFileNameWithoutExtension(vizFile) + " - Viz", viz.Text);
            Assert.False(Gui.Get<ToolStripMenuItem>(viz, "newVizVisualDataFileWizardTSMI").Enabled);
        }

        [Fact]
        public void OpensSavesAndResetsTheSettings()
        {
            string other = Gui.CopyOfDefaultViz();
            Gui.ChooseFile(Gui.Get<OpenFileDialog>(viz, "openFileDialog"), other);
            Gui.Click(viz, "openVizVisualDataFileTSMI");
            Assert.StartsWith(Path.GetFileNameWithoutExtension(other) + " - Viz", viz.Text);

            Gui.Click(viz, "contourMapRuggedTSMI");
            Gui.Click(viz, "saveVizVisualDataFileTSMI");
            DataCollection saved = new DataCollection();
            saved.LoadViz(other);
            Assert.Equal(new[] { 15, 40, 70 }, saved.ST_Contour_Map);

            Gui.Answer("Yes");
            Gui.Click(viz, "loadDefaultSettingsTSMI");
            Assert.Equal(new[] { 10, 20, 30 }, data.ST_Contour_Map);
        }
    }
}
