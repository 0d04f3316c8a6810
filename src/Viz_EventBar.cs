/*
 * Draws a one-run event bar in OpenGL. glDraw clears the area and stops with a message unless that
 * run's trajectory is enabled. Otherwise Calibrate derives the bar width and the
 * iteration-to-pixel scale, and the draw methods run in turn: new-best ticks, shaded non-improving
 * stretches, markers near the current iteration, the trail box and a text label. Field i is a loop
 * counter shared by several methods, so none of them may be called from inside another's loop.
 */
using CsGL.OpenGL;

public class Viz_EventBar : VisualizeableStuff {

	int i;

	int Run_ID;

	// Drawin Offset from Left
	int Left_Offset;

	// Width of the Drawing
	int Drawing_Width;

	// Scaling factor according to local window
	double scale;

	// Constructer

	public Viz_EventBar( DataCollection _Data, int _MyWidth, int _MyHeight, int _Run_ID  ) {
		Data = _Data;
		MyWidth = _MyWidth;
		MyHeight = _MyHeight;
		Run_ID = _Run_ID;
	}

	// Calibrate the Environment for Drawings
	void Calibrate() {

		GL.glLineWidth( 1 );
		GL.glPointSize( 1 );

		// Set Pixels to Write Time info
		Left_Offset = 3;

		// Calculate Drawing Area Width

		int W1, W2;

		// Equal entry counts give both runs the full width. Otherwise the shorter run's bar is
		// shrunk in proportion, so both bars share one iteration scale: entries 1000 and 500 at
		// width 400 give W1 = 400 and W2 = 200.
		if( Data.Number_of_Entries[0] == Data.Number_of_Entries[1] ) {
			W1 = W2 = MyWidth;
		}
		else {
			if( Data.Number_of_Entries[0] > Data.Number_of_Entries[1] ) {
				W1 = MyWidth;
				W2 = (int)( ((float)Data.Number_of_Entries[1]/(float)Data.Number_of_Entries[0])*(W1) );
			}
			else {
				W2 = MyWidth;
				W1 = (int)( ((float)Data.Number_of_Entries[0]/(float)Data.Number_of_Entries[1])*(W2) );
			}
		}

		// Run 0 takes W1 and any other run takes W2. The scale then spreads the entries over the
		// width less 6 pixels: width 400 with 1001 entries gives 394/1000 = 0.394 pixels per
		// iteration.
		if( Run_ID == 0 )
			Drawing_Width = W1;
		else
			Drawing_Width = W2;

		// Calculate Scale
		scale = ( (double)Drawing_Width - 6 ) / ( (double)Data.Number_of_Entries[Run_ID]-1 );

	}

	/// <summary>
	/// Each new best iteration gets a blue tick from y 1 to 5 at x 5 + iteration * scale. The
	/// shaded stretches are drawn only under the same flag.
	/// </summary>
	void DrawNewBestFound( int ID ) {
		if( Data.EB_New_Best_Found ) {

			GL.glColor4fv( Data.COLOR_BLUE );


			for( i=0; i<Data.Total_New_BF_Steps[ID]; i++ ) {
				GL.glBegin( GL.GL_LINES );
					GL.glVertex2d( 5 + (int)(Data.New_BF_Iteration[ID][i] * scale), 1 );
					GL.glVertex2d( 5 + (int)(Data.New_BF_Iteration[ID][i] * scale), 5 );
				GL.glEnd();
			}

			// This is called after the loop has finished, because it reuses field i as its own
			// counter.
			DrawSeriesOfNonImprovingMoves( ID );

		}
	}

	void DrawSeriesOfNonImprovingMoves( int ID ) {
		for( i=0; i<Data.Total_New_BF_Steps[ID]; i++ ) {

			// A stretch starts EB_Number_Of_Non_Improving_Moves after a best and ends at the next
			// best, or at the entry count for the last one. A best at 100, the next at 300 and 50
			// moves shade 150..300.
			int first = Data.New_BF_Iteration[ID][i] + Data.EB_Number_Of_Non_Improving_Moves;
			int last;

			if( i + 1 >= Data.Total_New_BF_Steps[ID] )
				last = Data.Number_of_Entries[ID];
			else
				last = Data.New_BF_Iteration[ID][i+1];

			// No shading is drawn when the next best arrives before the threshold is reached.
			if( first < last ) {

				GL.glBegin( GL.GL_POLYGON );

					// The colour is set before each vertex, so alpha rises from 0.1 at the start
					// edge to 0.5 at the end edge.
					GL.glColor4f( 1.0f, 0.64f, 0.0f, 0.1f );

					GL.glVertex2d( 5 + (int)(first * scale), 1 );

					GL.glColor4f( 1.0f, 0.64f, 0.0f, 0.5f );

					GL.glVertex2d( 5 + (int)(last * scale), 1 );

					GL.glVertex2d( 5 + (int)(last * scale), 5 );

					GL.glColor4f( 1.0f, 0.64f, 0.0f, 0.1f );

					GL.glVertex2d( 5 + (int)(first * scale), 5 );

				GL.glEnd();

			}

		}

	}

	/// <summary>
	/// Covers up to 500 iterations on each side of the current one, clamped at 0 and below the last
	/// entry. A current iteration of 200 scans 0..699.
	/// </summary>
	void DrawTimeWindow() {

		// Starts drawing from 500 iterations late
		i = Data.Current_Iteration[Run_ID]-500;
		if( i < 0 ) i = 0;

		while( (i<Data.Number_of_Entries[Run_ID]-1) 
				&& (i <Data.Current_Iteration[Run_ID]+500) )  {

			if( Data.EB_Probably_Local_Optima ) {
				GL.glColor4fv( Data.COLOR_RED );

				// Width is reset on every pass because the tag branch below sets it to 2.
				GL.glLineWidth(1);
				if( Data.Probably_LO[Run_ID][i] ) {
					GL.glBegin( GL.GL_LINES );
						GL.glVertex2d( 5 + i*scale, 4 );
						GL.glVertex2d( 5 + i*scale, 6 );
					GL.glEnd();
				}

			}

			if( Data.EB_Near_Set_Of_AP ) {

				GL.glColor4fv( Data.COLOR_GREEN );

				GL.glLineWidth(1);
				// A green tick from y 2 to 4 marks iterations whose closest AP distance is within
				// ST_Far_Distance.
				if( Data.Closest_AP_Distance[Run_ID][i] <= Data.ST_Far_Distance ) {
					GL.glBegin( GL.GL_LINES );
						GL.glVertex2d( 5 + i*scale, 2 );
						GL.glVertex2d( 5 + i*scale, 4 );
					GL.glEnd();
				}

			}

			if( Data.EB_Has_Tag ) {

				GL.glColor4fv( Data.COLOR_PINK );

				GL.glLineWidth(2);
				// Tagged iterations get a taller pink line spanning y 0 to 20.
				if( Data.Tag[Run_ID][i].Length > 0 ) {
					GL.glBegin( GL.GL_LINES );
						GL.glVertex2d( 5 + i*scale, 0 );
						GL.glVertex2d( 5 + i*scale, 20 );
					GL.glEnd();
				}

			}



			i++;
		}

	}

	/// <summary>
	/// The box spans from the current iteration back by the trail length, clamped at 0. It fades
	/// from alpha 0.1 at the old end to 0.9 at the current end.
	/// </summary>
	void DrawBoxOfTrailHistory() {

		int TL = Data.Current_Iteration[Run_ID] - Data.ST_Trail_Length[Run_ID];

		if( TL < 0 )
			TL = 0;

		GL.glBegin( GL.GL_POLYGON );
			Set_ST_Color( Run_ID, 0.1f );
			GL.glVertex2d( Left_Offset + TL*scale, 15 );
			GL.glVertex2d( Left_Offset + TL*scale, 5 );
			Set_ST_Color( Run_ID, 0.9f );
			GL.glVertex2d( Left_Offset + Data.Current_Iteration[Run_ID]*scale, 5 );
			GL.glVertex2d( Left_Offset + Data.Current_Iteration[Run_ID]*scale, 15 );
		GL.glEnd();

	}

	void WriteInformation() {

		int TL = Left_Offset + (int)(Data.Current_Iteration[Run_ID]*scale);

		string ss = Data.Time_Stamp[Run_ID][Data.Current_Iteration[Run_ID]].ToString();

		// These checks run in sequence, so a time string is padded with zeros on the right up to
		// five characters. A 3-character string gains "00", and a 2-character string reaches
		// length 5 at the first check.
		if( ss.Length == 2 ) ss += "000";
		if( ss.Length == 3 ) ss += "00";
		if( ss.Length == 4 ) ss += "0";

		// The label shows the 1-based current iteration, then the iterations left, then the time.
		// Iteration 9 of 100 entries gives " 10/90 (...s)".
		string s = " " + (Data.Current_Iteration[Run_ID]+1) + "/"  
						+ (Data.Number_of_Entries[Run_ID]
								-Data.Current_Iteration[Run_ID]-1) 
						+ " (" + ss + "s)";

		// The width is estimated at 4.5 pixels per character and the label is shifted left to fit.
		// A 20-character label at width 400 starts no later than x 310.
		int T = Drawing_Width - (int)( s.Length * 4.5f );

		if( TL > T ) TL = T;

		WriteString( TL, 7, s );

	}

	// Main Draw Function
	public override void glDraw() {

		// Refresh the Drawing Area
		GL.glClearColor( Data.Color_BACKGROUND[0] / 255f, Data.Color_BACKGROUND[1] / 255f, Data.Color_BACKGROUND[2] / 255f, Data.Color_BACKGROUND[3] / 255f );
		GL.glClear( GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT );

		GL.glLoadIdentity();

		Set_Inverted_Color(1f);

		// The message is shown and the method returns before Calibrate, so no scale is computed
		// for a disabled run.
		if( !Data.Draw_Trajectory[Run_ID] ) {
			WriteString( 0, 4, "Enable `Draw " + ( ( Run_ID==0 ) ? "1st":"2nd" ) + " Trajectory' First!" );
			GL.glFlush();
			return;
		}

		// Prepare Scale
		Calibrate();

		// Draws a Vertical Bar for each new found best solution
		DrawNewBestFound( Run_ID );

		// Draw Symbols according to the Iteration within 500 iteration window
		DrawTimeWindow();

		// Draw Too long Solution History Box
		DrawBoxOfTrailHistory();

		// Write Info Below Indicator
		WriteInformation();

		GL.glFlush();

	}
}
