/*
 * Draws the problem-specific OpenGL panel for TSP and QAP instances from the shared
 * DataCollection. glDraw clears the view and then either writes a not-available notice or
 * dispatches on Problem_Name to DrawTSP or DrawQAP. Those methods lay out panels side by side from
 * left to right: an optional highlighted-AP panel, then one panel for each run. After each panel
 * they advance the shared Left_Offset field by Drawing_Width. The fields ScaleX and ScaleY map
 * data units to pixels and are recomputed on every draw.
 */
using System;

using CsGL.OpenGL;

// Visualize Stuff
public class Viz_ProblemSpecific : VisualizeableStuff
{
    /// <summary>
    /// X position of the left edge of the panel being drawn. It is reset to 0 at the start of each
    /// frame and increased by Drawing_Width after each panel.
    /// </summary>
    private int Left_Offset;

    /// <summary>
    /// Width of one panel: a third of MyWidth when the highlighted-AP panel is shown (three
    /// panels), otherwise half (two run panels).
    /// </summary>
    private int Drawing_Width;

    /// <summary>
    /// Pixels per data unit. DrawTSP and DrawQAP each set these fields before using them.
    /// </summary>
    private float ScaleX;
    private float ScaleY;


    /// <summary>
    /// Data, MyWidth and MyHeight are fields inherited from VisualizeableStuff. The size given here
    /// is the one all scales are computed from.
    /// </summary>
    public Viz_ProblemSpecific(DataCollection _Data, int _MyWidth, int _MyHeight)
    : base()
    {
        Data = _Data;

        MyWidth = _MyWidth;
        MyHeight = _MyHeight;
    }

    
    /// <summary>
    /// The parameters hide the fields of the same names. A city at (X, Y) is placed at x = offset +
    /// 10 + (X - MinX) * ScaleX and y = 10 + (Y - MinY) * ScaleY, giving a 10-pixel margin. For
    /// example, offset 300, MinX 0, X 50 and ScaleX 2 give x = 410. The zero-based city IDs are
    /// drawn at the same positions.
    /// </summary>
    private void DrawTSPPoints(int Left_Offset, float ScaleX, float ScaleY)
    {
        int i;
        
        #region TSP Points and IDs
        Set_Inverted_Color(1.0f);

        OpenGL.glPointSize(2.0f);
        OpenGL.glBegin(GL.GL_POINTS);

        for (i = 0; i < Data.Instance_Size; i++)
            OpenGL.glVertex2f((float)
                (Left_Offset + 10 + ((double)Data.TSP_X[i] - (double)Data.TSP_Min_X) * ScaleX),
                (float)(10.0 +
                ((double)Data.TSP_Y[i] - (double)Data.TSP_Min_Y) * ScaleY));
        OpenGL.glEnd();

        if (Data.PS_TSP_Draw_Vertex_ID)
            for (i = 0; i < Data.Instance_Size; i++)
                WriteString((float)(Left_Offset + 10 +
                    ((double)Data.TSP_X[i] - (double)Data.TSP_Min_X) * ScaleX),
                    (float)(10.0 + ((double)Data.TSP_Y[i] - (double)Data.TSP_Min_Y) * ScaleY),
                    i.ToString());
        #endregion
    }

    private void DrawTSP()
    {
        int run;
        int i;

        #region TSP Data Drawing Width
        // The width is chosen first, because the scales below depend on it.
        if (Data.PS_Draw_Highlighted_AP)
            Drawing_Width = MyWidth / 3;
        else
            Drawing_Width = MyWidth / 2;
        #endregion

        #region TSP Data Scale
        // The panel width minus 30 pixels is divided over the coordinate range, which leaves 10
        // pixels before the first city and 20 after the last. For example, width 900 with a
        // highlighted AP gives a panel of 300, and a range of 0 to 540 gives ScaleX = 270 / 540 =
        // 0.5.
        ScaleX = (float)((Drawing_Width - 30.0f) / (Data.TSP_Max_X - Data.TSP_Min_X));
        ScaleY = (float)((MyHeight - 30.0f) / (Data.TSP_Max_Y - Data.TSP_Min_Y));
        #endregion

        #region TSP Data Drawing
        if (Data.PS_Draw_Highlighted_AP)
        {
            #region TSP Points and IDs
            DrawTSPPoints(Left_Offset, ScaleX, ScaleY);
            #endregion

            #region TSP Highlighted AP
            OpenGL.glLineWidth(1.0f);

            // GL_LINE_LOOP closes the tour from the last city back to the first. AP_Solution
            // entries are used directly as zero-based city indices.
            OpenGL.glBegin(GL.GL_LINE_LOOP);
            for (i = 0; i < Data.Instance_Size; i++)
                OpenGL.glVertex2d(
                Left_Offset + 10 + ((double)Data.TSP_X[Data.AP_Solution[Data.ST_Highlighted_AP][i]] - (double)Data.TSP_Min_X) * ScaleX,
                10.0 + ((double)Data.TSP_Y[Data.AP_Solution[Data.ST_Highlighted_AP][i]] - (double)Data.TSP_Min_Y) * ScaleY);
            OpenGL.glEnd();
            #endregion

            Left_Offset += Drawing_Width;
        }

        // Both run panels are always laid out and each gets its own set of points. Left_Offset
        // advances even when a trajectory is hidden, so Run 2 keeps its slot.
        for (run = 0; run < 2; run++)
        {
            #region TSP Points and IDs
            DrawTSPPoints(Left_Offset, ScaleX, ScaleY);
            #endregion

            #region TSP Trajectory Current State (Run 1 & 2)
            if (Data.Draw_Trajectory[run])
            {
                Set_ST_Color(run, 0.9f);

                OpenGL.glLineWidth(1.0f);
                OpenGL.glBegin(GL.GL_LINE_LOOP);
                for (i = 0; i < Data.Instance_Size; i++)
                    OpenGL.glVertex2d(
                        Left_Offset + 10 + 
                        ((double)Data.TSP_X[Data.Solution[run][Data.Current_Iteration[run]][i]] - (double)Data.TSP_Min_X) * ScaleX,
                        10.0 +
                        ((double)Data.TSP_Y[Data.Solution[run][Data.Current_Iteration[run]][i]] - (double)Data.TSP_Min_Y) * ScaleY);
                OpenGL.glEnd();
            }
            #endregion

            Left_Offset += Drawing_Width;
        } // for (run = 0; run < 2; run++)
        #endregion
    }

    /// <summary>
    /// In matrix mode, the flow matrix A and the distance matrix B are drawn side by side as grids
    /// of points, each taking half the width. Otherwise, each solution is drawn as lines linking
    /// the index in the left column to the location it is assigned to in the right column.
    /// </summary>
    private void DrawQAP()
    {
        int Point_Size;
        int run;
        int i;
        float Line_Width;
        float Ratio;

        Left_Offset = 0;

        #region QAP Matrices
        if (Data.PS_QAP_Draw_Matrices)
        {
            #region QAP Matrix Scale

            // The cell pitch is half the width minus 30, or the height minus 60, divided by n. The
            // point size is the smaller pitch, truncated, so that cells do not overlap. For
            // example, width 800, height 460 and n = 20 give 18.5 and 20, so the point size is 18.
            ScaleX = (float)((MyWidth/2 - 30.0f) / (Data.Instance_Size));
            ScaleY = (float)((MyHeight - 60.0f) / (Data.Instance_Size));

            if (ScaleX < ScaleY)
                Point_Size = (int)ScaleX;
            else
                Point_Size = (int)ScaleY;

            OpenGL.glPointSize(Point_Size);
            #endregion

            #region QAP Matrix A

            Set_Inverted_Color(1.0f);
            WriteString(Left_Offset + 10, MyHeight - 40, "Matrix A (Flow)");

            OpenGL.glBegin(GL.GL_POINTS);
            // The loop variable run is reused here as the column index. Row i is drawn downward
            // from 50 pixels below the top.
            for (run = 0; run < Data.Instance_Size; run++)
                for (i = 0; i < Data.Instance_Size; i++)
                {
                    // Zero entries are green. Other entries lose red as A / QAP_Max_A grows: A at
                    // half the maximum gives (0.5, 1, 1), and A at the maximum gives cyan (0, 1,
                    // 1).
                    if (Data.QAP_A[run][i] == 0)
                        OpenGL.glColor3f(0.0f, 1.0f, 0.0f);
                    else
                        OpenGL.glColor3f((float) (1.0f - (float)Data.QAP_A[run][i]/(float)Data.QAP_Max_A),
                            1.0f, 1.0f);

                    OpenGL.glVertex2d(
                        (double)(Left_Offset + 10 + run * ScaleX),
                        (double)(MyHeight - 50 - i * ScaleY));
                }
            OpenGL.glEnd();

            #endregion

            #region QAP Matrix B
            GL.glColor4fv(Data.COLOR_BLACK);
            WriteString(Left_Offset + MyWidth/2 + 10, MyHeight - 40, "Matrix B (Distance)");

            OpenGL.glBegin(GL.GL_POINTS);
            for (run = 0; run < Data.Instance_Size; run++)
                for (i = 0; i < Data.Instance_Size; i++)
                {
                    // Matrix B works in the same way as A but lowers the blue channel, so its
                    // largest entries show as yellow.
                    if (Data.QAP_B[run][i] == 0)
                        OpenGL.glColor3f(0.0f, 1.0f, 0.0f);
                    else
                        OpenGL.glColor3f(1.0f, 1.0f,
                            (float)(1.0f - (float)Data.QAP_B[run][i] / (float)Data.QAP_Max_B));

                    OpenGL.glVertex2d(
                        (double) (Left_Offset + MyWidth/2 + 10 + run * ScaleX),
                        (double)(MyHeight - 50 - i * ScaleY));
                }
            OpenGL.glEnd();
            #endregion
        }
        #endregion
        #region QAP Equation
        else
        {
            #region QAP Equation Drawing Width and Scale
            
            // Vertical spacing of one index in the assignment diagram. The 30 pixels are a margin,
            // and the rows start at y = 15.
            ScaleY = (float)((MyHeight - 30.0f) / (Data.Instance_Size));

            if (Data.PS_Draw_Highlighted_AP)
                Drawing_Width = MyWidth / 3;
            else
                Drawing_Width = MyWidth / 2;
            #endregion
            #region QAP Equation
            if (Data.PS_Draw_Highlighted_AP)
            {
                for (i = 0; i < Data.Instance_Size; i++)
                {
                    // Solution values are one-based here, hence the - 1. The line width is 5 × A /
                    // QAP_Max_A, with a minimum of 1. For example, with a maximum of 10, A = 4
                    // gives 2, and A = 1 gives 0.5, which is raised to 1.
                    Line_Width = 5.0f * Data.QAP_A[i][Data.AP_Solution[Data.ST_Highlighted_AP][i] - 1] / Data.QAP_Max_A;
                    if (Line_Width < 1.0f)
                        Line_Width = 1.0f;
                    OpenGL.glLineWidth(Line_Width);

                    // The ratio B / QAP_Max_B picks the colour: below 0.25 is blue, above 0.75 is
                    // red, and anything in between is green. For example, B = 30 with a maximum of
                    // 100 is green.
                    Ratio = (float)Data.QAP_B[i][Data.AP_Solution[Data.ST_Highlighted_AP][i] - 1] / (float)Data.QAP_Max_B;

                    if (Ratio < 0.25f)
                        GL.glColor4fv(Data.COLOR_BLUE);
                    else if (Ratio > 0.75f)
                        GL.glColor4fv(Data.COLOR_RED);
                    else
                        GL.glColor4fv(Data.COLOR_GREEN);

                    OpenGL.glBegin(GL.GL_LINES);
                    // The left end sits at a quarter of the panel width at row i. The right end
                    // sits at three quarters of the width at the assigned row.
                    OpenGL.glVertex2d((double)(Left_Offset + Drawing_Width / 4), (double)(15.0f + i * ScaleY));
                    OpenGL.glVertex2d((double)(Left_Offset + Drawing_Width * 3 / 4), (double)(15.0f + (Data.AP_Solution[Data.ST_Highlighted_AP][i] - 1) * ScaleY));
                    OpenGL.glEnd();
                }

                Left_Offset += Drawing_Width;
            }

            // Like the TSP layout, both run slots are always advanced, whether or not their
            // trajectory is drawn.
            for (run = 0; run < 2; run++)
            {
                #region QAP Current Trajectory Current State (Run 1 & 2)
                if (Data.Draw_Trajectory[run])
                {
                    Set_ST_Color(run, 1.0f);

                    for (i = 0; i < Data.Instance_Size; i++)
                    {
                        Line_Width = 5.0f * Data.QAP_A[i][Data.Solution[run][Data.Current_Iteration[run]][i] - 1] / Data.QAP_Max_A;
                        if (Line_Width < 1.0f)
                            Line_Width = 1.0f;
                        OpenGL.glLineWidth(Line_Width);

                        Ratio = (float)Data.QAP_B[i][Data.Solution[run][Data.Current_Iteration[run]][i] - 1] / (float)Data.QAP_Max_B;

                        if (Ratio < 0.25f)
                            GL.glColor4fv(Data.COLOR_BLUE);
                        else if (Ratio > 0.75f) 
                            GL.glColor4fv(Data.COLOR_RED);
                        else
                            GL.glColor4fv(Data.COLOR_GREEN);

                        OpenGL.glBegin(GL.GL_LINES);
                        OpenGL.glVertex2d((double)(Left_Offset + Drawing_Width / 4), (double)(15.0f + i * ScaleY));
                        OpenGL.glVertex2d((double)(Left_Offset + Drawing_Width * 3 / 4), (double)(15.0f + (Data.Solution[run][Data.Current_Iteration[run]][i] - 1) * ScaleY));
                        OpenGL.glEnd();
                    }
                }
                #endregion

                Left_Offset += Drawing_Width;
            } // for (run = 0; run < 2; run++)

            #endregion
        }
        #endregion
    }

    public override void glDraw()
    {
        
        // The background components are stored as 0 to 255 and scaled to the 0 to 1 range OpenGL
        // expects. For example, 255 becomes 1.0.
        OpenGL.glClearColor(
            (float)Data.Color_BACKGROUND[0]/255,
            (float)Data.Color_BACKGROUND[1]/255,
            (float)Data.Color_BACKGROUND[2]/255,
            (float)Data.Color_BACKGROUND[3] / 255);
        OpenGL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);

        OpenGL.glLoadIdentity();

        Set_Inverted_Color(1.0f);

        // Must be reset every frame, because DrawTSP only adds to Left_Offset. Without this,
        // panels would drift right on each redraw, and the notice below would start off the view.
        Left_Offset = 0;

        if (!Data.ProblemSpecific_Supported ||
            (!Data.Problem_Name.Equals("TSP") && !Data.Problem_Name.Equals("QAP")))
        {
            WriteString(Left_Offset + 5, MyHeight - 15, "Problem");
            WriteString(Left_Offset + 5, MyHeight - 35, "Specific");
            WriteString(Left_Offset + 5, MyHeight - 55, "Visualization");
            WriteString(Left_Offset + 5, MyHeight - 75, "is N/A");
        }
        else
        {
            Set_Inverted_Color(1.0f);

            // The problem name is labelled in the top-left corner before the panels are drawn.
            WriteString(Left_Offset + 1, MyHeight - 10, Data.Problem_Name);

            switch (Data.Problem_Name)
            {
                case "TSP":
                    DrawTSP();
                    break;
                case "QAP":
                    DrawQAP();
                    break;
            }
        }

        // Pushes all queued drawing commands out once the frame is complete.
        OpenGL.glFlush();

    }    //public override void glDraw()
}    //public class Viz_ProblemSpecific : VisualizeableStuff
