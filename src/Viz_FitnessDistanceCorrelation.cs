/*
 * Draws a fitness-distance plot in OpenGL. The y axis is the fitness gap |OV - BF_OV| and the x
 * axis is the distance to the best, up to Instance_Size. DrawCommon draws the shared layer:
 * contour bands, the frame, then potential and actual AP points. DrawVisualization draws one run's
 * current position and its recent trail. Both store Left_Offset and Drawing_Width before calling
 * Calibrate, because the scales depend on them. Field i is a loop counter shared across methods.
 */
using System;
using CsGL.OpenGL;

public class Viz_FitnessDistanceCorrelation : VisualizeableStuff {

	/// <summary>
	/// The margins leave room for axis ticks and labels below and left of the plot.
	/// </summary>
	const int Left_Margin = 25;
	const int Bottom_Margin = 25;

	int Max_F_Diff;
	int Max_D_Diff;

	int Y_Axis_Stripes;

	int i;
	int pos;
	int Run_ID;
	int Left_Offset;
	int Drawing_Width;

	float scaleFitness;
	float scaleDistance;

	float reference;

	public Viz_FitnessDistanceCorrelation( DataCollection _Data, int _MyWidth, int _MyHeight ) {

		Data = _Data;	
		MyWidth = _MyWidth;
		MyHeight = _MyHeight;
	}

	/// <summary>
	/// Takes i as a percentage of reference and cuts the text one digit after the '.'. A value of
	/// 12.345 becomes "12.3%".
	/// </summary>
	string ToPercentage( int i, double reference ) {

		double x = i / reference * 100.0;

		string t = x.ToString();

		t = t.Substring( 0, t.IndexOf('.') + 2 ) + "%";

		return t;
	}

	void Calibrate() {


		reference = (float) Data.BF_OV;


		// The fitness range is FDC_Delta_Fitness percent of BF_OV: 10 with a BF_OV of 5000 gives
		// 500. Stripes then fall every 100 units, with at least 1 when the range is under 5.
		Max_F_Diff = (int)( (Data.FDC_Delta_Fitness) / 100.0f * Data.BF_OV );
		Max_D_Diff = Data.Instance_Size;



		Y_Axis_Stripes = Max_F_Diff / 5;

		if( Y_Axis_Stripes == 0 )
			Y_Axis_Stripes = 1;


		// 45 pixels are reserved on each axis. Height 245 with a range of 500 gives 0.4 pixels per
		// fitness unit.
		scaleFitness = ( MyHeight - 45 ) / ( (float) Max_F_Diff );
		scaleDistance = ( Drawing_Width - 45 ) / ( (float) Max_D_Diff );

	}

	void DrawContourMap() {
		double Lowest_y;
		double Middle_y;
		double Highest_y;

		// Contour levels are in thousandths of BF_OV, above it when minimizing and below it when
		// maximizing. A value of 50 with BF_OV 1000 gives 1050 when minimizing.
		if( Data.Is_Minimizing ){
			Lowest_y = ( 1 + ( Data.ST_Contour_Map[0] / (float)1000 ) ) * Data.BF_OV;
			Middle_y = ( 1 + ( Data.ST_Contour_Map[1] / (float)1000 ) ) * Data.BF_OV;
			Highest_y = ( 1 + ( Data.ST_Contour_Map[2] / (float)1000 ) ) * Data.BF_OV;
		}
		else {
			Lowest_y = ( 1 - ( Data.ST_Contour_Map[0] / (float)1000 ) ) * Data.BF_OV;
			Middle_y = ( 1 - ( Data.ST_Contour_Map[1] / (float)1000 ) ) * Data.BF_OV;
			Highest_y = ( 1 - ( Data.ST_Contour_Map[2] / (float)1000 ) ) * Data.BF_OV;
		}

		// Lowerest area on background
		double Lowest_Top = ( Bottom_Margin + Math.Abs( Lowest_y - Data.BF_OV ) * scaleFitness );

		// A band's top sits |level - BF_OV| * scaleFitness above the bottom margin. For positive
		// contour values, its colour is taken 10 units nearer BF_OV than the level, so it falls
		// inside the band.
		Set_Contour_Color( Data.Is_Minimizing ? Lowest_y - 10 : Lowest_y + 10, 0.2f );

		GL.glBegin( GL.GL_POLYGON );
			GL.glVertex2d( Left_Offset + Left_Margin, Bottom_Margin );
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Bottom_Margin );
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Lowest_Top );
			GL.glVertex2d( Left_Offset + Left_Margin, Lowest_Top );
		GL.glEnd();


		// Middle area on background
		double Middle_Top = ( Bottom_Margin + Math.Abs( Middle_y - Data.BF_OV ) * scaleFitness );

		Set_Contour_Color( Data.Is_Minimizing ? Middle_y - 10 : Middle_y + 10, 0.2f );

		GL.glBegin( GL.GL_POLYGON );
			// Each band starts at the previous band's top, so the three bands stack without gaps.
			GL.glVertex2d( Left_Offset + Left_Margin, Lowest_Top );
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Lowest_Top );
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Middle_Top );
			GL.glVertex2d( Left_Offset + Left_Margin, Middle_Top );
		GL.glEnd();

		// Upper area on background
		double Highest_Top = ( Bottom_Margin + Math.Abs( Highest_y - Data.BF_OV ) * scaleFitness );

		Set_Contour_Color( Data.Is_Minimizing ? Highest_y - 10 : Highest_y + 10, 0.2f );

		GL.glBegin( GL.GL_POLYGON );
			GL.glVertex2d( Left_Offset + Left_Margin, Middle_Top );
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Middle_Top );
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Highest_Top );
			GL.glVertex2d( Left_Offset + Left_Margin, Highest_Top );
		GL.glEnd();			
	}

	void DrawFrame() {

		// F Letter
		Set_Inverted_Color(1);
		WriteString( Left_Offset + 7, MyHeight - 10, "F" );
		WriteString( Left_Offset + 2, MyHeight - 14, "^" );
		WriteString( Left_Offset + 1, MyHeight - 14, "-" );



		// D Letter
		WriteString( Left_Offset + Drawing_Width - 10, 20, "D" );


		// Set Line Color for Frame
		Set_Inverted_Color(0.4f);



		// Y Axis
		GL.glBegin( GL.GL_LINES );
			GL.glVertex2d( Left_Offset + Left_Margin, Bottom_Margin );
			GL.glVertex2d( Left_Offset + Left_Margin, MyHeight );
		GL.glEnd();

		// Y Axis Stripes
		for( i=Y_Axis_Stripes; i < Max_F_Diff+1; i=i+Y_Axis_Stripes ) {
			// Ticks fall every Y_Axis_Stripes units up to and including Max_F_Diff.
			GL.glBegin( GL.GL_LINES );
				GL.glVertex2d( Left_Offset + Left_Margin - 5, Bottom_Margin + i*scaleFitness );
				GL.glVertex2d( Left_Offset + Left_Margin + 4, Bottom_Margin + i*scaleFitness );
			GL.glEnd();

			// Labels show either the percentage off for BF_OV + i or the grouped gap value i.
			if( Data.FDC_Percentage )
				WriteString( Left_Offset + Left_Margin + 8, Bottom_Margin + i*scaleFitness, Data.OV_PercentageOff( Data.BF_OV + i ) );
			else
				WriteString( Left_Offset + Left_Margin + 8, Bottom_Margin + i*scaleFitness, Data.Digit_Grouping( i ) );


		}


		// X Axis
		GL.glBegin( GL.GL_LINES );
			GL.glVertex2d( Left_Offset + Left_Margin, Bottom_Margin - 5 );
			GL.glVertex2d( Left_Offset + Left_Margin+Max_D_Diff*scaleDistance, Bottom_Margin - 5 );
		GL.glEnd();

		// X Axis Stripes
		for( i=5; i < Max_D_Diff; i=i+5 ) {

			// Ticks fall every 5 distance units, and every 20th unit gets a longer tick.
			if( i % 20 == 0 ) {
				GL.glBegin( GL.GL_LINES );
					GL.glVertex2d( Left_Offset + Left_Margin + i*scaleDistance, Bottom_Margin - 10 );
					GL.glVertex2d( Left_Offset + Left_Margin + i*scaleDistance, Bottom_Margin - 1 );
				GL.glEnd();
			}
			else {
				GL.glBegin( GL.GL_LINES );
					GL.glVertex2d( Left_Offset + Left_Margin + i*scaleDistance, Bottom_Margin - 7 );
					GL.glVertex2d( Left_Offset + Left_Margin + i*scaleDistance, Bottom_Margin - 3 );
				GL.glEnd();
			}

		}

		// Last Stripe

		GL.glBegin( GL.GL_LINES );
			// The final tick marks Max_D_Diff even when it is not a multiple of 5, and it is drawn
			// taller than the others.
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Bottom_Margin - 10 );
			GL.glVertex2d( Left_Offset + Left_Margin + Max_D_Diff*scaleDistance, Bottom_Margin + 9 );
		GL.glEnd();


		// Write Max Distance Number under Stripe
		WriteString( Left_Offset + Left_Margin+Max_D_Diff*scaleDistance, 3, Max_D_Diff.ToString() );

	}

	void DrawCurrentFD() {
		if( !Data.FDC_DrawFD )
			return;

		Set_ST_Color( Run_ID, 1.0f );

		
		GL.glBegin( GL.GL_LINES );
			// A vertical mark on the x axis shows the run's Average_D.
			GL.glVertex2d( Left_Offset + Left_Margin + Data.Average_D[Run_ID]*scaleDistance, Bottom_Margin - 10 );
			GL.glVertex2d( Left_Offset + Left_Margin + Data.Average_D[Run_ID]*scaleDistance, Bottom_Margin + 9 );
		GL.glEnd();
		

		// Write Current Fitness Equivalent on the Frame
		i = (int) Data.OV[Run_ID][Data.Current_Iteration[Run_ID]];

		// The label sits at the height of the current fitness gap, but its text is built from the
		// raw OV held in i.
		int Fitness_Diff = (int) Math.Abs( Data.OV[Run_ID][Data.Current_Iteration[Run_ID]] - Data.BF_OV );

		if( Data.FDC_Percentage )
			WriteString( Left_Offset + Left_Margin+8, Bottom_Margin + Fitness_Diff*scaleFitness, Data.OV_PercentageOff(i) );
		else
			WriteString( Left_Offset + Left_Margin+8, Bottom_Margin + Fitness_Diff*scaleFitness, Data.Digit_Grouping(i) );		
		
		
		// Write Current Distance Equivalent on the Frame
		i = Data.D_wrt_BestAP[Run_ID][Data.Current_Iteration[Run_ID]];

		WriteString( Left_Offset + Left_Margin+i*scaleDistance, 3, i.ToString() );
	
		// Last iterations D and Fitness Differences
		if( Data.ST_Trail_Length[Run_ID] < 50 )
			pos = Data.Current_Iteration[Run_ID] - 50;
		else
			if( Data.ST_Trail_Length[Run_ID] > 250 )
				pos = Data.Current_Iteration[Run_ID] - 250;
			else
				pos = Data.Current_Iteration[Run_ID]- Data.ST_Trail_Length[Run_ID];

		// The trail reaches back the trail length, clamped to between 50 and 250 iterations, then
		// to 0. A trail of 10 shows 50 points and a trail of 400 shows 250.
		if( pos < 0 )
			pos = 0;			

		GL.glPointSize(4);

		// Colour is set per vertex inside one point batch, so each point gets its own alpha.
		GL.glBegin( GL.GL_POINTS );
		for( i=pos; i<=Data.Current_Iteration[Run_ID]; i++ ) {	

			// Alpha falls linearly from 0.5 at the current iteration toward 0 at the oldest. With
			// pos 0 and current 99, iteration 0 gets 0.5 - 0.5 * 99/100 = 0.005.
			Set_ST_Color( Run_ID, 0.5f - (  (0.5f)*( (Data.Current_Iteration[Run_ID]-i) / ( (float) (Data.Current_Iteration[Run_ID]-pos+1) ) ) ) );

			GL.glVertex2d( Left_Offset + Left_Margin + Data.D_wrt_BestAP[Run_ID][i]*scaleDistance, 
							Bottom_Margin + ( (int)Math.Abs( Data.OV[Run_ID][i] - Data.BF_OV ) )*scaleFitness );
		}
		GL.glEnd();

		// Current Position
		GL.glBegin( GL.GL_LINES );
			// A crosshair is drawn: a vertical line at the current distance and a horizontal line
			// at the current fitness gap spanning Instance_Size.
			GL.glVertex2d( Left_Offset + Left_Margin + Data.D_wrt_BestAP[Run_ID][Data.Current_Iteration[Run_ID]]*scaleDistance, Bottom_Margin );
			GL.glVertex2d( Left_Offset + Left_Margin + Data.D_wrt_BestAP[Run_ID][Data.Current_Iteration[Run_ID]]*scaleDistance, MyHeight );
		
			GL.glVertex2d( Left_Offset + Left_Margin, Bottom_Margin + ( (int)Math.Abs( Data.OV[Run_ID][Data.Current_Iteration[Run_ID]] - Data.BF_OV ) )*scaleFitness );
			GL.glVertex2d( Left_Offset + Left_Margin + Data.Instance_Size*scaleDistance, Bottom_Margin + ( (int)Math.Abs( Data.OV[Run_ID][Data.Current_Iteration[Run_ID]] - Data.BF_OV ) )*scaleFitness );
		GL.glEnd();


	}

	void DrawGlobalFDCScatterPlot() {

		Set_Inverted_Color(0.1f);

		// Set The Individuals Per point size
		GL.glPointSize(2);

		// Potential points are thinned to about 1000: 25000 points give a skip of 25 and 1000
		// drawn, and 2500 give a skip of 2 and 1250 drawn.
		int WrittenIndividuals = 1000;		

		// Skip according to the number per point size
		int skip = Data.Potential_AP_Size / WrittenIndividuals;

		if( skip < 1 )
			skip = 1;

		// Draw potential AP individuals
		GL.glBegin( GL.GL_POINTS );
		for( i=0; i<Data.Potential_AP_Size; i=i+skip )
			GL.glVertex2d( Left_Offset + Left_Margin + Data.Potential_AP_D_wrt_BF[i]*scaleDistance, 
							Bottom_Margin + ( (int)Math.Abs( Data.Potential_AP_OV[i] - Data.BF_OV ) )*scaleFitness );

		GL.glEnd();
	


		// Set Color to pink

		GL.glColor4fv( Data.COLOR_PINK );

		// Set The Individuals Per point size
		GL.glPointSize(2);

		// Draw Actual AP individuals
		GL.glBegin( GL.GL_POINTS );
		// Every actual AP member is drawn in pink after the potential points, so it shows on top
		// of them.
		for( i=0; i<Data.AP_Size; i++ )
			GL.glVertex2d( Left_Offset + Left_Margin + Data.AP_D_wrt_BF[i]*scaleDistance, 
							Bottom_Margin + ( (int)Math.Abs( Data.AP_OV[i] - Data.BF_OV ) )*scaleFitness );

		GL.glEnd();
	
	}

	// The First Method should always be Called to Calibrate() the storage environment
	public override void DrawVisualization( int _Run_ID, int _LeftOffset, int _Drawing_Width ) {

		// The run and geometry must be stored before Calibrate, because scaleDistance uses
		// Drawing_Width.
		Run_ID = _Run_ID;

		Left_Offset = _LeftOffset;

		Drawing_Width = _Drawing_Width;

		// Prepare Calibrates X and Y Scales
		Calibrate();

		DrawCurrentFD();

	}

	// The Second Method Should always be Called to draw the Common Stuff
	public override void DrawCommon( int _LeftOffset, int _Drawing_Width ) {

		// Calibrate runs again here, since this call may use a different offset and width than the
		// last run's call.
		Left_Offset = _LeftOffset;

		Drawing_Width = _Drawing_Width;

		// Prepare Calibrates X and Y Scales and Draw the Frame
		Calibrate();

		// Bands are drawn first, behind the frame and scatter.
		DrawContourMap();

		// Draws the Frame that doesn't Change
		DrawFrame();

		// Draw ScatterPlot of the Global FDC and OV
		DrawGlobalFDCScatterPlot();

	}

	// Main Draw Function
	public override void glDraw() {

		// Passes Data._FDC to DrawAll, which receives this visualization's drawing.
		DrawAll( Data._FDC );

	}
}
