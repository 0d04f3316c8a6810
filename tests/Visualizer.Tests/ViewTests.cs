using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    public class ViewTests
    {
        [DllImport("libGL.so.1")]
        static extern void glGetFloatv(uint name, float[] values);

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
