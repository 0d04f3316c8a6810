/*
 * Holds everything the visualizer needs in one object: instance and anchor-point data, the
 * trajectories of two solver runs, problem-specific TSP or QAP data, display settings and window
 * layout. The constructor calls LoadDefaults; LoadViz later replaces the data by reading a .viz
 * text file line by line. SaveViz writes the same fields back in exactly the same order, so any
 * field added to one method must be added at the same position in the other. The small helpers
 * itob, btoi, Split and CommaSeparated define how booleans and arrays look on a line. The
 * remaining methods turn fitness values and codes into display text, and read raw TSP or QAP
 * instance files.
 */
using System;
using System.Windows.Forms;
using System.IO;

/***
 * This file is an index of the data that are needed by Viz
 * Data is loaded from .viz file and other sources
 * The data is updated by the user interaction with Viz
 * Upon request, data will be written to the relevant .viz file
 */
public class DataCollection
{
	// OpenGL display lists
	public uint
		DL_CircleMedium,
		DL_CircleSmall,
		DL_CircleSmallRing,
		DL_Cross,
		DL_XMark;

	// A flag to turn on/off the real-time graph
	public bool
		FreezeUpdate = false;

	/// <summary>
	/// A single Random instance kept on the object, so code sharing this object draws from one
	/// sequence instead of creating new generators.
	/// </summary>
	public Random
		rand = new Random();

	// Instance and anchor point data
	public string
		Format_Version,
		Problem_Name;
	public bool
		Is_Minimizing;
	public string
		Instance_Name;
	public int
		Instance_Size;
	/// <summary>
	/// BF_OV is the reference value for OV_PercentageOff, so every percentage shown is relative to
	/// it.
	/// </summary>
	public double
		BF_OV,
		AP_Spring_Tension;
	public int
		AP_Size;
	/// <summary>
	/// Each anchor-point array has AP_Size rows. Each AP_Solution row holds Instance_Size values
	/// and each AP_Coordinate row holds two values, as read by Split in LoadViz.
	/// </summary>
	public int[][]
		AP_Solution,
		AP_Distance,
		AP_Coordinate;
	public bool[]
		AP_Is_Feasible;
	public double[]
		AP_OV;
	public string[]
		AP_Tag;
	public int[]
		AP_D_wrt_BF;
	public int[][]
		AP_Shortest;
	/// <summary>
	/// LoadViz and SaveViz touch only Potential_AP_Size, Potential_AP_OV and Potential_AP_D_wrt_BF
	/// from this group; each of those arrays is Potential_AP_Size long.
	/// </summary>
	public int
		Potential_AP_Size;
	public int[][]
		Potential_AP;
	public bool[]
		Potential_AP_Is_Feasible;
	public double[]
		Potential_AP_OV;
	public string[]
		Potential_AP_Tag;
	public int[]
		Potential_AP_D_wrt_BF;
	public double
		R_FD_Global;
	public bool
		Support_Visual_Comparison;

	// Run data (two runs)
	public string[]
		Solver_Name,
		Run_Description;
	public double[]
		Max_OV,
		Average_OV,
		Min_OV;
	public int[]
		Best_Iteration,
		Total_New_BF_Steps;
	public int[][]
		New_BF_Iteration;
	public double[]
		R_FD,
		Average_D;
	public int[]
		Current_Iteration;
	public double[]
		Current_Time;
	public int[]
		Number_of_Entries;
	/// <summary>
	/// Solution is indexed [run][entry][position]. Each entry is a full array of Instance_Size
	/// values, rebuilt from differences in LoadViz. Coordinate[run][entry] holds two ints.
	/// </summary>
	public int[][][]
		Solution,
		Distance;
	public int[][]
		Closest_AP_ID,
		Closest_AP_Distance;
	public int[][][]
		Coordinate;
	public bool[][]
		Is_Feasible;
	public double[][]
		OV,
		Best_So_Far,
		Time_Stamp;
	public string[][]
		Tag;
	public int[][]
		D_wrt_BestAP;
	public bool[][]
		Probably_LO;
	public int
		x,
		y;
	public int[]
		Min_Tabu_Tenure,
		Max_Tabu_Tenure;
	public int[][]
		Tabu_Tenure;
	public int[]
		Min_Perturbation,
		Max_Perturbation;
	public int[][]
		Perturbation,
		ILS_New_LO;
	public int[]
		Min_Temperature,
		Max_Temperature;
	public int[][]
		Temperature;
	public int[]
		Min_Toss_Value,
		Max_Toss_Value;
	public int[][]
		Toss_Value;

	// Problem-specific data
	public bool
		ProblemSpecific_Supported;
	public int
		TSP_Min_X,
		TSP_Max_X;
	public int[]
		TSP_X;
	public int
		TSP_Min_Y,
		TSP_Max_Y;
	public int[]
		TSP_Y;
	public int
		QAP_Max_A;
	public int[][]
		QAP_A;
	public int
		QAP_Max_B;
	public int[][]
		QAP_B;

	// User settings
	public int[]
		ST_Mouse_Pos;
	public bool
		FDC_DrawFD;
	public int[]
		ST_Contour_Map;
	public double
		ST_Zoom_Factor;
	public double[]
		ST_Shift;
	public bool
		ST_Draw_Grid;
	public int
		ST_Grid_Size,
		ST_Distance_Multiplier;
	public bool
		ST_Highlight_Mode;
	public int
		ST_Highlighted_AP;
	public int[]
		ST_Trail_Type,
		ST_Trail_Length;
	public int
		ST_Far_Distance,
		OV_Iterations_Per_Pixel,
		OV_Delta_Fitness;
	public bool
		OV_Percentage,
		OV_Draw_Histogram,
		OV_Draw_Fluctuations,
		OV_Draw_Best_Found_Line;
	public int
		FDC_Delta_Fitness;
	public bool
		FDC_Percentage,
		EB_New_Best_Found;
	public int
		EB_Number_Of_Non_Improving_Moves;
	public bool
		EB_Probably_Local_Optima,
		EB_Near_Set_Of_AP,
		EB_Has_Tag,
		PS_Draw_Highlighted_AP,
		PS_TSP_Draw_Vertex_ID,
		PS_QAP_Draw_Matrices;
	public int
		Playback_Mode,
		Playback_Step_Increment,
		Playback_Time_Increment,
		Playback_Speed;
	public bool
		Playback_Linked;
	public int[]
		Color_BACKGROUND,
		Color_INVERTED,
		Color_TRAIL_1,
		Color_TRAIL_2,
		Color_GOOD,
		Color_MEDIUM,
		Color_BAD;
	/// <summary>
	/// These arrays are created by field initializers, which run before the constructor body.
	/// LoadDefaults can therefore write into Juxtapose, Visualization_Active, Top, Left, Width and
	/// Height without allocating them.
	/// </summary>
	public bool[]
		Draw_Trajectory = new bool[2];
	public int[]
		Draw_Sequence = new int[2];
	/// <summary>
	/// The ten slots in each of these arrays are indexed by the constants _ST through _Help, which
	/// are 0 to 9.
	/// </summary>
	public bool[]
		Juxtapose = new bool[10],
		Visualization_Active = new bool[10];
	public int[]
		Top = new int[10],
		Left = new int[10],
		Width = new int[10],
		Height = new int[10];

	// Constant
	public double _PI = (float)Math.PI;
	/// <summary>
	/// _ST to _Help are indices into the ten-slot window arrays. MODE_LINE, MODE_AREA and MODE_BOTH
	/// are separate small codes.
	/// </summary>
	public int
		_ST = 0,
		_OV = 1,
		_FDC = 2,
		_EB = 3,
		_AS = 4,
		_PS = 5,
		_CP = 6,
		_TBIC = 7,
		_Viz = 8,
		_Help = 9,
		MODE_LINE = 0,
		MODE_AREA = 1,
		MODE_BOTH = 2;
	/// <summary>
	/// Each COLOR_ array holds four floats from 0 to 1 in red, green, blue, alpha order. The Color_
	/// settings above use 0 to 255 ints instead.
	/// </summary>
	public float[]
		COLOR_RED = new float[] {1.0F, 0.0F, 0.0F, 1.0F},
		COLOR_GREEN = new float[] {100.0F/255.0F, 239.0F/255.0F, 67.0F/255.0F, 1.0F},
		COLOR_BLUE = new float[] {0.0F, 0.6F, 1.0F, 1.0F},
		COLOR_BLACK = new float[] {0.0F, 0.0F, 0.0F, 1.0F},
		COLOR_BROWN = new float[] {0.6F, 0.4F, 0.0F, 1.0F},
		COLOR_GREY1 = new float[] {100.0F/255.0F, 100.0F/255.0F, 100.0F/255.0F, 1.0F},
		COLOR_GREY2 = new float[] {200.0F/255.0F, 200.0F/255.0F, 200.0F/255.0F, 1.0F},
		COLOR_WHITE = new float[] {1.0F, 1.0F, 1.0F, 1.0F},
		COLOR_YELLOW = new float[] {1.0F, 0.6F, 0.0F, 1.0F},
		COLOR_AQUA = new float[] {123.0F/255.0F, 188.0F/255.0F, 212.0F/255.0F, 1.0F},
		COLOR_ORANGE = new float[] {222.0F/255.0F, 69.0F/255.0F, 46.0F/255.0F, 1.0F},
		COLOR_PINK = new float[] {1.0F, 105.0F/255.0F, 180.0F/255.0F, 1.0F};

	/// <summary>
	/// Defaults are set here, so an object that never reaches LoadViz still has settings and
	/// allocated window arrays.
	/// </summary>
	public DataCollection()
	{
		LoadDefaults();
	}

	/// <summary>
	/// Resets only the user settings and window layout; instance and run data are left untouched.
	/// Any setting missing from a loaded file keeps these values.
	/// </summary>
	public void LoadDefaults()
	{
		int
			i;

		// Some default settings for Viz
		ST_Mouse_Pos = new int[2];
		FDC_DrawFD = true;
		// The three contour levels are stored as an array of exactly three values, matching the
		// three values that LoadViz reads for ST_Contour_Map.
		ST_Contour_Map = new int[3] {10, 20, 30};
		ST_Zoom_Factor = 1;
		ST_Shift = new double[2] {250.0, 250.0};
		ST_Draw_Grid = true;
		ST_Grid_Size = 10;
		ST_Distance_Multiplier = 10;
		ST_Highlight_Mode = false;
		ST_Highlighted_AP = 1;
		ST_Trail_Type = new int[2];
		ST_Trail_Length = new int[2] {77, 77};
		ST_Far_Distance = 20;

		OV_Iterations_Per_Pixel = 1;
		OV_Delta_Fitness = 10;
		OV_Percentage = true;
		OV_Draw_Histogram = true;
		OV_Draw_Fluctuations = true;
		OV_Draw_Best_Found_Line = true;

		FDC_Delta_Fitness = 10;
		FDC_Percentage = true;

		EB_New_Best_Found = true;
		EB_Number_Of_Non_Improving_Moves = 50;
		EB_Probably_Local_Optima = false;
		EB_Near_Set_Of_AP = false;
		EB_Has_Tag = false;

		PS_Draw_Highlighted_AP = false;
		PS_TSP_Draw_Vertex_ID = false;
		PS_QAP_Draw_Matrices = false;

		Playback_Mode = 0; // 0 is Sequential, 1 is Constant
		Playback_Step_Increment = 1;
		Playback_Time_Increment = 100; // milliseconds
		Playback_Speed = 400; // milliseconds
		Playback_Linked = true;
		Draw_Trajectory = new bool[2] {true, true}; // True to draw both
        Draw_Sequence = new int[2] {0, 1}; // 0 to draw plain trajectory without solution increment numbers
		Color_BACKGROUND = new int[4] {255, 255, 255, 255};
		Color_INVERTED = new int[4] {0, 0, 0, 255};
		Color_TRAIL_1 = new int[4] {255, 0, 0, 255};
		Color_TRAIL_2 = new int[4] {0, 0, 255, 255};
		Color_GOOD = new int[4] {0, 0, 255, 255};
		Color_MEDIUM = new int[4] {0, 255, 0, 255};
		Color_BAD = new int[4] {255, 255, 0, 255};

		// User Preferences: Visualization Area (Top Left Corner of Visualization Window)
		// Including Width and Height of Visualization Window
		for(i=0; i<10; i++) {
			// Every slot starts juxtaposed and active. A position or size of -1 stays until
			// LoadViz reads stored values.
			Juxtapose[i] = true;
			Visualization_Active[i] = true;
			Left[i] = -1;
			Top[i] = -1;
			Width[i] = -1;
			Height[i] = -1;
		}
		// This runs after the loop, so only slot _ST (0) ends up not juxtaposed.
		Juxtapose[_ST] = false;
	}

	/// <summary>
	/// Parses the file strictly by line position: every read must line up with the write at the
	/// same position in SaveViz. A missing line or unparsable number makes int.Parse or
	/// double.Parse throw partway through, with fields already overwritten up to that point.
	/// </summary>
	public void LoadViz(string Viz_FileName)
	{
		StreamReader SR = File.OpenText(Viz_FileName);
		// The format version is stored as read and is not checked against anything before parsing
		// continues.
		Format_Version = SR.ReadLine(); // Viz Version (This is very important !!!)
		Problem_Name = SR.ReadLine(); // COP being tackled
		// itob consumes one whole line, which must parse as an integer; only 1 counts as true.
		Is_Minimizing = itob(SR); // true / false
		Instance_Name = SR.ReadLine(); // Instance name
		Instance_Size = int.Parse(SR.ReadLine()); // Instance size

		BF_OV = double.Parse(SR.ReadLine()); // Best fitness found so far
		AP_Spring_Tension = double.Parse(SR.ReadLine());
		AP_Size = int.Parse(SR.ReadLine());
		// All anchor arrays are sized from AP_Size before the loop, so AP_Size must be read first.
		AP_Solution = new int[AP_Size][];
		AP_Distance = new int[AP_Size][];
		AP_Coordinate = new int[AP_Size][];
		AP_Is_Feasible = new bool[AP_Size];
		AP_OV = new double[AP_Size];
		AP_Tag = new string[AP_Size];
		AP_D_wrt_BF = new int[AP_Size];
		for(int i=0; i<AP_Size; i++) { // Anchor Points
			// Split allocates a fresh array through the ref parameter, so the outer array only
			// needs its row slots.
			Split(SR.ReadLine(), ref AP_Solution[i], Instance_Size);
			Split(SR.ReadLine(), ref AP_Coordinate[i], 2);
			AP_Is_Feasible[i] = itob(SR);
			AP_OV[i] = double.Parse(SR.ReadLine());
			AP_Tag[i] = SR.ReadLine();
			AP_D_wrt_BF[i] = int.Parse(SR.ReadLine());
			// These three lines are read and discarded. SaveViz writes empty lines in their place,
			// so every anchor record is always nine lines long.
			SR.ReadLine(); // delta_x
			SR.ReadLine(); // delta_y
			SR.ReadLine(); // blank
		}

		Potential_AP_Size = int.Parse(SR.ReadLine());
		R_FD_Global = double.Parse(SR.ReadLine());
		// Both lists sit on single comma-separated lines holding Potential_AP_Size values each.
		Split(SR.ReadLine(), ref Potential_AP_OV, Potential_AP_Size);
		Split(SR.ReadLine(), ref Potential_AP_D_wrt_BF, Potential_AP_Size);

		Support_Visual_Comparison = itob(SR);

		// Run arrays are created here for exactly two runs, regardless of
		// Support_Visual_Comparison.
		Solver_Name = new string[2];
		Run_Description = new string[2];
		Max_OV = new double[2];		// Best
		Average_OV = new double[2];
		Min_OV = new double[2];		// Worst
		Best_Iteration = new int[2];
		Total_New_BF_Steps = new int[2];
		New_BF_Iteration = new int[2][];
		R_FD = new double[2];
		Average_D = new double[2];
		Current_Iteration = new int[2];
		Current_Time = new double[2];
		Number_of_Entries = new int[2];
		Solution = new int[2][][];				// Solution[] is an AP
		Closest_AP_ID = new int[2][];
		Closest_AP_Distance = new int[2][];
		Coordinate = new int[2][][];
		Is_Feasible = new bool[2][];
		OV = new double[2][];
		Best_So_Far = new double[2][];
		Time_Stamp = new double[2][];
		Tag = new string[2][];
		D_wrt_BestAP = new int[2][];
		Probably_LO = new bool[2][];
		Min_Tabu_Tenure = new int[2];
		Max_Tabu_Tenure = new int[2];
		Tabu_Tenure = new int[2][]; // Tabu Search
		Min_Perturbation = new int[2];
		Max_Perturbation = new int[2];
		Perturbation = new int[2][];  // Iterated Local Search
		ILS_New_LO = new int[2][];
		Min_Temperature = new int[2];
		Max_Temperature = new int[2];
		Temperature = new int[2][];  // Simulated Annealing
		Min_Toss_Value = new int[2];
		Max_Toss_Value = new int[2];
		Toss_Value = new int[2][];
		for(int i=0; i<2; i++) {
			Solver_Name[i] = SR.ReadLine();
			Run_Description[i] = SR.ReadLine();
			Max_OV[i] = double.Parse(SR.ReadLine());
			Average_OV[i] = double.Parse(SR.ReadLine());
			Min_OV[i] = double.Parse(SR.ReadLine());
			Best_Iteration[i] = int.Parse(SR.ReadLine());
			Total_New_BF_Steps[i] = int.Parse(SR.ReadLine());
			// Total_New_BF_Steps must be read before this line because it sets how many values
			// Split takes.
			Split(SR.ReadLine(), ref New_BF_Iteration[i], Total_New_BF_Steps[i]);
			R_FD[i] = double.Parse(SR.ReadLine());
			Average_D[i] = double.Parse(SR.ReadLine());
			Current_Iteration[i] = int.Parse(SR.ReadLine());
			Current_Time[i] = double.Parse(SR.ReadLine());
			Number_of_Entries[i] = int.Parse(SR.ReadLine());
			// Every per-entry array for this run is sized from Number_of_Entries[i] before any
			// entry is read.
			Solution[i] = new int[Number_of_Entries[i]][];
			Closest_AP_ID[i] = new int[Number_of_Entries[i]];
			Closest_AP_Distance[i] = new int[Number_of_Entries[i]];
			Coordinate[i] = new int[Number_of_Entries[i]][];
			Is_Feasible[i] = new bool[Number_of_Entries[i]];
			OV[i] = new double[Number_of_Entries[i]];
			Best_So_Far[i] = new double[Number_of_Entries[i]];
			Time_Stamp[i] = new double[Number_of_Entries[i]];
			Tag[i] = new string[Number_of_Entries[i]];
			D_wrt_BestAP[i] = new int[Number_of_Entries[i]];
			Probably_LO[i] = new bool[Number_of_Entries[i]];

			// This is to help to load the initial solution (or just to avoid the problem of saving the complete solution every iteration)
			int
				j, k;
			int[]
				Tempt_Array = new int[Instance_Size];
			// This line holds the full starting solution. Every later entry is stored only as
			// changes against the entry before it.
			Split(SR.ReadLine(), ref Tempt_Array, Instance_Size);
            
			// Trajectory / Solution / Probes
			for(j=0; j<Number_of_Entries[i]; j++) {
                
				// Convert the string from .viz file to int
				int Tempt_Num = int.Parse(SR.ReadLine());
				// Tempt_Num is the number of changed positions. The next line holds 2*Tempt_Num
				// numbers in position,value pairs.
				int[] Tempt_Array2 = new int[2*Tempt_Num];
				Split(SR.ReadLine(), ref Tempt_Array2, 2*Tempt_Num);
				Solution[i][j] = new int[Instance_Size];

				// Solution[][] is stored as -1 to represent unmodified node during loading from .viz file
				for(k=0; k<Instance_Size; k++) {
					// -1 marks a position the delta line did not set, so the next loops can tell
					// changed from unchanged positions.
					Solution[i][j][k] = -1;
				}

				// Convert back to proper format
				for(k=0; k<2*Tempt_Num; k+=2) {
					// For example, if the previous solution is [3,1,2,0] and the pairs line is
					// "0,1,1,3,", positions 0 and 1 become 1 and 3.
					Solution[i][j][Tempt_Array2[k]] = Tempt_Array2[k+1];
				}

				// Update all -1 indices to the "older" value
				for(k=0; k<Instance_Size; k++) {
					// Unchanged positions take the previous value, so [1,3,-1,-1] becomes
					// [1,3,2,0] in the example above.
					if (Solution[i][j][k] == -1) {
						Solution[i][j][k] = Tempt_Array[k];
					}
				}

				// Copy the latest array back to Tempt_Array[]
				for(k=0; k<Instance_Size; k++) {
					// The rebuilt entry becomes the base for the next entry's differences, so
					// entries must be decoded in order.
					Tempt_Array[k] = Solution[i][j][k];
				}

				Closest_AP_ID[i][j] = int.Parse(SR.ReadLine());
				Closest_AP_Distance[i][j] = int.Parse(SR.ReadLine());
				Split(SR.ReadLine(), ref Coordinate[i][j], 2);
				Is_Feasible[i][j] = itob(SR);
				OV[i][j] = double.Parse(SR.ReadLine());
				Best_So_Far[i][j] = double.Parse(SR.ReadLine());
				Time_Stamp[i][j] = double.Parse(SR.ReadLine());
				Tag[i][j] = SR.ReadLine();
				D_wrt_BestAP[i][j] = int.Parse(SR.ReadLine());
				Probably_LO[i][j] = itob(SR);

				SR.ReadLine(); // blank
				SR.ReadLine(); // blank
				SR.ReadLine(); // blank
			}

			// .viz file contents for specific LS follows here
			if (Solver_Name[i].Equals("TS")) {
				// Only "TS", "ILS" and "SA" have extra lines. Any other solver name reads nothing
				// here, which keeps the layout aligned with SaveViz.
				Min_Tabu_Tenure[i] = int.Parse(SR.ReadLine());
				Max_Tabu_Tenure[i] = int.Parse(SR.ReadLine());
				Split(SR.ReadLine(), ref Tabu_Tenure[i], Number_of_Entries[i]);
			} else if (Solver_Name[i].Equals("ILS")) {
				Min_Perturbation[i] = int.Parse(SR.ReadLine());
				Max_Perturbation[i] = int.Parse(SR.ReadLine());
				Split(SR.ReadLine(), ref Perturbation[i], Number_of_Entries[i]);
				Split(SR.ReadLine(), ref ILS_New_LO[i], Number_of_Entries[i]);
			} else if (Solver_Name[i].Equals("SA")) {
				Min_Temperature[i] = int.Parse(SR.ReadLine());
				Max_Temperature[i] = int.Parse(SR.ReadLine());
				Split(SR.ReadLine(), ref Temperature[i], Number_of_Entries[i]);
				Min_Toss_Value[i] = int.Parse(SR.ReadLine());
				Max_Toss_Value[i] = int.Parse(SR.ReadLine());
				Split(SR.ReadLine(), ref Toss_Value[i], Number_of_Entries[i]);
			}

			// Each run block ends with three lines that are skipped, matching the three empty
			// lines SaveViz writes.
			SR.ReadLine(); // blank
			SR.ReadLine(); // blank
			SR.ReadLine(); // blank
		}

		// Usually problem-specific info will be taken from the .atsp, .dat or .qp file directly (or will be saved here)
		ProblemSpecific_Supported = itob(SR);
		// The TSP or QAP block is present only when the flag line was 1, and only for those two
		// problem names. Any other name reads no lines.
		if (ProblemSpecific_Supported) {
			if (Problem_Name.Equals("TSP")) {
				// TSP Locations
				TSP_Min_X = int.Parse(SR.ReadLine());
				TSP_Max_X = int.Parse(SR.ReadLine());
				Split(SR.ReadLine(), ref TSP_X, Instance_Size);
				TSP_Min_Y = int.Parse(SR.ReadLine());
				TSP_Max_Y = int.Parse(SR.ReadLine());
				Split(SR.ReadLine(), ref TSP_Y, Instance_Size);
			} else if (Problem_Name.Equals("QAP")) {
				// QAP Matrices (can be VERY large matrix !!!) ~ O(n^2) in space
				QAP_Max_A = int.Parse(SR.ReadLine());
				// The QAP matrices are square: Instance_Size rows, each on its own line with
				// Instance_Size values.
				QAP_A = new int[Instance_Size][];
				for(int i=0; i<Instance_Size; i++) {
					Split(SR.ReadLine(), ref QAP_A[i], Instance_Size);
				}
				QAP_Max_B = int.Parse(SR.ReadLine());
				QAP_B = new int[Instance_Size][];
				for(int i=0; i<Instance_Size; i++) {
					Split(SR.ReadLine(), ref QAP_B[i], Instance_Size);
				}
			}
		}

		// From here on the lines hold user settings in the same order as LoadDefaults groups them.
		// Values read here overwrite the defaults.
		Split(SR.ReadLine(), ref ST_Contour_Map, 3);
		ST_Zoom_Factor = double.Parse(SR.ReadLine());
		Split(SR.ReadLine(), ref ST_Shift, 2);
		ST_Draw_Grid = itob(SR);
		ST_Grid_Size = int.Parse(SR.ReadLine());
		ST_Distance_Multiplier = int.Parse(SR.ReadLine());
		ST_Highlight_Mode = itob(SR);
		ST_Highlighted_AP = int.Parse(SR.ReadLine());
		Split(SR.ReadLine(), ref ST_Trail_Type, 2);
		Split(SR.ReadLine(), ref ST_Trail_Length, 2);
		ST_Far_Distance = int.Parse(SR.ReadLine());

		OV_Iterations_Per_Pixel = int.Parse(SR.ReadLine());
		OV_Delta_Fitness = int.Parse(SR.ReadLine());
		OV_Percentage = itob(SR);
		OV_Draw_Histogram = itob(SR);
		OV_Draw_Fluctuations = itob(SR);
		OV_Draw_Best_Found_Line = itob(SR);

		FDC_Delta_Fitness = int.Parse(SR.ReadLine());
		FDC_Percentage = itob(SR);

		EB_New_Best_Found = itob(SR);
		EB_Number_Of_Non_Improving_Moves = int.Parse(SR.ReadLine());
		EB_Probably_Local_Optima = itob(SR);
		EB_Near_Set_Of_AP = itob(SR);
		EB_Has_Tag = itob(SR);

		PS_Draw_Highlighted_AP = itob(SR);
		PS_TSP_Draw_Vertex_ID = itob(SR);
		PS_QAP_Draw_Matrices = itob(SR);

		Playback_Mode = int.Parse(SR.ReadLine());
		Playback_Step_Increment = int.Parse(SR.ReadLine());
		Playback_Time_Increment = int.Parse(SR.ReadLine());
		Playback_Speed = int.Parse(SR.ReadLine());
		Playback_Linked = itob(SR);
		// The bool overload of Split reads "1" as true and any other number as false.
		Split(SR.ReadLine(), ref Draw_Trajectory, 2);
        Split(SR.ReadLine(), ref Draw_Sequence, 2);
		Split(SR.ReadLine(), ref Color_BACKGROUND, 4);
		Split(SR.ReadLine(), ref Color_INVERTED, 4);
		Split(SR.ReadLine(), ref Color_TRAIL_1, 4);
		Split(SR.ReadLine(), ref Color_TRAIL_2, 4);
		Split(SR.ReadLine(), ref Color_GOOD, 4);
		Split(SR.ReadLine(), ref Color_MEDIUM, 4);
		Split(SR.ReadLine(), ref Color_BAD, 4);

		// Window layout is stored as six lines per slot for all ten slots.
		for(int i=0; i<10; i++) {
			Juxtapose[i] = itob(SR);
			Visualization_Active[i] = itob(SR);
			Left[i] = int.Parse(SR.ReadLine());
			Top[i] = int.Parse(SR.ReadLine());
			Width[i] = int.Parse(SR.ReadLine());
			Height[i] = int.Parse(SR.ReadLine());
		}

		SR.ReadLine(); // blank
		SR.ReadLine(); // blank
		SR.ReadLine(); // blank
		// The final three blank lines are consumed before closing. The stream is closed only when
		// every read succeeded.
		SR.Close();
	}

	/// <summary>
	/// Writes the .viz file in exactly the order LoadViz reads it. Booleans become "1" or "0" lines
	/// and arrays become comma-separated lines with a trailing comma.
	/// </summary>
	public void SaveViz(string Viz_FileName)
	{
		// File.Create overwrites any existing file of that name.
		StreamWriter SW = new StreamWriter(File.Create(Viz_FileName));
		SW.WriteLine(Format_Version);
		SW.WriteLine(Problem_Name);
		btoi(SW, Is_Minimizing);
		SW.WriteLine(Instance_Name);
		SW.WriteLine(Instance_Size);
		SW.WriteLine(BF_OV);
        
		SW.WriteLine(AP_Spring_Tension);
		SW.WriteLine(AP_Size);
		for(int i=0; i<AP_Size; i++) {
			CommaSeparated(SW, AP_Solution[i], Instance_Size);
			CommaSeparated(SW, AP_Coordinate[i], 2);
			btoi(SW, AP_Is_Feasible[i]);
			SW.WriteLine(AP_OV[i]);
			SW.WriteLine(AP_Tag[i]);
			SW.WriteLine(AP_D_wrt_BF[i]);
			// Three empty lines keep each anchor record nine lines long, because LoadViz skips
			// three lines here.
			SW.WriteLine(); // delta_x
			SW.WriteLine(); // delta_y
			SW.WriteLine(); // blank
		}

		SW.WriteLine(Potential_AP_Size);
		SW.WriteLine(R_FD_Global);
		CommaSeparated(SW, Potential_AP_OV, Potential_AP_Size);
		CommaSeparated(SW, Potential_AP_D_wrt_BF, Potential_AP_Size);

		btoi(SW, Support_Visual_Comparison);
		for(int i=0; i<2; i++) {
			SW.WriteLine(Solver_Name[i]);
			SW.WriteLine(Run_Description[i]);
			SW.WriteLine(Max_OV[i]);
			SW.WriteLine(Average_OV[i]);
			SW.WriteLine(Min_OV[i]);
			SW.WriteLine(Best_Iteration[i]);
			SW.WriteLine(Total_New_BF_Steps[i]);
			// Only the first Total_New_BF_Steps values are written, matching the count LoadViz
			// uses.
			CommaSeparated(SW, New_BF_Iteration[i], Total_New_BF_Steps[i]);
			SW.WriteLine(R_FD[i]);
			SW.WriteLine(Average_D[i]);
			SW.WriteLine(Current_Iteration[i]);
			SW.WriteLine(Current_Time[i]);
			SW.WriteLine(Number_of_Entries[i]);
			// The first entry is written in full. LoadViz reads it as the base solution.
			CommaSeparated(SW, Solution[i][0], Instance_Size);

			// This reduces the size of .viz file by over 300 times !!! (Since the diff for SA is often way too small, I am using DIFFERENCES between solutions, instead of writing entire solution)
			int
				j, k;
			int[]
				Tempt_Array = new int[Instance_Size];
			// Tempt_Array starts as the first entry, so entry 0 compares equal to it and is
			// written with Tempt_Num 0 and an empty pairs line.
			for(k=0; k<Instance_Size; k++) {
				Tempt_Array[k] = Solution[i][0][k];
			}
			for(j=0; j<Number_of_Entries[i]; j++) {
				string
					Tempt_String = "";
				int
					Tempt_Num = 0;
				for(k=0; k<Instance_Size; k++) {
					// Only positions whose value differs from the previous entry are recorded.
					if (Solution[i][j][k] != Tempt_Array[k]) {
                        
						// For a change at position 4 to value 7, this appends "4,7,". The trailing
						// comma leaves an empty last item, which Split ignores because it reads
						// only 2*Tempt_Num values.
						Tempt_String += k + "," + Solution[i][j][k] + ",";
						Tempt_Num++;
					}
				}
                
				// Since solution is stored in DIFFERENCE ONLY, use the object for future reference
				for(k=0; k<Instance_Size; k++) {
					// The previous entry must be updated after comparing, or later differences
					// would be measured against an older entry.
					Tempt_Array[k] = Solution[i][j][k];
				}
                
				// The count line comes before the pairs line, because LoadViz needs the count to
				// size its pair array.
				SW.WriteLine(Tempt_Num);
				SW.WriteLine(Tempt_String);
				SW.WriteLine(Closest_AP_ID[i][j]);
				SW.WriteLine(Closest_AP_Distance[i][j]);
				CommaSeparated(SW, Coordinate[i][j], 2);
				btoi(SW, Is_Feasible[i][j]);
				SW.WriteLine(OV[i][j]);
				SW.WriteLine(Best_So_Far[i][j]);
				SW.WriteLine(Time_Stamp[i][j]);
				SW.WriteLine(Tag[i][j]);
				SW.WriteLine(D_wrt_BestAP[i][j]);
				btoi(SW, Probably_LO[i][j]);

				SW.WriteLine(); // blank
				SW.WriteLine(); // blank
				SW.WriteLine(); // blank
			}
			// Solver-specific values are written only for the same three names that LoadViz
			// checks, keeping both sides aligned.
			if (Solver_Name[i].Equals("TS")) {
				SW.WriteLine(Min_Tabu_Tenure[i]);
				SW.WriteLine(Max_Tabu_Tenure[i]);
				CommaSeparated(SW, Tabu_Tenure[i], Number_of_Entries[i]);
			} else if (Solver_Name[i].Equals("ILS")) {
				SW.WriteLine(Min_Perturbation[i]);
				SW.WriteLine(Max_Perturbation[i]);
				CommaSeparated(SW, Perturbation[i], Number_of_Entries[i]);
				CommaSeparated(SW, ILS_New_LO[i], Number_of_Entries[i]);
			} else if (Solver_Name[i].Equals("SA")) {
				SW.WriteLine(Min_Temperature[i]);
				SW.WriteLine(Max_Temperature[i]);
				CommaSeparated(SW, Temperature[i], Number_of_Entries[i]);
				SW.WriteLine(Min_Toss_Value[i]);
				SW.WriteLine(Max_Toss_Value[i]);
				CommaSeparated(SW, Toss_Value[i], Number_of_Entries[i]);
			}
			SW.WriteLine(); // blank
			SW.WriteLine(); // blank
			SW.WriteLine(); // blank
		}
		// The flag is written even when it is false, because LoadViz always reads this line.
		btoi(SW, ProblemSpecific_Supported);
		if (ProblemSpecific_Supported) {
			if (Problem_Name.Equals("TSP")) {
				// TSP Locations
				SW.WriteLine(TSP_Min_X);
				SW.WriteLine(TSP_Max_X);
				CommaSeparated(SW, TSP_X, Instance_Size);
				SW.WriteLine(TSP_Min_Y);
				SW.WriteLine(TSP_Max_Y);
				CommaSeparated(SW, TSP_Y, Instance_Size);
			} else if (Problem_Name.Equals("QAP")) {
				// QAP Matrices (can be VERY large matrix !!!) ~ O(n^2) in space
				SW.WriteLine(QAP_Max_A);
				for(int i=0; i<Instance_Size; i++) {
					CommaSeparated(SW, QAP_A[i], Instance_Size);
				}
				SW.WriteLine(QAP_Max_B);
				for(int i=0; i<Instance_Size; i++) {
					CommaSeparated(SW, QAP_B[i], Instance_Size);
				}
			}
		}

		// User settings follow, in the same order LoadViz reads them.
		CommaSeparated(SW, ST_Contour_Map, 3);
		SW.WriteLine(ST_Zoom_Factor);
		CommaSeparated(SW, ST_Shift, 2);
		btoi(SW, ST_Draw_Grid);
		SW.WriteLine(ST_Grid_Size);
		SW.WriteLine(ST_Distance_Multiplier);
		btoi(SW, ST_Highlight_Mode);
		SW.WriteLine(ST_Highlighted_AP);
		CommaSeparated(SW, ST_Trail_Type, 2);
		CommaSeparated(SW, ST_Trail_Length, 2);
		SW.WriteLine(ST_Far_Distance);

		SW.WriteLine(OV_Iterations_Per_Pixel);
		SW.WriteLine(OV_Delta_Fitness);
		btoi(SW, OV_Percentage);
		btoi(SW, OV_Draw_Histogram);
		btoi(SW, OV_Draw_Fluctuations);
		btoi(SW, OV_Draw_Best_Found_Line);

		SW.WriteLine(FDC_Delta_Fitness);
		btoi(SW, FDC_Percentage);

		btoi(SW, EB_New_Best_Found);
		SW.WriteLine(EB_Number_Of_Non_Improving_Moves);
		btoi(SW, EB_Probably_Local_Optima);
		btoi(SW, EB_Near_Set_Of_AP);
		btoi(SW, EB_Has_Tag);

		btoi(SW, PS_Draw_Highlighted_AP);
		btoi(SW, PS_TSP_Draw_Vertex_ID);
		btoi(SW, PS_QAP_Draw_Matrices);

		SW.WriteLine(Playback_Mode);
		SW.WriteLine(Playback_Step_Increment);
		SW.WriteLine(Playback_Time_Increment);
		SW.WriteLine(Playback_Speed);
		btoi(SW, Playback_Linked);
		CommaSeparated(SW, Draw_Trajectory, 2);
        CommaSeparated(SW, Draw_Sequence, 2);
		CommaSeparated(SW, Color_BACKGROUND, 4);
		CommaSeparated(SW, Color_INVERTED, 4);
		CommaSeparated(SW, Color_TRAIL_1, 4);
		CommaSeparated(SW, Color_TRAIL_2, 4);
		CommaSeparated(SW, Color_GOOD, 4);
		CommaSeparated(SW, Color_MEDIUM, 4);
		CommaSeparated(SW, Color_BAD, 4);

		// Writes six lines per slot for all ten slots, matching the loop in LoadViz.
		for(int i=0; i<10; i++) {
			btoi(SW, Juxtapose[i]);
			btoi(SW, Visualization_Active[i]);
			SW.WriteLine(Left[i]);
			SW.WriteLine(Top[i]);
			SW.WriteLine(Width[i]);
			SW.WriteLine(Height[i]);
		}

		SW.WriteLine(); // blank
		SW.WriteLine(); // blank
		SW.WriteLine(); // blank
		// Closing the writer flushes buffered output to the file.
		SW.Close();
	}

	/// <summary>
	/// Reads one line and parses it as an integer. Only the value 1 gives true; 0 or any other
	/// number gives false, and text that is not a number throws.
	/// </summary>
	public bool itob(StreamReader _SR)
    {
		if (int.Parse(_SR.ReadLine()) == 1) {
			return true;
		}
		return false;  
	}

	/// <summary>
	/// Booleans are always written as "1" or "0", which is the format itob reads back.
	/// </summary>
	public void btoi(StreamWriter _SW, bool value)
	{
		_SW.WriteLine(value ? "1" : "0");
	}

	/// <summary>
	/// Replaces Array with a new array of NumberOfItems values taken from the start of the line.
	/// Items are split on commas and line-break characters. Extra items, such as the empty one
	/// after a trailing comma, are ignored. The line must hold at least NumberOfItems parsable
	/// items.
	/// </summary>
	public void Split(string the_input_line, ref int[] Array, int NumberOfItems)
	{
		char[]
			MyChar = {',', '\n', '\r'};
		string[]
			MyArr = the_input_line.Split(MyChar);
		// The caller's array reference is replaced, not filled, so its old length does not matter.
		Array = new int[NumberOfItems];
		for( int i = 0; i < NumberOfItems; ++ i ) {
			Array[i] = int.Parse(MyArr[i]);
		}
	}
    
	/// <summary>
	/// Same as the int overload but parses doubles. For example, "250,250," with NumberOfItems 2
	/// gives {250.0, 250.0}.
	/// </summary>
	public void Split(string the_input_line, ref double[] Array, int NumberOfItems)
	{
		char[]
			MyChar = {',', '\n', '\r'};
		string[]
			MyArr = the_input_line.Split(MyChar);
		Array = new double[NumberOfItems];
		for( int i = 0; i < NumberOfItems; ++ i ) {
			Array[i] = double.Parse(MyArr[i]);
		}
	}
    
	/// <summary>
	/// Each item is parsed as an integer and compared with 1, so "1,0," gives {true, false}.
	/// </summary>
	public void Split(string the_input_line, ref bool[] Array, int NumberOfItems)
	{
		char[]
			MyChar = {',', '\n', '\r'};
		string[]
			MyArr = the_input_line.Split(MyChar);
		Array = new bool[NumberOfItems];
		for( int i = 0; i < NumberOfItems; ++ i ) {
			Array[i] = int.Parse(MyArr[i]) == 1;
		}
	}
    
	/// <summary>
	/// Writes the first NumberOfItems values, each followed by a comma, then ends the line. For
	/// example, {1,2} becomes "1,2,". An empty line results when NumberOfItems is 0.
	/// </summary>
	public void CommaSeparated(StreamWriter _SW, int[] Array, int NumberOfItems)
	{
		for( int i = 0; i < NumberOfItems; ++ i ) {
			_SW.Write(Array[i] + ",");
		}
		_SW.WriteLine("");
	}

	public void CommaSeparated(StreamWriter _SW, double[] Array, int NumberOfItems)
	{
		for( int i = 0; i < NumberOfItems; ++ i ) {
			_SW.Write(Array[i] + ",");
		}
		_SW.WriteLine("");
	}

	/// <summary>
	/// Booleans are written as 1 or 0 so the bool overload of Split can read them back.
	/// </summary>
	public void CommaSeparated(StreamWriter _SW, bool[] Array, int NumberOfItems)
	{
		for( int i = 0; i < NumberOfItems; ++ i ) {
			_SW.Write((Array[i]?"1":"0") + ",");
		}
		_SW.WriteLine("");
	}

	/// <summary>
	/// Unrecognized codes fall through to a fixed placeholder instead of throwing.
	/// </summary>
	public string ConvertToCOPName(string code)
	{	// Convert from VIZ file format to proper names
		switch(code) {
			case "TSP":
				return "Traveling Salesman Problem";
			case "QAP":
				return "Quadratic Assignment Problem";
			case "MKP":
				return "Multidimensional Knapsack Problem";
			case "VRP":
				return "Vehicle Routing Problem";
		}
		return "(Unknown COP)";
	}

	/// <summary>
	/// Covers the same three solver codes that LoadViz and SaveViz treat specially.
	/// </summary>
	public string ConvertToLSName(string code)
	{	// Convert from VIZ file format to proper names
		switch(code) {
			case "TS":
				return "Tabu Search";
			case "ILS":
				return "Iterated Local Search";
			case "SA":
				return "Simulated Annealing";
		}
		return "(Unknown MH/LS)";
	}

	/// <summary>
	/// Unrecognized text, and the "Normal" text, both give Normal.
	/// </summary>
	public System.Windows.Forms.FormWindowState ConvertToWindowState(String input)
	{	// Convert from VIZ file format to FormWindowState
		switch(input) {
			case "Minimized":
				return System.Windows.Forms.FormWindowState.Minimized;
			case "Maximized":
				return System.Windows.Forms.FormWindowState.Maximized;
			case "Normal":
				return System.Windows.Forms.FormWindowState.Normal;
		}
		return System.Windows.Forms.FormWindowState.Normal;
	}

	/// <summary>
	/// Works on the text form of the number. Digits after the point are cut to at most two without
	/// rounding, and a comma goes before every group of three integer digits.
	/// </summary>
	public string Digit_Grouping(double OV)
	{	// This is to print each fitness value with comma for easier visual grouping (e.g. 1234567.89 becomes 1,234,567.89)
        
		// Get all digits, including "-" and "."
		string output = OV.ToString();
        
		// Working out the comma separated value (e.g. 1,234,567)
		string tempt = "";
		int i, j;
		// last marks where the integer digits end: at the decimal point, or at the end of the text
		// when there is no point.
		int last = output.IndexOf('.');
		if (last == -1) {	// "." is absent, meaning it is an INT, then, last is actually output.Length
			last = output.Length;
		} else {
			// Tempt is for ".99"
			tempt = ".";
			// At most two fraction digits are copied. "1234567.891" gives ".89", and "5.5" gives
			// ".5".
			for(i=last+1; i<last+3 && i<output.Length; i++) {
				tempt += output[i];
			}
		}
        
		// The loop walks integer digits right to left. j counts digits since the last comma, and a
		// comma is added before every fourth one. "1234567" becomes "1,234,567". A leading '-'
		// gets no comma, so "-123" stays "-123".
		for(i=last-1, j=0; i>=0; i--, j++) {
			if (j==3 && output[i] != '-') {
				tempt = ',' + tempt;
				j = 0;
			}
			tempt = output[i] + tempt;
		}
		return tempt;
	}

	public string OV_PercentageOff(double OV)
	{	// This is for comparing between instances
		// Example: BF_OV 1000 and OV 1050 give |1050-1000|/1000*100 = 5, shown as "5%".
		double
			value = Math.Abs(OV - BF_OV)/BF_OV * 100;
		if (Math.Abs(value) < 0.001) {	// Rounding error
			value = 0.0;
		}
		string
			output = value.ToString();
		if (output.IndexOf('.') == -1) {
			return output + "%";
		}
		// Keeps one digit after the point without rounding. For example, 5.25 becomes "5.2%".
		return output.Substring(0, output.IndexOf('.')+2) + "%";
	}

	/// <summary>
	/// Combines the truncated number and its word form. For example, 0.3 while minimizing gives
	/// "0.3 (straightforward)".
	/// </summary>
	public string ConvertR_FDToString(int Run_ID)
	{	// Convert fitness value to human-understandable term for better visualization (e.g. "straightforward" is better when R_FD is high...)
		double
			value = R_FD[Run_ID];
		string
			output1 = ConvertR_FDToShortString(value),
			output2 = ConvertR_FDToDescription(value);
		return output1 + " (" + output2 + ")";
	}

	public string ConvertR_FDToString(double value)
	{	// Convert fitness value to human-understandable term for better visualization (e.g. "straightforward" is better when R_FD is high...)
		string
			output1 = ConvertR_FDToShortString(value),
			output2 = ConvertR_FDToDescription(value);
		return output1 + " (" + output2 + ")";
	}

	public string ConvertR_FDToShortString(int Run_ID)
	{	// Convert fitness value to human-understandable term for better visualization (e.g. "straightforward" is better when R_FD is high...)
		return ConvertR_FDToShortString(R_FD[Run_ID]);
	}

	/// <summary>
	/// Cuts the text to at most five characters. 0.123456 gives "0.123" and -0.123456 gives
	/// "-0.12".
	/// </summary>
	public string ConvertR_FDToShortString(double value)
	{	// Convert fitness value to human-understandable term for better visualization (e.g. "straightforward" is better when R_FD is high...)
		string
			output = value.ToString();
		if (output.Length > 5) {
			return output.Substring(0, 5);
		} else {
			return output;
		}
	}

	public string ConvertR_FDToDescription(int Run_ID)
	{	// Convert fitness value to human-understandable term for better visualization (e.g. "straightforward" is better when R_FD is high...)
		return ConvertR_FDToDescription(R_FD[Run_ID]);
	}

	/// <summary>
	/// The sign is read against Is_Minimizing. When minimizing, a value above 0.15 is
	/// "straightforward" and one below -0.15 is "misleading"; when maximizing, these two words
	/// swap. Values strictly between -0.15 and 0.15 give "difficult".
	/// </summary>
	public string ConvertR_FDToDescription(double value)
	{	// Convert fitness value to human-understandable term for better visualization (e.g. "straightforward" is better when R_FD is high...)
		string
			output = "";
		if (Is_Minimizing) {
			if (value > 0.15F) {
				output = "straightforward";
			} else if (-0.15F < value && value < 0.15F) {
				output = "difficult";
			} else if (value < -0.15F) {
				output = "misleading";
			}
		} else {
			if (value > 0.15F) {
				output = "misleading";
			} else if (-0.15F < value && value < 0.15F) {
				output = "difficult";
			} else if (value < -0.15F) {
				output = "straightforward";
			}
		}
		return output;
	}

	/// <summary>
	/// Compares an entry with the one before it in the same run. Index 0 and equal values always
	/// give false. For example, when minimizing, OV going 100 then 95 gives true at the second
	/// index.
	/// </summary>
	public bool IsStrictlyImprovingStep(int Run_ID, int index)
	{	// Return TRUE for improving moves, FALSE for non-improving ones.
		bool
			Value = false;
		if (index >= 1) {
			if ( (Is_Minimizing && OV[Run_ID][index] < OV[Run_ID][index-1]) ||
				 (!Is_Minimizing && OV[Run_ID][index] > OV[Run_ID][index-1]) ) {
				Value = true;
			}
		}
		return Value;
	}

	/// <summary>
	/// Fills the TSP or QAP fields from a raw instance file, so they can later be saved into the
	/// .viz file. The existence check comes before opening, so code 1 is returned without throwing.
	/// </summary>
	public int ProcessProblemSpecific(string FileName)
    {	// Returns 0 if no problem, 1 if File Not Found, 2 if COP Not Supported
		if (!File.Exists(FileName)) {	// Error Handling
			return 1;
		}
		StreamReader SR = new StreamReader(File.OpenRead(FileName));

		// After six skipped header lines, each TSP line is read as space-separated fields with x
		// in field 1 and y in field 2. Reading stops at a line that is exactly "EOF". Coordinates
		// are rounded, so 12.6 becomes 13.
		if (Problem_Name.Equals("TSP")) {
			// Skip 1st 6 lines
			for(int j=0; j<6; j++) {
				SR.ReadLine();
			}
			// Min starts at int.MaxValue and max at int.MinValue, so the first city sets both
			// bounds.
			TSP_Min_X = int.MaxValue;
			TSP_Max_X = int.MinValue;
			TSP_X = new int[Instance_Size];
			TSP_Min_Y = int.MaxValue;
			TSP_Max_Y = int.MinValue;
			TSP_Y = new int[Instance_Size];
			int i = 0;
			for(;;) {
				string Tempt = SR.ReadLine();
				if (Tempt.Equals("EOF")) {
					break;
				}
				char[]
					MyChar = " ".ToCharArray();
				string[]
					MyArr = Tempt.Split(MyChar);
				int
					x = (int) Math.Round(double.Parse(MyArr[1])),
					y = (int) Math.Round(double.Parse(MyArr[2]));
				if (x < TSP_Min_X) {
					TSP_Min_X = x;
				}
				if (x > TSP_Max_X) {
					TSP_Max_X = x;
				}
				TSP_X[i] = x;

				if (y < TSP_Min_Y) {
					TSP_Min_Y = y;
				}
				if (y > TSP_Max_Y) {
					TSP_Max_Y = y;
				}
				TSP_Y[i] = y;

				i++;
			}
			SR.Close();
		} else if (Problem_Name.Equals("QAP")) {
			// The first line gives the matrix size. The arrays are sized from it, not from
			// Instance_Size.
			int
				size = int.Parse(SR.ReadLine());

			QAP_Max_A = int.MinValue;
			QAP_A = new int[size][];
			QAP_Max_B = int.MinValue;
			QAP_B = new int[size][];
			for(int i=0; i<size; i++) {	// "A matrix"
				QAP_A[i] = new int[size];
				string	Tempt = SR.ReadLine();
				// Blank lines before a row are skipped, so the A and B matrices may be separated
				// by empty lines.
				while (Tempt.Equals("")) {
					Tempt = SR.ReadLine();
				}
				char[]
					MyChar = " ".ToCharArray();
				string[]
					MyArr = Tempt.Split(MyChar);
				int
					count = 0;
				// Repeated spaces leave empty tokens, which are skipped; count places only real
				// numbers. Each row must fit on a single line of the file.
				for(int j=0; j<MyArr.Length; j++) {
					if (!MyArr[j].Equals("")) {
						QAP_A[i][count] = int.Parse(MyArr[j]);
						if (QAP_A[i][count] > QAP_Max_A) {
							QAP_Max_A = QAP_A[i][count];
						}
						count++;
					}
				}
			}
			for(int i=0; i<size; i++) {	// "B matrix"
				QAP_B[i] = new int[size];
				string	Tempt = SR.ReadLine();
				while (Tempt.Equals("")) {
					Tempt = SR.ReadLine();
				}
				char[]
					MyChar = " ".ToCharArray();
				string[]
					MyArr = Tempt.Split(MyChar);
				int
					count = 0;
				for(int j=0; j<MyArr.Length; j++) {
					if (!MyArr[j].Equals("")) {
						QAP_B[i][count] = int.Parse(MyArr[j]);
						if (QAP_B[i][count] > QAP_Max_B) {
							QAP_Max_B = QAP_B[i][count];
						}
						count++;
					}
				}
			}
			SR.Close();
		} else {	// Other COPs are not supported
			SR.Close();
			return 2;
		}
		// The flag is set only on the two success paths, so SaveViz will write the TSP or QAP
		// block afterwards.
		ProblemSpecific_Supported = true; // .pr / .qp file is written, and can be read at any time without loading original problem instance
		return 0;
	}

	/// <summary>
	/// Looks for the named file in a "Help Files" folder beside the executable. If it is missing, a
	/// message box is shown and nothing else happens.
	/// </summary>
	public void ShowHelp(string filename)
	{
		string fullpath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Help Files\\" + filename;
		if (!File.Exists(fullpath)) {
			MessageBox.Show("Help file named: " + filename + " is not found..."
							+ "\nPlease download the latest copy of " + filename + " from http://www.viz-help.example/documentation.html"
							+ "\nThen, store " + filename + " in '/Help Files' folder in Viz directory\n", "Help file is missing...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		// Process.Start opens the file with the program the system associates with its type.
		System.Diagnostics.Process.Start(fullpath);
	}
}
