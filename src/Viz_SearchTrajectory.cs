/*
 * Renders a 2D OpenGL view of up to two search runs moving among the AP points, with all inputs
 * and the display list ids kept in a shared DataCollection. CreateDisplayLists compiles five small
 * shapes into display lists, and the drawing helpers only replay those lists, so it must run
 * before glDraw. glDraw clears the frame, writes the title and run status lines in screen
 * coordinates, then applies the pan and zoom from Data and draws the grid, the AP points, the
 * highlighted point and each enabled run's trail. DrawTrail sets the startingPos field that
 * DrawTrailLine and DrawTrailArea then read, so those two depend on being called after it. In
 * highlight mode DrawMouseBox writes an AP index into Data.ST_Highlighted_AP, which
 * DrawHighlightedAP reads later in the same frame.
 */
using System;
using System.Windows.Forms;
using CsGL.OpenGL;

public class Viz_SearchTrajectory : VisualizeableStuff
{
    /// <summary>
    /// Holds the result of Set_Contour_Color for the trail step being drawn; only DrawTrailArea
    /// uses it.
    /// </summary>
    private bool Draw;
    /// <summary>
    /// First iteration index of the visible trail, written by DrawTrail and read by DrawTrailLine
    /// and DrawTrailArea.
    /// </summary>
    private int startingPos;

    /// <summary>
    /// Only stores the size and data; no GL calls are made here, so the display lists are built
    /// later by CreateDisplayLists.
    /// </summary>
    public Viz_SearchTrajectory(DataCollection _Data, int _MyWidth, int _MyHeight)
    {
        MyWidth = _MyWidth;
        MyHeight = _MyHeight;
        Data = _Data;
    }

    private void DrawBasicCircle(double radius)
    {
        OpenGL.glBegin(OpenGL.GL_POLYGON);
        {
            // A 16-sided polygon stands in for the circle, with vertices every 22.5 degrees.
            for (int ii = 0; ii < 16; ii++)
            {
                double theta = 2.0f * Data._PI * ii / 16;

                OpenGL.glVertex2f((float)(radius * Math.Cos(theta)), (float)(radius * Math.Sin(theta)));
            }
        }
        OpenGL.glEnd();
    }

    private void DrawBasicRing(double radius)
    {
        OpenGL.glLineWidth(1.0f);
        OpenGL.glBegin(OpenGL.GL_LINE_LOOP);
        {
            // Same 16 vertices as DrawBasicCircle, but as an outline; GL_LINE_LOOP joins the last
            // vertex back to the first.
            for (int ii = 0; ii < 16; ii++)
            {
                double theta = 2.0f * Data._PI * ii / 16;

                OpenGL.glVertex2f((float)(radius * Math.Cos(theta)), (float)(radius * Math.Sin(theta)));
            }
        }
        OpenGL.glEnd();
    }

    private void DrawCross()
    {
        // Two overlapping 10 by 4 rectangles, one horizontal and one vertical, make a plus sign
        // centred on the origin.
        OpenGL.glBegin(OpenGL.GL_POLYGON);
        {
            OpenGL.glVertex2d(-5, -2.0);
            OpenGL.glVertex2d(-5, 2.0);
            OpenGL.glVertex2d(5, 2.0);
            OpenGL.glVertex2d(5, -2.0);
        }
        OpenGL.glEnd();

        OpenGL.glBegin(OpenGL.GL_POLYGON);
        {
            OpenGL.glVertex2d(-2.0, -5);
            OpenGL.glVertex2d(-2.0, 5);
            OpenGL.glVertex2d(2.0, 5);
            OpenGL.glVertex2d(2.0, -5);
        }
        OpenGL.glEnd();
    }

    private void DrawXMark()
    {
        OpenGL.glLineWidth(1.0f);
        // Two diagonals from (-10,-10) to (10,10) and from (-10,10) to (10,-10) make an X 20 units
        // wide.
        OpenGL.glBegin(OpenGL.GL_LINES);
        {
            OpenGL.glVertex2f(-10, -10);
            OpenGL.glVertex2f(10, 10);
            OpenGL.glVertex2f(-10, 10);
            OpenGL.glVertex2f(10, -10);
        }
        OpenGL.glEnd();
    }

    private void DrawCircleAP(int x, int y, double v)
    {
        // The push and pop only scope the translation; the centre point after them is placed with
        // x and y directly in the caller's transform.
        OpenGL.glPushMatrix();
        {
            OpenGL.glTranslatef(x, y, 0.0f);

            Set_Contour_Color(v, 0.5f);

            OpenGL.glCallList(Data.DL_CircleMedium);
        }
        OpenGL.glPopMatrix();

        //Draw the Center - Basic

        OpenGL.glPointSize(2.0f);
        Set_Inverted_Color(1.0f);

        OpenGL.glBegin(OpenGL.GL_POINTS);
        {
            OpenGL.glVertex2f(x, y);
        }
        OpenGL.glEnd();
    }

    private void DrawCircleAPHighlighted(int x, int y)
    {
        OpenGL.glPushMatrix();
        {
            OpenGL.glTranslatef(x, y, 0.0f);
            // Scaling the radius-5 ring by 2.5 gives radius 12.5, so it encloses the radius-10 AP
            // circle; the caller sets its colour.
            OpenGL.glScalef(2.5f, 2.5f, 1.0f);
            OpenGL.glCallList(Data.DL_CircleSmallRing);

        }
        OpenGL.glPopMatrix();
    }

    private void DrawCircleArea(int Run_ID, int x, int y, double v)
    {
        OpenGL.glPushMatrix();
        {
            OpenGL.glTranslatef(x, y, 0.0f);

            // The fill takes the value's contour colour, and the ring of the same radius takes the
            // run's colour, so each trail step shows both.
            Set_Contour_Color(v, 1.0f);

            OpenGL.glCallList(Data.DL_CircleSmall);

            Set_ST_Color(Run_ID, 1.0f);

            OpenGL.glCallList(Data.DL_CircleSmallRing);
        }
        OpenGL.glPopMatrix();
    }

    private void DrawXMarkAtXY(int Run_ID, int x, int y)
    {
        OpenGL.glPushMatrix();
        {
            OpenGL.glTranslatef(x, y, 0.0f);
            Set_ST_Color(Run_ID, 1.0f);
            OpenGL.glCallList(Data.DL_XMark);
        }
        OpenGL.glPopMatrix();
    }

    private void DrawCircleAtXY(int Run_ID, int x, int y)
    {
        OpenGL.glPushMatrix();
        {
            OpenGL.glTranslatef(x, y, 0.0f);
            Set_ST_Color(Run_ID, 1.0f);
            OpenGL.glCallList(Data.DL_CircleSmall);

        }
        OpenGL.glPopMatrix();
    }

    private void DrawCrossAtXY(int Run_ID, int x, int y)
    {
        OpenGL.glPushMatrix();
        {
            OpenGL.glTranslatef(x, y, 0.0f);
            Set_ST_Color(Run_ID, 1.0f);
            OpenGL.glCallList(Data.DL_Cross);
        }
        OpenGL.glPopMatrix();
    }

    private void DrawGrid()
    {
        int x, i;

        // i is the half-width of the grid. With i = 100 and a step of 25, lines fall at 0, ±25,
        // ±50 and ±75 on both axes; the loop stops before ±i, where the green border is drawn
        // instead.
        i = Data.Instance_Size * Data.ST_Distance_Multiplier;

        Set_Inverted_Color(0.2f);
        OpenGL.glLineWidth(1.0f);

        for (x = 0; x < i; x += Data.ST_Grid_Size * Data.ST_Distance_Multiplier)
        {
            OpenGL.glBegin(OpenGL.GL_LINES);
            {
                OpenGL.glVertex2d(x, (-1 * i));
                OpenGL.glVertex2d(x, (1 * i));
            }
            OpenGL.glEnd();

            OpenGL.glBegin(OpenGL.GL_LINES);
            {
                OpenGL.glVertex2d((-1 * x), (-1 * i));
                OpenGL.glVertex2d((-1 * x), (1 * i));
            }
            OpenGL.glEnd();

            OpenGL.glBegin(OpenGL.GL_LINES);
            {
                OpenGL.glVertex2d((-1 * i), x);
                OpenGL.glVertex2d((1 * i), x);
            }
            OpenGL.glEnd();

            OpenGL.glBegin(OpenGL.GL_LINES);
            {
                OpenGL.glVertex2d((-1 * i), (-1 * x));
                OpenGL.glVertex2d((1 * i), (-1 * x));
            }
            OpenGL.glEnd();
        }


        OpenGL.glLineWidth(2.0f);

        // Green square at ±i and red square at ±2i.
        GL.glColor4fv(Data.COLOR_GREEN); //Green
        OpenGL.glBegin(OpenGL.GL_LINE_LOOP);
        {
            OpenGL.glVertex2d((-1 * i), (-1 * i));
            OpenGL.glVertex2d((-1 * i), (1 * i));
            OpenGL.glVertex2d((1 * i), (1 * i));
            OpenGL.glVertex2d((1 * i), (-1 * i));
        }
        OpenGL.glEnd();

        GL.glColor4fv(Data.COLOR_RED); //Red
        OpenGL.glBegin(OpenGL.GL_LINE_LOOP);
        {
            OpenGL.glVertex2d((-2 * i), (-2 * i));
            OpenGL.glVertex2d((-2 * i), (2 * i));
            OpenGL.glVertex2d((2 * i), (2 * i));
            OpenGL.glVertex2d((2 * i), (-2 * i));
        }
        OpenGL.glEnd();

    }

    private void DrawAP()
    {
        // Runs from the last index down, so lower-index points are drawn last and lie on top.
        for (int i = Data.AP_Size - 1; i >= 0; i--)
        {
            DrawCircleAP((int)Data.AP_Coordinate[i][0], (int)Data.AP_Coordinate[i][1], Data.AP_OV[i]);
        }
    }

    private void DrawTrail(int Run_ID)
    {
        // The trail shows at most ST_Trail_Length steps back, clamped at 0; e.g. iteration 3 with
        // length 10 starts at 0.
        startingPos = Data.Current_Iteration[Run_ID] - Data.ST_Trail_Length[Run_ID];

        if (startingPos < 0) startingPos = 0;

        // Only at iteration 0 is the start marked with an X.
        if (Data.Current_Iteration[Run_ID] == 0)
        {
            DrawXMarkAtXY(Run_ID, Data.Coordinate[Run_ID][0][0], Data.Coordinate[Run_ID][0][1]);
        }

        // MODE_BOTH passes both checks, so line and area are drawn together.
        if (Data.ST_Trail_Type[Run_ID] == Data.MODE_LINE || Data.ST_Trail_Type[Run_ID] == Data.MODE_BOTH)
        {
            DrawTrailLine(Run_ID);
        }

        if (Data.ST_Trail_Type[Run_ID] == Data.MODE_AREA || Data.ST_Trail_Type[Run_ID] == Data.MODE_BOTH)
        {
            DrawTrailArea(Run_ID);
        }
    }

    private void DrawTrailLine(int Run_ID)
    {
        float alpha;
        OpenGL.glLineWidth(1.0f);

        OpenGL.glBegin(OpenGL.GL_LINE_STRIP);
        {
            //Trajectory
            for (int i = startingPos; i <= Data.Current_Iteration[Run_ID]; i++)
            {
                // With n = current - startingPos + 1 and k steps back, alpha = 0.9 - 2k/n. For
                // current 10 and start 0, n = 11: the newest vertex gets 0.9, and k = 5 gives
                // about -0.01, clamped to 0.2.
                alpha = 0.9f - ((float)(Data.Current_Iteration[Run_ID] - i) / (float)(Data.Current_Iteration[Run_ID] - startingPos + 1)) / 0.5f;

                if (alpha < 0.2f) alpha = 0.2f;


                // A vertex further than ST_Far_Distance from the closest AP is given alpha 0
                // whatever its age.
                if (Data.Closest_AP_Distance[Run_ID][i] > Data.ST_Far_Distance)
                {
                    alpha = 0.0f;
                }

                Set_ST_Color(Run_ID, alpha);
                OpenGL.glVertex2f((float)Data.Coordinate[Run_ID][i][0], (float)Data.Coordinate[Run_ID][i][1]);
            }
        }
        OpenGL.glEnd();

        // The marker for the current step is shown only when that step is within range.
        if (Data.Closest_AP_Distance[Run_ID][Data.Current_Iteration[Run_ID]] <= Data.ST_Far_Distance) DrawCurrentPosIndicator(Run_ID, Data.Current_Iteration[Run_ID]);
    }

    private void DrawCurrentPosIndicator(int Run_ID, int index)
    {
        // A circle marks a strictly improving step, a cross any other step.
        if (Data.IsStrictlyImprovingStep(Run_ID, index))
        {
            DrawCircleAtXY(Run_ID, Data.Coordinate[Run_ID][index][0], Data.Coordinate[Run_ID][index][1]);
        }
        else
        {
            DrawCrossAtXY(Run_ID, Data.Coordinate[Run_ID][index][0], Data.Coordinate[Run_ID][index][1]);
        }
    }

    private void DrawTrailArea(int Run_ID)
    {
        for (int i = startingPos; i <= Data.Current_Iteration[Run_ID]; i++)
        {
            // The return value decides whether the step is drawn; DrawCircleArea sets the same
            // colour again itself.
            Draw = Set_Contour_Color(Data.OV[Run_ID][i], 1);

            if (Draw && Data.Closest_AP_Distance[Run_ID][i] <= Data.ST_Far_Distance)
            {
                DrawCircleArea(Run_ID, Data.Coordinate[Run_ID][i][0], Data.Coordinate[Run_ID][i][1], Data.OV[Run_ID][i]);
            }

        }

    }

    private void DrawHighlightedAP()
    {
        // The index comes from DrawMouseBox, which runs earlier in glDraw. Yellow is set here
        // because DrawCircleAPHighlighted sets no colour.
        if (Data.ST_Highlight_Mode)
        {
            GL.glColor4fv(Data.COLOR_YELLOW); //Yellow
            DrawCircleAPHighlighted((int)Data.AP_Coordinate[Data.ST_Highlighted_AP][0], (int)Data.AP_Coordinate[Data.ST_Highlighted_AP][1]);
        }
    }

    private void DrawMouseBox()
    {
        // The 20 by 20 box is drawn around the mouse before glDraw applies pan and zoom, so it is
        // in screen units.
        GL.glColor4fv(Data.COLOR_RED); //Red
        OpenGL.glBegin(OpenGL.GL_LINE_LOOP);
        {
            OpenGL.glVertex2d((Data.ST_Mouse_Pos[0] - 10), (Data.ST_Mouse_Pos[1] - 10));
            OpenGL.glVertex2d((Data.ST_Mouse_Pos[0] - 10), (Data.ST_Mouse_Pos[1] + 10));
            OpenGL.glVertex2d((Data.ST_Mouse_Pos[0] + 10), (Data.ST_Mouse_Pos[1] + 10));
            OpenGL.glVertex2d((Data.ST_Mouse_Pos[0] + 10), (Data.ST_Mouse_Pos[1] - 10));
        }
        OpenGL.glEnd();

        for (int i = 0; i < Data.AP_Size; i++)
        {
            // AP coordinates are mapped with coord * zoom + shift, the same mapping glDraw
            // applies, so they can be compared with the mouse position.
            if ((Data.AP_Coordinate[i][0] * Data.ST_Zoom_Factor + Data.ST_Shift[0] > Data.ST_Mouse_Pos[0] - 10) &&
                (Data.AP_Coordinate[i][0] * Data.ST_Zoom_Factor + Data.ST_Shift[0] < Data.ST_Mouse_Pos[0] + 10) &&
                (Data.AP_Coordinate[i][1] * Data.ST_Zoom_Factor + Data.ST_Shift[1] > Data.ST_Mouse_Pos[1] - 10) &&
                (Data.AP_Coordinate[i][1] * Data.ST_Zoom_Factor + Data.ST_Shift[1] < Data.ST_Mouse_Pos[1] + 10))
            {
                // The first AP inside the box wins; if none is inside, the previous highlight is
                // kept.
                Data.ST_Highlighted_AP = i;
                break;
            }
        }
    }

    public override void CreateDisplayLists()
    {
        // Each list gets its own id, stored on Data so the drawing helpers can replay it. A GL
        // context must be current when this runs.
        Data.DL_CircleMedium = OpenGL.glGenLists(1);
        OpenGL.glNewList(Data.DL_CircleMedium, OpenGL.GL_COMPILE);
        {
            DrawBasicCircle(10);
        }
        OpenGL.glEndList();

        Data.DL_CircleSmall = OpenGL.glGenLists(1);
        OpenGL.glNewList(Data.DL_CircleSmall, OpenGL.GL_COMPILE);
        {
            DrawBasicCircle(5);
        }
        OpenGL.glEndList();

        Data.DL_CircleSmallRing = OpenGL.glGenLists(1);
        OpenGL.glNewList(Data.DL_CircleSmallRing, OpenGL.GL_COMPILE);
        {
            DrawBasicRing(5);
        }
        OpenGL.glEndList();

        Data.DL_Cross = OpenGL.glGenLists(1);
        OpenGL.glNewList(Data.DL_Cross, OpenGL.GL_COMPILE);
        {
            DrawCross();
        }
        OpenGL.glEndList();

        Data.DL_XMark = OpenGL.glGenLists(1);
        OpenGL.glNewList(Data.DL_XMark, OpenGL.GL_COMPILE);
        {
            DrawXMark();
        }
        OpenGL.glEndList();

    }

    public override void glDraw()
    {
        // The background colour is stored as 0 to 255 components and scaled to the 0 to 1 range
        // OpenGL takes.
        OpenGL.glClearColor(Data.Color_BACKGROUND[0] / 255.0f, Data.Color_BACKGROUND[1] / 255.0f, Data.Color_BACKGROUND[2] / 255.0f, Data.Color_BACKGROUND[3] / 255.0f); //Clear Background
        OpenGL.glClear(OpenGL.GL_COLOR_BUFFER_BIT | OpenGL.GL_DEPTH_BUFFER_BIT);	//Removes the Noise

        OpenGL.glLoadIdentity(); //Resets all Rotations

        Set_Inverted_Color(1);

        WriteString(0, MyHeight - 15, Data.Problem_Name + ": " + Data.Instance_Name);

        // Text lines sit 15 pixels apart from the top, and the offset grows only for runs that are
        // shown.
        int string_offset = 15;

        if (Data.Draw_Trajectory[0])
        {
            Set_ST_Color(0, 1);
            WriteString(0, MyHeight - 15 - string_offset, "Run 1: " + Data.Solver_Name[0] + "-" + Data.Run_Description[0] + ", " + (Data.Closest_AP_Distance[0][Data.Current_Iteration[0]] > Data.ST_Far_Distance ? "Too Far" : "Within Range"));
            string_offset += 15;
        }

        if (Data.Draw_Trajectory[1])
        {
            Set_ST_Color(1, 1);
            WriteString(0, MyHeight - 15 - string_offset, "Run 2: " + Data.Solver_Name[1] + "-" + Data.Run_Description[1] + ", " + (Data.Closest_AP_Distance[1][Data.Current_Iteration[1]] > Data.ST_Far_Distance ? "Too Far" : "Within Range"));
            string_offset += 15;
        }

        if (Data.ST_Highlight_Mode) DrawMouseBox();

        OpenGL.glPushMatrix();
        {
            // Translate then scale means each point maps to coord * zoom + shift, matching the hit
            // test in DrawMouseBox.
            OpenGL.glTranslatef((float)Data.ST_Shift[0], (float)Data.ST_Shift[1], 0.0f);
            OpenGL.glScalef((float)Data.ST_Zoom_Factor, (float)Data.ST_Zoom_Factor, 1.0f);

            if (Data.ST_Draw_Grid) DrawGrid();
            DrawAP();
            DrawHighlightedAP();

            // Draw_Sequence picks the order, so the second run listed is drawn over the first.
            if (Data.Draw_Trajectory[Data.Draw_Sequence[0]]) DrawTrail(Data.Draw_Sequence[0]);
            if (Data.Draw_Trajectory[Data.Draw_Sequence[1]]) DrawTrail(Data.Draw_Sequence[1]);
        }
        OpenGL.glPopMatrix();

        OpenGL.glFlush();
    }
}
