/*
 * Builds the information center on its own over a loaded default.viz and checks the text of its
 * tabs. It then changes the second run's iteration and tag and checks that the tabs follow. Last,
 * it checks which tab ShowAppropriateText selects for each id it is given.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    public class InformationCenterTests
    {
        [Fact]
        public void ShowsTheAnalysisAndPicksTheSectionForAnId()
        {
            DataCollection data = new DataCollection();
            data.LoadViz(Path.Combine(Gui.LogFiles, "default.viz"));
            using (Window_InformationCenter center = new Window_InformationCenter(data))
            {
                Gui.AssertShows(center, "Summary", "[Tabu Search (TS)] - Run 1 and [Simulated Annealing (SA)] - Run 2");
                Gui.AssertShows(center, "Quality", "[Run 1] found [better] `best found' objective value than [Run 2]");
                Gui.AssertShows(center, "Quality", "Run 1\t: [" + data.Digit_Grouping(data.BF_OV) + "], [0%]-off w.r.t BF.");
                Gui.AssertShows(center, "Time", "[TS] for Run 1 ([300] iter(s))");
                Gui.AssertShows(center, "Details", "Highlight AP Mode is not active.");

                // Index 1 is the second run. Stored iteration 5 is expected to read as Iteration
                // [6] below, so the shown iteration is the stored index plus one.
                data.Current_Iteration[1] = 5;
                data.Tag[1][5] = "restart";
                // The data was changed behind the window, so the expert-system text is rebuilt
                // here before Details and Tag are read.
                center.UpdateExpertSystem(true);
                Gui.AssertShows(center, "Details", "Run [2], Iteration [6]");
                Gui.AssertShows(center, "Tag", "Current Iteration of Run 2: [restart]");

                TabControl sections = Gui.Get<TabControl>(center, "tabControl");
                // Each pair is an id and the tab title it must select. 20, 30 and 40 are raw
                // numbers passed next to the data's view ids, and two different ids may land on
                // the same tab.
                foreach (var pick in new[] { Tuple.Create(data._OV, "Quality"), Tuple.Create(data._FDC, "FDC"), Tuple.Create(20, "Time"),
                                             Tuple.Create(30, "Details"), Tuple.Create(data._ST, "Details"), Tuple.Create(40, "Tag"),
                                             Tuple.Create(data._EB, "Tag"), Tuple.Create(data._PS, "Summary") })
                {
                    center.ShowAppropriateText(pick.Item1);
                    Assert.Equal(pick.Item2, sections.SelectedTab.Text);
                }
            }
        }
    }
}
