/*
 * Builds the plain-text report sections for a visualised optimisation run, reading everything from
 * one shared DataCollection. The sections are a summary of the problem and solvers, solution
 * quality, fitness-distance correlation, run time, details of the current iteration, and tags.
 * Each Analyze method starts from an empty string, appends lines to it and returns it; none of
 * them writes to Data, so they can be called in any order. Run 1 (index 0) is always reported. Run
 * 2 (index 1) is added only when Support_Visual_Comparison is set. Values are wrapped in square
 * brackets in the text.
 */
using System;

namespace Visualizer
{
    internal class ExpertSystem
    {
        /// <summary>
        /// Shared collection read by every method. The report reflects its state at the time of the
        /// call, such as Current_Iteration and the highlight mode, so the text must be rebuilt
        /// after that state changes.
        /// </summary>
        private DataCollection Data;

        public ExpertSystem(DataCollection _Data)
        {
            Data = _Data;
        }

        /// <summary>
        /// Writes the direction, the problem, and each solver as its converted long name followed
        /// by the raw code in parentheses. Solver_Name[1] is read only when comparison is on.
        /// </summary>
        public string AnalyzeSummary()
        {
            string Summary = "";
            
            Summary += "You are trying to attack an instance of a ";
            
            if (Data.Is_Minimizing)
                Summary += "[minimizing]";
            else
                Summary += "[maximizing]";

            // With Problem_Name "TSP", this appends "known as [<long name> (TSP)] with [<solver
            // long name> (<solver code>)] - Run 1".
            Summary += " NP-hard Combinatorial Optimization Problem known as [" + 
                Data.ConvertToCOPName(Data.Problem_Name) + " (" + Data.Problem_Name + ")] with [" + 
                Data.ConvertToLSName(Data.Solver_Name[0]) + " (" + Data.Solver_Name[0] + ")] - Run 1";

            if (Data.Support_Visual_Comparison)
                Summary += " and [" + Data.ConvertToLSName(Data.Solver_Name[1]) + " (" + Data.Solver_Name[1] + ")] - Run 2.\n\n";
            else 
                Summary += ".\n\n";

            Summary += "The instance being attacked is [" + Data.Instance_Name + "] of size [" + Data.Instance_Size + "].\n";

            return Summary;
        }

        /// <summary>
        /// A run's best objective value is the OV entry at that run's Best_Iteration index. Each
        /// best value is printed next to its distance from the overall best-found value BF_OV. When
        /// two runs are loaded, a verdict then compares the best values and the averages.
        /// </summary>
        public string AnalyzeSolutionQuality()
        {
            string Solution_Quality = "";
            double Run1_OV;
            double Run2_OV;
            bool Same;
            bool Run1_Better;
            Run1_OV = Data.OV[0][Data.Best_Iteration[0]];
            Run2_OV = Data.OV[1][Data.Best_Iteration[1]];

                       
            Solution_Quality += "Best found objective value:\n";
            // BF_OV is the reference line. OV_PercentageOff works out each run's percentage
            // relative to it.
            Solution_Quality += "  Overall\t: [" + Data.Digit_Grouping(Data.BF_OV) + "].\n";
            Solution_Quality += "  Run 1\t: [" + Data.Digit_Grouping(Run1_OV) + 
                "], [" + Data.OV_PercentageOff(Run1_OV) + "]-off w.r.t BF.\n";
            
            if (Data.Support_Visual_Comparison)
                Solution_Quality += "  Run 2\t: [" + Data.Digit_Grouping(Run2_OV) +
                    "], [" + Data.OV_PercentageOff(Run2_OV) + "]-off w.r.t BF.\n";
            Solution_Quality += "\n";

            Solution_Quality += "Average solution quality:\n";
            Solution_Quality += "  Run 1\t: [" + Data.Digit_Grouping(Data.Average_OV[0]) + "].\n";
            if (Data.Support_Visual_Comparison)
                Solution_Quality += "  Run 2\t: [" + Data.Digit_Grouping(Data.Average_OV[1]) + "].\n";
            Solution_Quality += "\n";

            #region Recommendations about data State of Run 1 vs Run 2
            
            // The verdicts compare Run 1 with Run 2, so they are written only when a second run
            // exists.
            if (Data.Support_Visual_Comparison)
            {
                Same = false;
                // Values less than 0.001 apart count as equal, so 100.0004 and 100.0 tie. This
                // test runs before the better/worse test, so Run1_Better only decides between
                // values that really differ.
                if (Math.Abs(Run1_OV - Run2_OV) < 1E-3)
                    Same = true;
                
                Run1_Better = false;
                // Run 1 is better in the problem's direction: lower when minimizing, higher when
                // maximizing. When neither Same nor Run1_Better holds, Run 2 is reported as better.
                if ((Data.Is_Minimizing && Run1_OV < Run2_OV) || (!Data.Is_Minimizing && Run1_OV > Run2_OV))
                    Run1_Better = true;

                // Based on the "Solution Quality" of BF data
                if (Data.Is_Minimizing)
                    Solution_Quality += "In this [minimizing] problem:\n";
                else 
                    Solution_Quality += "In this [maximizing] problem:\n";

                if (Same)
                    Solution_Quality += "  [both Run 1 and Run 2] achieved the [same] `best found' objective value.\n";
                else if (Run1_Better)
                    Solution_Quality += "  [Run 1] found [better] `best found' objective value than [Run 2].\n";
                else
                    Solution_Quality += "  [Run 2] found [better] `best found' objective value than [Run 1].\n";

                
                // Same, Run1_Better and the two locals are reused for the averages. The best-value
                // verdict above must already be written before they are overwritten.
                Same = false;
                // The averages are judged with the same 0.001 tolerance and the same direction
                // rule as the best values above.
                Run1_OV = Data.Average_OV[0];
                Run2_OV = Data.Average_OV[1];
                
                if (Math.Abs(Run1_OV - Run2_OV) < 1E-3)
                    Same = true;
                
                Run1_Better = false;
                if ((Data.Is_Minimizing && Run1_OV < Run2_OV) || (!Data.Is_Minimizing && Run1_OV > Run2_OV))
                    Run1_Better = true;

                
                // Based on the "Average Solution Quality" data
                if (Same)
                    Solution_Quality += "  On average, [both Run 1 and Run 2] are equal.\n";
                else if (Run1_Better)
                    Solution_Quality += "  On average [Run 1] is [better] than [Run 2].\n";
                else
                    Solution_Quality += "  On average [Run 2] is [better] than [Run 1].\n";

                Solution_Quality += "\n";
          }       

            #endregion

            return Solution_Quality;
        }

                
        /// <summary>
        /// Reports the correlation coefficients, then each run's average distance as a fraction of
        /// the instance diameter. The Overall line passes R_FD_Global to ConvertR_FDToString, while
        /// the run lines pass the run index 0 or 1.
        /// </summary>
        public string AnalyzeFitnessDistanceCorrelation()
        {

            string FDC_Data = "";
            
            FDC_Data += "FDC coefficient:\n";
            FDC_Data += "  Overall\t: [" + Data.ConvertR_FDToString(Data.R_FD_Global) + "].\n";
            FDC_Data += "  Run 1\t: [" + Data.ConvertR_FDToString(0) + "].\n";
            if (Data.Support_Visual_Comparison)
                FDC_Data += "  Run 2\t: [" + Data.ConvertR_FDToString(1) + "].\n";
            FDC_Data += "\n";

            // Instance_Size is shown as the diameter, the largest distance being reported against.
            FDC_Data += "Average distance (Diameter: [" + Data.Digit_Grouping(Data.Instance_Size) + "]):\n";
            // The fraction is the diameter divided by the average distance, then rounded. For a
            // size of 100 and an average distance of 25, this prints "~~[(1/4 diameter)]".
            FDC_Data += "  Run 1\t: [" + Data.Digit_Grouping(Data.Average_D[0]) + "], ~~[(1/" + 
                Data.Digit_Grouping(Math.Round(Data.Instance_Size / Data.Average_D[0])) + " diameter)].\n";
            
            if (Data.Support_Visual_Comparison)
                FDC_Data += "  Run 2\t: [" + Data.Digit_Grouping(Data.Average_D[1]) + "], ~~[(1/" + 
                    Data.Digit_Grouping(Math.Round(Data.Instance_Size / Data.Average_D[1])) + " diameter)].\n";
            FDC_Data += "\n";

            return FDC_Data;
        }

        /// <summary>
        /// Total run time is the last time stamp, at index Number_of_Entries - 1, so each run needs
        /// at least one entry. The rate is entries per second of that time, scaled by 60, 600 and
        /// 3600 seconds.
        /// </summary>
        public string AnalyzeRunTime()
        {
            string Run_Time = "";

            Run_Time += "[" + Data.Solver_Name[0]
                + "] for Run 1 ([" + Data.Digit_Grouping(Data.Number_of_Entries[0])+ "] iter(s)) runs in ["
                + Data.Digit_Grouping(Data.Time_Stamp[0][Data.Number_of_Entries[0] - 1]) + "] s.\n";
            Run_Time += "Estimation:\n";
            // For 500 entries over 2 s, the estimates come out as 250, 15,000, 150,000 and 900,000
            // iterations.
            Run_Time += "  01 s\t:[" + Data.Digit_Grouping(Data.Number_of_Entries[0] / Data.Time_Stamp[0][Data.Number_of_Entries[0] - 1]) + "] iter(s).\n";
            Run_Time += "  60 s\t:[" + Data.Digit_Grouping(60 * Data.Number_of_Entries[0] / Data.Time_Stamp[0][Data.Number_of_Entries[0] - 1]) + "] iter(s).\n";
            Run_Time += "  10 m\t:[" + Data.Digit_Grouping(600 * Data.Number_of_Entries[0] / Data.Time_Stamp[0][Data.Number_of_Entries[0] - 1]) + "] iter(s).\n";
            Run_Time += "  60 m\t:[" + Data.Digit_Grouping(3600 * Data.Number_of_Entries[0] / Data.Time_Stamp[0][Data.Number_of_Entries[0] - 1]) + "] iter(s).\n";
            Run_Time += "\n";

            // The same block is repeated for Run 2 with index 1. Unlike the Run 1 block, it ends
            // without a trailing blank line.
            if (Data.Support_Visual_Comparison)
            {
                Run_Time += "[" + Data.Solver_Name[1]
                    + "] for Run 2 ([" + Data.Digit_Grouping(Data.Number_of_Entries[1]) + "] iter(s)) runs in ["
                    + Data.Digit_Grouping(Data.Time_Stamp[1][Data.Number_of_Entries[1] - 1]) + "] s.\n";
                Run_Time += "Estimation:\n";
                Run_Time += "  01 s\t:[" + Data.Digit_Grouping(Data.Number_of_Entries[1] / Data.Time_Stamp[1][Data.Number_of_Entries[1] - 1]) + "] iter(s).\n";
                Run_Time += "  60 s\t:[" + Data.Digit_Grouping(60 * Data.Number_of_Entries[1] / Data.Time_Stamp[1][Data.Number_of_Entries[1] - 1]) + "] iter(s).\n";
                Run_Time += "  10 m\t:[" + Data.Digit_Grouping(600 * Data.Number_of_Entries[1] / Data.Time_Stamp[1][Data.Number_of_Entries[1] - 1]) + "] iter(s).\n";
                Run_Time += "  60 m\t:[" + Data.Digit_Grouping(3600 * Data.Number_of_Entries[1] / Data.Time_Stamp[1][Data.Number_of_Entries[1] - 1]) + "] iter(s).\n";
            }

            return Run_Time;
        }

        /// <summary>
        /// Shows the highlighted AP, if any, and then each run's solution at its current iteration.
        /// The AP and iteration numbers are printed one-based (index + 1), while the indexing
        /// itself stays zero-based.
        /// </summary>
        public string AnalyzeDetails()
        {
            string Details = "";
            int run;
            int i;

            if (Data.ST_Highlight_Mode)
            {
                Details += "AP [" + (Data.ST_Highlighted_AP + 1).ToString() + "] with Objective value: [" +
                    Data.Digit_Grouping(Data.AP_OV[Data.ST_Highlighted_AP]) +
                    "]:\n";

                // Each of the Instance_Size entries is printed followed by a comma, so the line
                // ends with a trailing comma.
                for (i = 0; i < Data.Instance_Size; i++)
                    Details += Data.AP_Solution[Data.ST_Highlighted_AP][i] + ",";
                Details += "\n\n";
            }
            else
                Details += "Highlight AP Mode is not active.\n\n";


            // At most two passes. The second pass is cut off at run 1 when there is no comparison,
            // so Run 2 arrays are never indexed in that case.
            for (run = 0; run < 2; run++)
            {
                if (!Data.Support_Visual_Comparison && run == 1)
                    break;

                Details += "Run [" + (run + 1) + "]";
                Details += ", Iteration [" + Data.Digit_Grouping(Data.Current_Iteration[run] + 1) + "]";
                Details += ", Objective value: [" + Data.Digit_Grouping(Data.OV[run][Data.Current_Iteration[run]]) + "]";
                // The closest AP ID and its distance are both looked up at the run's current
                // iteration, in the same way as OV and Solution.
                Details += ", closest AP: [AP " + Data.Closest_AP_ID[run][Data.Current_Iteration[run]] +
                    "], with distance: [" + Data.Closest_AP_Distance[run][Data.Current_Iteration[run]] + "].\n";

                for (i = 0; i < Data.Instance_Size; i++)
                    Details += Data.Solution[run][Data.Current_Iteration[run]][i] + ",";
                Details += "\n\n";
            }


            return Details;
        }


        /// <summary>
        /// Shows the tag of the highlighted AP and of each run's current iteration. An empty tag is
        /// replaced by the word "Empty". Tags must not be null, because Length is read from them.
        /// </summary>
        public string AnalyzeTag()
        {
            string Tag = "";
            String Current_Tag;

            if (Data.ST_Highlight_Mode)
            {
                Current_Tag = Data.AP_Tag[Data.ST_Highlighted_AP];

                if (Current_Tag.Length == 0)
                    Current_Tag = "Empty";

                Tag += "Highlighted AP: [" + Current_Tag + "].\n";
            }
            else
                Tag += "Highlighted AP: [Highlight Mode is not active].\n";

            // Run 1's tag is always shown, whether or not highlight mode is on.
            Current_Tag = Data.Tag[0][Data.Current_Iteration[0]];
            if (Current_Tag.Length == 0)
                Current_Tag = "Empty";

            Tag += "Current Iteration of Run 1: [" + Current_Tag + "].\n";

            if (Data.Support_Visual_Comparison)
            {
                Current_Tag = Data.Tag[1][Data.Current_Iteration[1]];
                if (Current_Tag.Length == 0)
                    Current_Tag = "Empty";
                Tag += "Current Iteration of Run 2: [" + Current_Tag + "].\n";
            }
            Tag += "\n";

            // This fixed note is appended after the tags every time the method is called.
            Tag += "Note: You can use tag information to explain to others what is happening in that iteration according to your opinion. ";
            Tag += "Right click the Event Bar and choose `Edit Tag Information' to add such information. ";
            Tag += "These tag information are saved within Viz Visual Data File.\n";

            return Tag;
        }

    }    //internal class ExpertSystem
}
