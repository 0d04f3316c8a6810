/*
 * Builds single views on plain forms over a loaded default.viz and checks what they draw. Checks
 * cover the OpenGL current color after contour coloring, whole pictures of a minimizing run
 * against its mirrored maximizing copy, a constant series, and the event bar with its run switched
 * off. FirstRun prepares the data, and Picture shows each view in a 300 by 300 form and reads its
 * context back as a bitmap.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    public class ViewTests
    {
        /// <summary>
        /// Reads OpenGL state straight from the system library, so the contour test sees the color
        /// the view last set.
        /// </summary>
        [DllImport("libGL.so.1")]
        static extern void glGetFloatv(uint name, float[] values);

        /// <summary>
        /// The four floats returned for it are red, green, blue and alpha.
        /// </summary>
        const uint GL_CURRENT_COLOR = 0x0B00;

        static float[] CurrentColor()
        {
            float[] color = new float[4];
            glGetFloatv(GL_CURRENT_COLOR, color);
            return color;
        }

        [Fact]
        public void ContourColorsFollowTheBandsAndNothingBeyondTheLast()
        {
            DataCollection data = new DataCollection();
            data.LoadViz(Path.Combine(Gui.LogFiles, "default.viz"));
            // The asserts below need these bands to read as tenths of a percent off the best
            // found, ending at 1%, 2% and 3%. So 0.5% off is blue with the given alpha, 1.5% takes
            // green 128 from Color_MEDIUM, 2.5% is yellow, and 5% is past every band: false, with
            // alpha 0.
            data.ST_Contour_Map = new[] { 10, 20, 30 };
            data.Color_MEDIUM = new[] { 0, 128, 0, 255 };
            using (Form form = new Form())
            {
                Viz_SearchTrajectory view = new Viz_SearchTrajectory(data, 300, 300) { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                Gui.Wait(100);
                Assert.True(Gui.Drawn(view));

                Assert.True(view.Set_Contour_Color(data.BF_OV * 1.005, 0.5f));
                Assert.Equal(new[] { 0f, 0f, 1f, 0.5f }, CurrentColor());
                Assert.True(view.Set_Contour_Color(data.BF_OV * 1.015, 1f));
                Assert.Equal(128 / 255f, CurrentColor()[1], 3);
                Assert.True(view.Set_Contour_Color(data.BF_OV * 1.025, 1f));
                Assert.Equal(new[] { 1f, 1f, 0f, 1f }, CurrentColor());
                Assert.False(view.Set_Contour_Color(data.BF_OV * 1.05, 1f));
                Assert.Equal(0f, CurrentColor()[3]);
            }
        }

        /// <summary>
        /// The shipped default.viz with only its first run drawn; maximizing, it holds the same
        /// runs mirrored about the best found, so every gap to it stays the same.
        /// </summary>
        static DataCollection FirstRun(bool maximizing)
        {
            DataCollection data = new DataCollection();
            data.LoadViz(Path.Combine(Gui.LogFiles, "default.viz"));
            data.Draw_Trajectory[1] = false;
            if (maximizing)
            {
                // 2·BF − v keeps every gap to BF: a value 20 above BF becomes 20 below it. Only
                // run 0 is mirrored, since run 1 is not drawn.
                Func<double, double> mirror = value => 2 * data.BF_OV - value;
                data.Is_Minimizing = false;
                for (int i = 0; i < data.AP_Size; i++)
                    data.AP_OV[i] = mirror(data.AP_OV[i]);
                for (int i = 0; i < data.Potential_AP_Size; i++)
                    data.Potential_AP_OV[i] = mirror(data.Potential_AP_OV[i]);
                for (int i = 0; i < data.Number_of_Entries[0]; i++)
                {
                    data.OV[0][i] = mirror(data.OV[0][i]);
                    data.Best_So_Far[0][i] = mirror(data.Best_So_Far[0][i]);
                }
            }
            return data;
        }

        /// <summary>
        /// The view is made once a form exists, as in the program, where the display is opened.
        /// </summary>
        static Bitmap Picture(Func<VisualizeableStuff> make)
        {
            // The 300 by 300 client area matches the size each view is built with.
            using (Form form = new Form { ClientSize = new Size(300, 300) })
            {
                VisualizeableStuff view = make();
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
                form.Show();
                Gui.Wait(100);
                // Refresh forces a draw before the context is read back.
                view.Refresh();
                return (Bitmap)view.Context.ToImage();
            }
        }

        [Fact]
        public void MaximizingRunsAreDrawnAsTheMirrorOfMinimizingOnes()
        {
            // Gaps to the best found are plotted the same way in both directions, bands included.
            Bitmap minimizing = Picture(() => new Viz_FitnessDistanceCorrelation(FirstRun(false), 300, 300));
            Bitmap maximizing = Picture(() => new Viz_FitnessDistanceCorrelation(FirstRun(true), 300, 300));
            // Counts pixels that differ between the two pictures; none may.
            Assert.Equal(0, Gui.Pixels(minimizing).Zip(Gui.Pixels(maximizing), (a, b) => a != b).Count(differs => differs));

            // The objective values are turned upside down, so as much of the run is in the chart.
            Func<Color, bool> run = color => color.R - color.G > 40;
            int drawn = Gui.Pixels(Picture(() => new Viz_ObjectiveValue(FirstRun(false), 300, 300))).Count(run);
            // The maximizing count must be within 5% of the minimizing count: 1000 pixels allows
            // 950 to 1050.
            Assert.InRange(Gui.Pixels(Picture(() => new Viz_ObjectiveValue(FirstRun(true), 300, 300))).Count(run), drawn * 95 / 100, drawn * 105 / 100);
        }

        [Fact]
        public void AConstantSeriesIsDrawnOnTheBaseLine()
        {
            DataCollection data = FirstRun(false);
            for (int i = 0; i < data.Number_of_Entries[0]; i++)
                data.Tabu_Tenure[0][i] = 7;
            // Minimum and maximum both 7, so the series spans no range at all.
            data.Min_Tabu_Tenure = data.Max_Tabu_Tenure = new[] { 7, 7 };
            Bitmap picture = Picture(() => new Viz_AlgorithmSpecific(data, 300, 300));
            Color background = picture.GetPixel(0, 0);
            // The row 25 pixels above the bottom. More than 100 of the 170 pixels from x = 80 must
            // differ from the corner's background, so a line lies along it.
            int row = picture.Height - 1 - 25;
            Assert.True(Enumerable.Range(80, 170).Count(x => picture.GetPixel(x, row) != background) > 100);
        }

        [Fact]
        public void ViewsWriteTheirText()
        {
            DataCollection data = new DataCollection();
            data.LoadViz(Path.Combine(Gui.LogFiles, "default.viz"));
            data.Draw_Trajectory[0] = false;
            using (Form form = new Form())
            {
                // With its run switched off the event bar only writes a hint.
                Viz_EventBar bar = new Viz_EventBar(data, 300, 32, 0) { Dock = DockStyle.Fill };
                form.Controls.Add(bar);
                form.Show();
                Gui.Wait(100);
                Assert.True(Gui.Drawn(bar));
            }
        }
    }
}
