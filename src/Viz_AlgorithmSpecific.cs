/*
 * Draws a scrolling time-series plot for one run, choosing the series by solver name: tabu tenure
 * for "TS", the A/R series for "ILS", temperature and toss value for "SA", and an "N/A" panel for
 * any other name. DrawCommon draws the axes through DrawFrame, and DrawVisualization dispatches to
 * DrawTimeSeries, which sets the shared fields MinBoth, MaxBoth, scaleFitness and Y_Axis_Stripes.
 * DrawFrame reads whatever values the most recent DrawTimeSeries call left in those fields, so the
 * frame's scale depends on call order. glDraw passes Data._AS to DrawAll.
 */
using System.Windows.Forms;
using CsGL.OpenGL;

public class Viz_AlgorithmSpecific : VisualizeableStuff 
{
	/// <summary>
	/// Pixels, one per iteration, shown left of the current-iteration marker; iteration i is drawn
	/// at x = Left_Offset + 25 + History + i - CurrentPosition.
	/// </summary>
	private int History = 50;
	private double currentGap;
	private double height;
	private double MinBoth;
	private double MaxBoth;
	private float scaleFitness;
	private int Run_ID;
	private int Left_Offset;
	private int Drawing_Width;
	/// <summary>
	/// Loop counter shared as a field by the loops in DrawFrame and DrawTimeSeries; each loop
	/// re-initialises it.
	/// </summary>
	private int i;
	private int Y_Axis_Stripes;
	
	
	public Viz_AlgorithmSpecific(DataCollection _Data, int _MyWidth, int _MyHeight)
	{
		Data = _Data;
		MyWidth = _MyWidth;
		MyHeight = _MyHeight;
	}
	
	/// <summary>
	/// Maps a value to its pixel height above the base line y = 25, so scaleFitness and MinBoth
	/// must already be set. For example, MinBoth 0, scaleFitness 100 and value 2 give height 200.
	/// </summary>
	private void ComputeValues(double value)
	{
		currentGap = value - MinBoth;
		height = currentGap * scaleFitness;
	} 
	
	
	private void DrawFrame()
	{
		Set_Inverted_Color(1.0f);
		WriteString(Left_Offset + Drawing_Width - 5, 20, "t");
		Set_Inverted_Color(0.4f);
		
		//max line
		OpenGL.glBegin(OpenGL.GL_LINES);
			// When the range is nonzero this lands at 25 + (MyHeight - 50), the top of the
			// plotting area.
			OpenGL.glVertex2d( Left_Offset + 20 , 25 + (float) ((MaxBoth - MinBoth)*scaleFitness));
			OpenGL.glVertex2d( Left_Offset + 27 , 25 + (float) ((MaxBoth - MinBoth)*scaleFitness));
		OpenGL.glEnd();
		//min line
		OpenGL.glBegin(OpenGL.GL_LINES);
			OpenGL.glVertex2d( Left_Offset + 20 , 25);
			OpenGL.glVertex2d( Left_Offset + 27 , 25);
		OpenGL.glEnd();
		WriteString( Left_Offset + 30, 25, MinBoth.ToString());
	
		//y axis
		OpenGL.glBegin(OpenGL.GL_LINES);
			OpenGL.glVertex2d( Left_Offset + 25, 25);
			OpenGL.glVertex2d( Left_Offset + 25, MyHeight);
		OpenGL.glEnd();
		
		// Ticks run every Y_Axis_Stripes units, starting one stripe above the minimum and stopping
		// before the last stripe below the maximum. Labels show the absolute value i + MinBoth.
		for (i = Y_Axis_Stripes; i < MaxBoth-MinBoth-Y_Axis_Stripes; i += Y_Axis_Stripes)
		{
			OpenGL.glBegin(OpenGL.GL_LINES);
				OpenGL.glVertex2d( Left_Offset + 20, 25+i*scaleFitness );
				OpenGL.glVertex2d( Left_Offset + 27, 25+i*scaleFitness );
			OpenGL.glEnd();
			WriteString( Left_Offset + 30, 25 + i*(float) scaleFitness, ((int) (i + MinBoth)).ToString());
		}
		
		//x axis
		OpenGL.glBegin(OpenGL.GL_LINES);
			OpenGL.glVertex2d( Left_Offset + 25, 20);
			OpenGL.glVertex2d( Left_Offset + Drawing_Width - 10, 20 );
		OpenGL.glEnd();
		
		// The x positions are offsets from the current-iteration marker. Every 100th offset gets a
		// long tick from y 15 to 24, and every other 10th gets a short tick from 18 to 21.
		for(i = -History; i < Drawing_Width - History - 35; i++)
		{
			if( i%100 == 0)
			{
				OpenGL.glBegin(OpenGL.GL_LINES);
					OpenGL.glVertex2d( Left_Offset + 25 + History + i, 15);
					OpenGL.glVertex2d( Left_Offset + 25 + History + i, 24);
				OpenGL.glEnd();
			}
			else
				if( i%10 == 0 )
				{
					OpenGL.glBegin(OpenGL.GL_LINES);
						OpenGL.glVertex2d( Left_Offset + 25 + History + i, 18);
						OpenGL.glVertex2d( Left_Offset + 25 + History + i, 21);
					OpenGL.glEnd();
				}
		}
	}
	
	private void DrawTimeSeries(int[] Series, int[] minV, int[] maxV, int CurrentPosition, int TotalLength, string Y_Axis_Label)
	{
		int LeftIndex;
		Set_Inverted_Color(0.4f);
		// find current max / min
			
			MinBoth = (minV[0] < minV[1] ) ? minV[0] : minV[1] ;  
			MaxBoth = (maxV[0] > maxV[1] ) ? maxV[0] : maxV[1] ; 
			
			WriteString( Left_Offset + 30 , MyHeight-20, MaxBoth.ToString()); // write max value
			
			Set_Inverted_Color(1.0f);
			WriteString( Left_Offset + 1, MyHeight-10, Data.Solver_Name[Run_ID]);
		
			// Pixels per unit of value, leaving 50 px for axes and labels; MyHeight 250 with range
			// 0..2 gives 100 px per unit. A constant series (range 0) is drawn on the base line.
			scaleFitness = (float) ((MyHeight - 50) / (MaxBoth - MinBoth));
			if( MaxBoth == MinBoth ) scaleFitness = 0;
	
			// Aims for about five y ticks: range 23 gives 4, and any range below 5 gives 1.
			Y_Axis_Stripes = (int) ((MaxBoth - MinBoth)/5);
			if( Y_Axis_Stripes == 0 ) Y_Axis_Stripes = 1;	
			
			
		ComputeValues(Series[CurrentPosition]);
		Set_ST_Color(Run_ID, 0.9F);
		
		LeftIndex = 0;
		if( ComplexMode )
				LeftIndex = 50;	
						
		// Labels each 100th offset with its iteration number. Runs other than 0 are shifted right
		// by LeftIndex, which is 50 in ComplexMode.
		for (i = -History; i < Drawing_Width-History-35; i++)
		{
			if (i%100 == 0)
			{
				Set_ST_Color(Run_ID, 0.4f);
					if( i + 50 < Drawing_Width - History )
						 if( Run_ID == 0)
							WriteString( Left_Offset + 25 + History + i, 5, (i + CurrentPosition + 1).ToString());
						else
							WriteString( Left_Offset + 25 + History + LeftIndex + i , 5, (i + CurrentPosition + LeftIndex + 1).ToString());
			}
			
		}
		// The marker, label and current point are drawn only when the marker's x position fits in
		// the drawing width.
		if (25 + History <= Drawing_Width)
		{
			Set_ST_Color(Run_ID, 0.9F);
			WriteString( Left_Offset + 5, (float) (25+height), Y_Axis_Label);
			WriteString( Left_Offset + 25 + History + 3, (float) (25+height), Series[CurrentPosition].ToString());
			
			// Draw Line
			OpenGL.glLineWidth(1);
			OpenGL.glBegin(OpenGL.GL_LINES);
				OpenGL.glVertex2d( Left_Offset + 25 + History , MyHeight-10);
				OpenGL.glVertex2d( Left_Offset + 25 + History , 25);
			OpenGL.glEnd();
			
			OpenGL.glPointSize(5);
			OpenGL.glBegin(OpenGL.GL_POINTS);
				OpenGL.glVertex2d(Left_Offset + 25 + History , 25+height);
			OpenGL.glEnd();
		}
		
		// Covers History iterations before the current one through the visible width after it.
		// Indices outside 0..TotalLength-1 are skipped, and the strip stops once x passes
		// Drawing_Width.
		int Start = CurrentPosition - History;
		int End = CurrentPosition + (Drawing_Width - 35 - History);
		Set_ST_Color(Run_ID, 0.2f);
		OpenGL.glBegin(OpenGL.GL_LINE_STRIP);
		for (i = Start; i < End; i++)
		{
			// only draw available values
			if (i >= 0 && i < TotalLength)
			{
				if (25 + History + i - CurrentPosition > Drawing_Width)
					break;
				ComputeValues(Series[i]);
				OpenGL.glVertex2d(Left_Offset + 25 + History + i - CurrentPosition, 25 + height);
			}
		}
		OpenGL.glEnd();
	}
	
	
	private void DrawTS()
	{
		DrawTimeSeries(Data.Tabu_Tenure[Run_ID],Data.Min_Tabu_Tenure,Data.Max_Tabu_Tenure, Data.Current_Iteration[Run_ID],Data.Number_of_Entries[Run_ID],"TT");
	}
	
	private void DrawILS()
	{
		// The ILS series is plotted on a fixed 0..2 range instead of stored bounds.
		DrawTimeSeries(Data.ILS_New_LO[Run_ID],new int[] {0, 0}, new int[] {2, 2}, Data.Current_Iteration[Run_ID], Data.Number_of_Entries[Run_ID],"A/R");
	}
	
	private void DrawSA()
	{
		// Both series share one panel. The second call recomputes the range and scale, so a later
		// DrawFrame uses the toss-value scale.
		DrawTimeSeries(Data.Temperature[Run_ID],Data.Min_Temperature,Data.Max_Temperature,Data.Current_Iteration[Run_ID],Data.Number_of_Entries[Run_ID],"T");	
		DrawTimeSeries(Data.Toss_Value[Run_ID],Data.Min_Toss_Value,Data.Max_Toss_Value,Data.Current_Iteration[Run_ID],Data.Number_of_Entries[Run_ID],"V");	
	}
	
	private void DrawUnavailable()
	{
		Set_ST_Color(Run_ID, 0.9F);
		WriteString( Left_Offset + 5, MyHeight-15, "Solver:");
		WriteString( Left_Offset + 5, MyHeight-35, Data.Solver_Name[Run_ID]);
		WriteString( Left_Offset + 5, MyHeight-55, "N/A");
	}
	
	public override void DrawVisualization(int _Run_ID,int _Left_Offset,int _Drawing_Width)
	{
		
		Run_ID = _Run_ID;
		Left_Offset = _Left_Offset;
		Drawing_Width = _Drawing_Width;
		switch (Data.Solver_Name[Run_ID])
		{
			case "TS": 
				DrawTS();
				break;
			case "ILS":
				DrawILS();
				break;
			case "SA":
				DrawSA();
				break;
			default:
				DrawUnavailable();
				break;
		}
		// Flushes the queued GL commands after any branch.
		OpenGL.glFlush();
	}
	
	public override void DrawCommon(int _Left_Offset,int _Drawing_Width)
	{
		Left_Offset = _Left_Offset;
		Drawing_Width = _Drawing_Width;
		DrawFrame();
	}
	
	public override void glDraw ()
	{	
		DrawAll(Data._AS);
	}
}
