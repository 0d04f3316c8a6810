/*
 * Checks DataCollection's round trip through SaveViz and LoadViz, its number and percentage
 * formatting, how it describes fitness-distance correlation, which steps count as improving, its
 * reading of TSP and QAP files, and its name lookups. Most tests build a fresh DataCollection with
 * object initialisers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    public class DataCollectionTests
    {
        static DataCollection Sample()
        {
            DataCollection data = new DataCollection();
            data.LoadViz(Path.Combine(Gui.LogFiles, "default.viz"));
            return data;
        }

        [Fact]
        public void SaveVizAndLoadVizKeepRunsSolutionsAndSettings()
        {
            DataCollection data = Sample();
            // Fixed values let the asserts below compare with literals as well as with the saved
            // instance.
            data.ST_Contour_Map = new[] { 15, 40, 70 };
            data.Color_TRAIL_1 = new[] { 10, 20, 30, 255 };
            data.Juxtapose[data._FDC] = false;
            data.Tag[1][7] = "tagged";
            string file = Path.GetTempFileName();
            data.SaveViz(file);

            DataCollection loaded = new DataCollection();
            loaded.LoadViz(file);
            Assert.Equal(data.Solver_Name, loaded.Solver_Name);
            Assert.Equal(data.Number_of_Entries, loaded.Number_of_Entries);
            // Each run is compared up to its own Number_of_Entries.
            for (int run = 0; run < 2; run++)
                for (int entry = 0; entry < data.Number_of_Entries[run]; entry++)
                    Assert.Equal(data.Solution[run][entry], loaded.Solution[run][entry]);
            Assert.Equal(data.Tabu_Tenure[0], loaded.Tabu_Tenure[0]);
            Assert.Equal(data.Toss_Value[1], loaded.Toss_Value[1]);
            Assert.Equal(data.AP_Coordinate, loaded.AP_Coordinate);
            Assert.Equal(data.TSP_Y, loaded.TSP_Y);
            Assert.Equal(new[] { 15, 40, 70 }, loaded.ST_Contour_Map);
            Assert.Equal(new[] { 10, 20, 30, 255 }, loaded.Color_TRAIL_1);
            Assert.False(loaded.Juxtapose[loaded._FDC]);
            Assert.Equal("tagged", loaded.Tag[1][7]);
            Assert.Equal(data.Left, loaded.Left);
        }

        /// <summary>
        /// 1234567.899 expects .89, so the extra decimal is cut off, not rounded; whole numbers get
        /// no decimals and 999 no comma.
        /// </summary>
        [Theory]
        [InlineData(1234567.899, "1,234,567.89")]
        [InlineData(5.5, "5.5")]
        [InlineData(1000, "1,000")]
        [InlineData(999, "999")]
        public void DigitGroupingPutsCommasAndTruncatesToTwoDecimals(double value, string expected)
        {
            Assert.Equal(expected, new DataCollection().Digit_Grouping(value));
        }

        [Theory]
        [InlineData(1050, "5%")]
        [InlineData(1122.45, "12.2%")]
        [InlineData(1000, "0%")]
        public void PercentageOffIsMeasuredFromTheBestFound(double value, string expected)
        {
            // Measured from BF_OV: (1050 − 1000) / 1000 gives 5%.
            DataCollection data = new DataCollection { BF_OV = 1000 };
            Assert.Equal(expected, data.OV_PercentageOff(value));
        }

        [Fact]
        public void FitnessDistanceCorrelationIsDescribedForTheProblemsDirection()
        {
            // When minimising, a positive r is straightforward and a negative one misleading;
            // clearing Is_Minimizing swaps the two, while 0.0 stays difficult.
            DataCollection data = new DataCollection { Is_Minimizing = true };
            Assert.Equal("straightforward", data.ConvertR_FDToDescription(0.5));
            Assert.Equal("difficult", data.ConvertR_FDToDescription(0.0));
            Assert.Equal("misleading", data.ConvertR_FDToDescription(-0.5));
            Assert.Equal("", data.ConvertR_FDToDescription(0.15F));
            data.Is_Minimizing = false;
            Assert.Equal("misleading", data.ConvertR_FDToDescription(0.5));
            Assert.Equal("straightforward", data.ConvertR_FDToDescription(-0.5));
            // The long form keeps three decimals plus the description; the short form keeps two
            // and no description.
            data.R_FD = new[] { 0.123456, -0.123456 };
            Assert.Equal("0.123 (difficult)", data.ConvertR_FDToString(0));
            Assert.Equal("-0.12", data.ConvertR_FDToShortString(1));
        }

        [Fact]
        public void OnlyAStrictGainInTheProblemsDirectionImproves()
        {
            DataCollection data = new DataCollection { Is_Minimizing = true };
            // One run of four values. Minimising, only index 1 (10 to 8) improves: index 2 (8 to
            // 8) is no strict gain and index 3 (8 to 9) is worse, yet improves once maximising.
            data.OV = new[] { new double[] { 10, 8, 8, 9 } };
            Assert.False(data.IsStrictlyImprovingStep(0, 0));
            Assert.True(data.IsStrictlyImprovingStep(0, 1));
            Assert.False(data.IsStrictlyImprovingStep(0, 2));
            Assert.False(data.IsStrictlyImprovingStep(0, 3));
            data.Is_Minimizing = false;
            Assert.True(data.IsStrictlyImprovingStep(0, 3));
        }

        [Fact]
        public void ProblemSpecificDataIsReadForTspAndQapOnly()
        {
            DataCollection data = new DataCollection { Problem_Name = "TSP", Instance_Size = 25 };
            // A missing file returns 1 and leaves ProblemSpecific_Supported false; success returns
            // 0.
            Assert.Equal(1, data.ProcessProblemSpecific(Path.Combine(Gui.LogFiles, "missing.tsp")));
            Assert.False(data.ProblemSpecific_Supported);
            Assert.Equal(0, data.ProcessProblemSpecific(Path.Combine(Gui.LogFiles, "rand25.tsp")));
            Assert.True(data.ProblemSpecific_Supported);
            Assert.Equal(25, data.TSP_X.Length);
            Assert.InRange(data.TSP_Min_X, 0, data.TSP_Max_X - 1);

            string qap = Path.GetTempFileName();
            // The size, then matrix A, then matrix B, parted by blank lines, with uneven spacing
            // inside rows.
            File.WriteAllText(qap, "2\n\n0  3\n3 0\n\n 0 7\n7 0\n");
            data = new DataCollection { Problem_Name = "QAP", Instance_Size = 2 };
            Assert.Equal(0, data.ProcessProblemSpecific(qap));
            Assert.Equal(new[] { 0, 3 }, data.QAP_A[0]);
            Assert.Equal(7, data.QAP_Max_B);

            // An unsupported problem name returns 2 even though the file holds readable QAP data.
            data = new DataCollection { Problem_Name = "MKP" };
            Assert.Equal(2, data.ProcessProblemSpecific(qap));
            Assert.False(data.ProblemSpecific_Supported);
        }

        [Fact]
        public void NamesAndWindowStatesFallBackForUnknownCodes()
        {
            // Unknown codes give placeholder names and the lookup is case-sensitive, so "tsp" is
            // unknown; a null window state gives Normal.
            DataCollection data = new DataCollection();
            Assert.Equal("Simulated Annealing", data.ConvertToLSName("SA"));
            Assert.Equal("(Unknown MH/LS)", data.ConvertToLSName("GA"));
            Assert.Equal("Traveling Salesman Problem", data.ConvertToCOPName("TSP"));
            Assert.Equal("(Unknown COP)", data.ConvertToCOPName("tsp"));
            Assert.Equal(FormWindowState.Maximized, data.ConvertToWindowState("Maximized"));
            Assert.Equal(FormWindowState.Normal, data.ConvertToWindowState(null));
        }
    }
}
