/*
 * Base OpenGL control that draws one or two simulation runs (run 0 and run 1), with every color
 * taken from the shared DataCollection. DrawAll clears to the background color and writes "N/A"
 * when the run's visualization is off. Otherwise it places the runs side by side or stacked and
 * calls the virtual DrawVisualization and DrawCommon, which subclasses override. InitGLContext
 * reads Data before calling CreateDisplayLists, so Data must be set first. OnSizeChanged maps
 * MyWidth by MyHeight onto the view.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CsGL.OpenGL;


	public class VisualizeableStuff : OpenGLControl
	{
		public const string GL_DLL = "glut32";

		[DllImport(GL_DLL)]
		public static extern void glutBitmapCharacter( int font, int character );
		
		[DllImport(GL_DLL)]
		public static extern int glutBitmapWidth( int font, int character );


		public DataCollection Data;
		public int MyWidth;
		public int MyHeight;
		public bool ComplexMode;


		public VisualizeableStuff() : base()
		{
		}

	   	/// <summary>
	   	/// The x value is cut to a whole pixel column before the raster position is set; GLUT moves
	   	/// the raster position right after each character, so the 9x15 glyphs follow one another.
	   	/// </summary>
	   	public void WriteString(float x, float y, string ToWrite)
		{
			int X = (int) x;
			OpenGL.glRasterPos2f(X, y);
			for (int i = 0; i < ToWrite.Length; i++ )
			{
				glutBitmapCharacter( (int) BitmapFont.GLUT_BITMAP_9_BY_15, ToWrite[i] );
			}
		}

		/// <summary>
		/// Run 0 takes trail color 1 and any other id takes trail color 2; the 0-255 channels are
		/// scaled to 0-1.
		/// </summary>
		public void Set_ST_Color(int Run_ID, float alpha)
		{
			if (Run_ID==0)
				OpenGL.glColor4f((float) Data.Color_TRAIL_1[0]/255.0f, (float) Data.Color_TRAIL_1[1]/255.0f, (float) Data.Color_TRAIL_1[2]/255.0f, alpha);
			else
				OpenGL.glColor4f((float) Data.Color_TRAIL_2[0]/255.0f, (float) Data.Color_TRAIL_2[1]/255.0f, (float) Data.Color_TRAIL_2[2]/255.0f, alpha);

			return;

		}

		public bool Set_Contour_Color(double OV, float alpha)
		{
			float relative_error; // Stands for the difference between the OV of the run and the BF OV in percent

			// Percent distance from the BF OV; OV 105 against BF_OV 100 gives 5.
			relative_error = (float) (Math.Abs(OV - Data.BF_OV)/Data.BF_OV)*100.0f;

			// Thresholds are stored in tenths of a percent. With map values 20, 60 and 100, an
			// error of 5 misses 2.0 but is under 6.0, so it gets the medium color.
			if (relative_error < Data.ST_Contour_Map[0]/10.0f)
				OpenGL.glColor4f((float) Data.Color_GOOD[0]/255.0f, (float) Data.Color_GOOD[1]/255.0f, (float) Data.Color_GOOD[2]/255.0f, alpha);
			else if (relative_error < Data.ST_Contour_Map[1]/10.0f)
				OpenGL.glColor4f((float) Data.Color_MEDIUM[0]/255.0f, (float) Data.Color_MEDIUM[1]/255.0f, (float) Data.Color_MEDIUM[2]/255.0f, alpha);
			else if (relative_error < Data.ST_Contour_Map[2]/10.0f)
				OpenGL.glColor4f((float) Data.Color_BAD[0]/255.0f, (float) Data.Color_BAD[1]/255.0f, (float) Data.Color_BAD[2]/255.0f, alpha);
			else
			{
				// Past the last threshold the color is fully transparent, and false tells the
				// caller the value is outside the contour map.
				OpenGL.glColor4f((float) Data.Color_BACKGROUND[0]/255.0f, (float) Data.Color_BACKGROUND[1]/255.0f,  (float)Data.Color_BACKGROUND[2]/255.0f, 0.0f);
				return false;
			}

			return true;

		}

		public void Set_Inverted_Color(float alpha)
		{
			OpenGL.glColor4f((float) Data.Color_INVERTED[0]/255.0f, (float) Data.Color_INVERTED[1]/255.0f, (float) Data.Color_INVERTED[2]/255.0f, alpha);
		}

		/// <summary>
		/// Per channel this averages the inverse of the trail color with the inverted color: trail
		/// 200 and inverted 100 give (55+100)/2 = 77.5, then /255.
		/// </summary>
		public void Set_ST_Inverted_Color(int Run_ID, float alpha)
		{
			if (Run_ID==0)
				OpenGL.glColor4f((float) (255-Data.Color_TRAIL_1[0]+Data.Color_INVERTED[0])/2.0f/255.0f, (float) (255-Data.Color_TRAIL_1[1]+Data.Color_INVERTED[1])/2.0f/255.0f, (float) (255-Data.Color_TRAIL_1[2]+Data.Color_INVERTED[2])/2.0f/255.0f, alpha);
			else
				OpenGL.glColor4f((float) (255-Data.Color_TRAIL_2[0]+Data.Color_INVERTED[0])/2.0f/255.0f, (float) (255-Data.Color_TRAIL_2[1]+Data.Color_INVERTED[1])/2.0f/255.0f, (float) (255-Data.Color_TRAIL_2[2]+Data.Color_INVERTED[2])/2.0f/255.0f, alpha);
		}

		public void DrawAll(int Run_ID) // Run_ID == 0  -->  CASE A, Run_ID == 1  -->  CASE B
		{
			OpenGL.glClearColor((float) Data.Color_BACKGROUND[0]/255.0f, (float) Data.Color_BACKGROUND[1]/255.0f, (float) Data.Color_BACKGROUND[2]/255.0f, (float) Data.Color_BACKGROUND[3]/255.0f);
			OpenGL.glClear(OpenGL.GL_COLOR_BUFFER_BIT | OpenGL.GL_DEPTH_BUFFER_BIT ); // Clear Screen And Depth Buffer
			OpenGL.glLoadIdentity();					// Reset The View 

			Set_Inverted_Color(1.0f);

			// An inactive run shows "N/A" in the inverted color set just above, then flushes and
			// returns.
			if (!Data.Visualization_Active[Run_ID])
			{
				WriteString(0.0f, 4.0f, "N/A");

				OpenGL.glFlush();
				return;
			}

			// ComplexMode is reset on every draw and set only when both runs are stacked.
			ComplexMode = false;
			bool Juxtaposed = false;

			// In side-by-side mode a single drawn run gets the full width. With both runs, a
			// divider is drawn at MyWidth/2 and each run gets a half; integer division makes a
			// width of 801 give halves of 400.
			if (Data.Juxtapose[Run_ID])
			{
				if (Data.Draw_Trajectory[0] && !Data.Draw_Trajectory[1])
				{
					DrawVisualization(0, 0, MyWidth);
				}

				else if (!Data.Draw_Trajectory[0] && Data.Draw_Trajectory[1])
				{
					DrawVisualization(1, 0, MyWidth);
				}

				else if (Data.Draw_Trajectory[0] && Data.Draw_Trajectory[1])
				{
					Set_Inverted_Color(1.0f);
					OpenGL.glBegin(OpenGL.GL_LINES); 
					OpenGL.glVertex2d(MyWidth/2, 0.0); 
					OpenGL.glVertex2d(MyWidth/2, MyHeight); 
					OpenGL.glEnd(); 

					DrawVisualization(0, 0, MyWidth/2);
					DrawVisualization(1, MyWidth/2, MyWidth/2);
					Juxtaposed = true;
				}
				
				// DrawCommon runs once per half, or once over the full width, including when no
				// run is drawn.
				if (Juxtaposed)
				{
					DrawCommon(0, MyWidth/2);
					DrawCommon(MyWidth/2, MyWidth/2);
				}
				else
					DrawCommon(0, MyWidth);
			}

			else
			{
				if (Data.Draw_Trajectory[0] && Data.Draw_Trajectory[1])
					ComplexMode = true; // Two simulations, not juxtaposed (stacked)

				// Draw_Sequence sets the order, so the second run is drawn after the first.
				if (Data.Draw_Trajectory[Data.Draw_Sequence[0]])
					DrawVisualization(Data.Draw_Sequence[0], 0, MyWidth);

				if (Data.Draw_Trajectory[Data.Draw_Sequence[1]])
					DrawVisualization(Data.Draw_Sequence[1], 0, MyWidth);

				DrawCommon(0, MyWidth);
			}

			OpenGL.glFlush();
		}

		public override void glDraw()
		{
		}

		public virtual void DrawVisualization(int Run_ID, int Left_Offset, int Drawing_Width)
		{
		}

		public virtual void DrawCommon(int Left_Offset, int Drawing_Width)
		{
		}

		public virtual void CreateDisplayLists()
		{
		}

		/// <summary>
		/// Alpha blending lets the alpha passed to the color setters take effect. Display lists are
		/// built only after this state and the clear color are in place.
		/// </summary>
		protected override void InitGLContext()
		{
			OpenGL.glEnable(OpenGL.GL_LINE_SMOOTH);
			OpenGL.glEnable(OpenGL.GL_BLEND);							// Enable Blending
			OpenGL.glBlendFunc(OpenGL.GL_SRC_ALPHA, OpenGL.GL_ONE_MINUS_SRC_ALPHA);// Type Of Blending To Use
			OpenGL.glShadeModel(OpenGL.GL_SMOOTH);						// Enables Smooth Shading
			OpenGL.glClearColor((float) Data.Color_BACKGROUND[0]/255.0f, (float) Data.Color_BACKGROUND[1]/255.0f, (float) Data.Color_BACKGROUND[2]/255.0f, (float) Data.Color_BACKGROUND[3]/255.0f);
			OpenGL.glClearDepth(1.0);
			OpenGL.glEnable(OpenGL.GL_DEPTH_TEST);
			OpenGL.glDepthFunc(OpenGL.GL_LEQUAL);
			OpenGL.glHint(OpenGL.GL_PERSPECTIVE_CORRECTION_HINT, OpenGL.GL_DONT_CARE		);	


			CreateDisplayLists();

		}
		
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			OpenGL.glMatrixMode(OpenGL.GL_PROJECTION);
			OpenGL.glLoadIdentity();
			// The projection uses MyWidth and MyHeight rather than the control's own size, so both
			// must hold the current size when it changes.
			OpenGL.glOrtho(0.0, MyWidth, 0.0, MyHeight, -1.0, 10.0); // Origin moved to left bottom edge of the window. XY plane.
			OpenGL.glMatrixMode(OpenGL.GL_MODELVIEW);
			OpenGL.glLoadIdentity();
		}

	}
