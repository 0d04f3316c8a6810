/*
 * Draws an objective-value chart with CsGL OpenGL calls. Along x it shows a window of iterations
 * around the current one; along y it scales values between the best found value and a band
 * OV_Delta_Fitness percent worse. DrawCommon paints the shared frame and contour bands, and
 * DrawVisualization paints each run's current-value marker, histogram, best-so-far line and value
 * trace. Both call Calibration first, because every drawing step turns values into heights through
 * ComputeValues, which writes its results into the Drawing_Height and percentOff fields that
 * callers read straight after each call.
 */
using System;
using CsGL.OpenGL;

public class Viz_ObjectiveValue : VisualizeableStuff
{
    /// <summary>
    /// Loop counter kept as a field and shared by DrawFrame and DrawHistogram.
    /// </summary>
    private int i;
    private int Y_Axis_Stripes;
    private int History;
    private int Run_ID;
    private int Left_Offset;
    private int Drawing_Width;
    /// <summary>
    /// Together with actualIteration, scratch for walking the x axis; each drawing method resets
    /// them before use.
    /// </summary>
    private int pixel;
    private int actualIteration;
    /// <summary>
    /// Output of ComputeValues: height in pixels above the y = 25 baseline, where MinBoth sits.
    /// </summary>
    private double Drawing_Height;
    private double MinBoth;
    private double MaxBoth;
    private float Scale_Fitness;

    private string percentOff;



    public Viz_ObjectiveValue(DataCollection _Data, int _MyWidth, int _MyHeight)
    {
        Data = _Data;
                
        MyWidth = _MyWidth;
        MyHeight = _MyHeight;
        
    }


    /// private functions /////////

    private void ComputeValues(double value)
    {
        // Maps a value linearly so MinBoth sits on the baseline, and sets percentOff to its gap
        // from the best value. Example, minimizing with MinBoth 1000 and Scale_Fitness 2: 1045
        // gives height 90 and "4.5%". When maximizing, better values sit higher and the gap is
        // taken from MaxBoth.
        double Gap;
        if (Data.Is_Minimizing)
        {
            Gap = value - MinBoth;
            Drawing_Height = Gap * Scale_Fitness;
            percentOff = ((Gap / MinBoth)*100).ToString();
        }
        else
        {
            Gap = MaxBoth - value;
            Drawing_Height = (value - MinBoth) * Scale_Fitness;
            percentOff = ((Gap / MaxBoth)*100).ToString();

        }
        // Cuts to one digit after the separator, e.g. "4.5678" becomes "4.5"; only a '.' separator
        // is found, so strings with another separator stay whole.
        int dot = percentOff.IndexOf('.');
        if (dot >= 0)
            percentOff = percentOff.Substring(0, dot + 2);
        percentOff += "%";
    }



    ////// Public Function /////////
    public void Calibration()
    {
        History = 50;

        // Example: BF_OV 1000 with OV_Delta_Fitness 10 gives 1000..1100 when minimizing and
        // 900..1000 when maximizing.
        if (Data.Is_Minimizing)
        {
            MinBoth = Data.BF_OV;
            MaxBoth = MinBoth * (1 + (float)Data.OV_Delta_Fitness / 100);
        }
        else
        {
            MaxBoth = Data.BF_OV;
            MinBoth = MaxBoth * (1 - (float)Data.OV_Delta_Fitness / 100);
        }        
                
        // Pixels per unit of value with a 45-pixel margin: MyHeight 245 over a range of 100 gives
        // 2. A zero range gives an infinite scale rather than an exception, since the division is
        // in double.
        Scale_Fitness = (float)((MyHeight-45) / (MaxBoth - MinBoth));       
        // Tick spacing for five ticks, truncated to int: a range of 100 gives 20, and ranges under
        // 5 fall back to 1.
        Y_Axis_Stripes = (int)((MaxBoth - MinBoth) / 5); // five lines 
        if (Y_Axis_Stripes == 0)
            Y_Axis_Stripes = 1;
    }    

    /// <summary>
    /// Draws the y axis from y 25 with ticks every Y_Axis_Stripes units, labels the best found
    /// value at its height, and draws the x axis at y 20 with a long tick every 100 pixels and
    /// short ticks every 10.
    /// </summary>
    private void DrawFrame()
    {
        Set_Inverted_Color(1.0f);
        WriteString(Left_Offset+1, MyHeight-10, "OV"); 
        WriteString(Left_Offset + Drawing_Width - 5, 20, "t"); 
        
        Set_Inverted_Color(0.4f);        
        // y-axis
        OpenGL.glBegin(OpenGL.GL_LINES);
            OpenGL.glVertex2d(Left_Offset+25, 25);
            OpenGL.glVertex2d(Left_Offset+25, MyHeight );
        OpenGL.glEnd();                
        i = Y_Axis_Stripes;
        while (i < (MaxBoth-MinBoth)+1)
        {
            OpenGL.glBegin(OpenGL.GL_LINES);
                OpenGL.glVertex2d(Left_Offset + 25-5, 25+(float)i*Scale_Fitness);
                OpenGL.glVertex2d(Left_Offset + 29, 25+(float)i*Scale_Fitness );
            OpenGL.glEnd();                
            if ( Data.OV_Percentage )
               WriteString(Left_Offset + 30, 25+(float)i*Scale_Fitness, Data.OV_PercentageOff((double)(i+MinBoth))); 
            else
               WriteString(Left_Offset + 30, 25+(float)i*Scale_Fitness, Data.Digit_Grouping(i+MinBoth)); 
                             
            i +=  Y_Axis_Stripes;            
        }        
        
        ComputeValues(Data.BF_OV);
        WriteString(Left_Offset + 30, (float)(25+Drawing_Height), Data.Digit_Grouping(Data.BF_OV)); 

        // x-axis
        OpenGL.glBegin(OpenGL.GL_LINES);
            OpenGL.glVertex2d(Left_Offset+25, 20);
            OpenGL.glVertex2d(Left_Offset + Drawing_Width - 10, 20);
        OpenGL.glEnd();                 
        pixel = 0;
        actualIteration = -History + Data.Current_Iteration[Run_ID]+1;
        while (pixel < Drawing_Width-35)        
        {
            if ( pixel % 100 == 0 )
            {
                OpenGL.glBegin(OpenGL.GL_LINES);
                   OpenGL.glVertex2d(Left_Offset+25 + pixel, 15);
                   OpenGL.glVertex2d(Left_Offset+25 + pixel, 24);
                OpenGL.glEnd();                                
            }
            else
            {
                OpenGL.glBegin(OpenGL.GL_LINES);
                   OpenGL.glVertex2d(Left_Offset+25 + pixel, 18);
                   OpenGL.glVertex2d(Left_Offset+25 + pixel, 21);
                OpenGL.glEnd();                
            }                            
            pixel += 10;        
            actualIteration += Data.OV_Iterations_Per_Pixel*10;
        }                 

    } 
    /// <summary>
    /// Fills three bands between the best value and three levels set in thousandths of BF_OV: with
    /// ST_Contour_Map {5, 10, 20} when minimizing, the levels are 0.5%, 1% and 2% above it. Each
    /// band runs from the previous level to its own.
    /// </summary>
    private void DrawContourMap()
    {
        // draw the three contour lines
        double LowLine;
        double MedLine;
        double HighLine;
        if (Data.Is_Minimizing)
        {
            LowLine = (1 + (float)Data.ST_Contour_Map[0] / 1000) * Data.BF_OV;
            MedLine = (1 + (float)Data.ST_Contour_Map[1] / 1000) * Data.BF_OV;
            HighLine = (1 + (float)Data.ST_Contour_Map[2] / 1000) * Data.BF_OV;
        }
        else
        {
            LowLine = (1 - (float)Data.ST_Contour_Map[0] / 1000) * Data.BF_OV;
            MedLine = (1 - (float)Data.ST_Contour_Map[1] / 1000) * Data.BF_OV;
            HighLine = (1 - (float)Data.ST_Contour_Map[2] / 1000) * Data.BF_OV;
        }
        
        // The first band starts at the best found value: the base line when minimizing, the top
        // when maximizing.
        ComputeValues(Data.BF_OV);
        double PosY0 = 25 + Drawing_Height;
        ComputeValues(LowLine);
        double PosY1 = 25 + Drawing_Height;
        // The colour value is shifted 10 to the better side of the level: down when minimizing, up
        // when maximizing.
        Set_Contour_Color(Data.Is_Minimizing ? LowLine - 10 : LowLine + 10, 0.2f);     
        OpenGL.glBegin(OpenGL.GL_QUADS);
           OpenGL.glVertex2d(Left_Offset + 25,  PosY0);               
           OpenGL.glVertex2d(Left_Offset + Drawing_Width - 10, PosY0);               
           OpenGL.glVertex2d(Left_Offset + Drawing_Width - 10, PosY1 );
           OpenGL.glVertex2d(Left_Offset + 25, PosY1 );
        OpenGL.glEnd(); 

        ComputeValues(MedLine);
        double PosY2 = 25 + Drawing_Height;
        Set_Contour_Color(Data.Is_Minimizing ? MedLine - 10 : MedLine + 10, 0.2f);     
        OpenGL.glBegin(OpenGL.GL_QUADS);
           OpenGL.glVertex2d(Left_Offset + 25, PosY1 );               
           OpenGL.glVertex2d(Left_Offset + Drawing_Width - 10,  PosY1 );               
           OpenGL.glVertex2d(Left_Offset + Drawing_Width - 10, PosY2 );
           OpenGL.glVertex2d(Left_Offset + 25, PosY2 );
        OpenGL.glEnd();             

        ComputeValues(HighLine);
        double PosY3 = 25 + Drawing_Height;
        Set_Contour_Color(Data.Is_Minimizing ? HighLine - 10 : HighLine + 10, 0.2f);     
        OpenGL.glBegin(OpenGL.GL_QUADS);
           OpenGL.glVertex2d(Left_Offset + 25, PosY2 );               
           OpenGL.glVertex2d(Left_Offset + Drawing_Width - 10, PosY2 );               
           OpenGL.glVertex2d(Left_Offset + Drawing_Width - 10, PosY3 );
           OpenGL.glVertex2d(Left_Offset + 25, PosY3 );
        OpenGL.glEnd();             
    }    
    
    private void DrawCurrentSolution()
    {

       int Label_Shift = 0;
       if ( ComplexMode )
        Label_Shift = 50;
       pixel = 0;
       // The window starts History−1 iterations before the current one: at iteration 200 with
       // History 50 it starts at 151.
       actualIteration = -History + Data.Current_Iteration[Run_ID]+1;
       while (pixel < Drawing_Width-35)        
       {
            if ( pixel % 100 == 0 )
            {
                Set_ST_Color(Run_ID, 0.4f);
                // A label is drawn only where 25 + pixel + 25 stays under Drawing_Width. In
                // ComplexMode, labels for runs other than 0 move 50 pixels right and show the
                // number plus 50.
                if ( 25 + pixel + 25 < Drawing_Width )
                   if ( Run_ID == 0 )
                    WriteString(Left_Offset + 25 + pixel, 5, actualIteration.ToString());
                   else
                    WriteString(Left_Offset + 25 + pixel+Label_Shift, 5, (actualIteration+Label_Shift).ToString());
            }
            pixel += 10;        
            actualIteration += Data.OV_Iterations_Per_Pixel*10;
        }
        Set_ST_Color(Run_ID, 0.9f);   
        ComputeValues(Data.OV[Run_ID][Data.Current_Iteration[Run_ID]]);
        WriteString(Left_Offset + 5, (float)(25+Drawing_Height), "C");         
        if ( Data.OV_Percentage )
           WriteString(Left_Offset + 30, (float)(25+Drawing_Height), percentOff); 
        else
           WriteString(Left_Offset + 30, (float)(25+Drawing_Height), Data.OV[Run_ID][Data.Current_Iteration[Run_ID]].ToString()); 

        // x offset of the current iteration: History iterations at OV_Iterations_Per_Pixel per
        // pixel, so 50 at 5 gives 10 pixels. This is integer division, so that setting must be at
        // least 1.
        int CurrentX = History / Data.OV_Iterations_Per_Pixel;
        if ( CurrentX <= Drawing_Width )
        {            
            Set_ST_Color(Run_ID, 0.9f);

            OpenGL.glLineWidth(1);
            OpenGL.glBegin(OpenGL.GL_LINES);
               OpenGL.glVertex2d(Left_Offset + 25 + CurrentX , MyHeight);
               OpenGL.glVertex2d(Left_Offset + 25 + CurrentX , 25 );
            OpenGL.glEnd();
            OpenGL.glPointSize(5);
            OpenGL.glBegin(OpenGL.GL_POINTS);
               OpenGL.glVertex2d(Left_Offset + 25 + CurrentX , 25 + Drawing_Height);
            OpenGL.glEnd();       
        }      
    }    

    /// <summary>
    /// Traces the run's values as one connected strip with one vertex per pixel, each pixel
    /// advancing OV_Iterations_Per_Pixel iterations.
    /// </summary>
    private void DrawFluctuations()
    {
        if ( Data.OV_Draw_Fluctuations )
        {
            Set_ST_Color(Run_ID, 0.2f);     
            OpenGL.glBegin(OpenGL.GL_LINE_STRIP);
            pixel = 0;
            actualIteration = -History + Data.Current_Iteration[Run_ID]+1;
            while (pixel < Drawing_Width-25)        
            {
                // Only existing iterations are plotted, so the strip starts late when the window
                // begins before iteration 0.
                if ( actualIteration >= 0 && actualIteration < Data.Number_of_Entries[Run_ID])
                {
                    if ( 25 + pixel + 30 > Drawing_Width )
                         break;                     
                    // The index is rounded down to a multiple of OV_Iterations_Per_Pixel: with 5
                    // per pixel, iteration 13 reads entry 10.
                    ComputeValues(Data.OV[Run_ID][((actualIteration/Data.OV_Iterations_Per_Pixel))*Data.OV_Iterations_Per_Pixel]);
                    OpenGL.glVertex2d(Left_Offset + 25 + pixel, 25 + Drawing_Height );
                }    
                pixel++;        
                actualIteration += Data.OV_Iterations_Per_Pixel;
            }
            OpenGL.glEnd();
        }        
    }    

    /// <summary>
    /// Uses the same walk as DrawFluctuations over Best_So_Far, behind its own flag; the "B" label
    /// and its value are drawn either way.
    /// </summary>
    private void DrawBestFoundLine()
    {
        if ( Data.OV_Draw_Best_Found_Line )
        {
            Set_ST_Inverted_Color(Run_ID, 0.8f);     
            OpenGL.glBegin(OpenGL.GL_LINE_STRIP);
            pixel = 0;
            actualIteration = -History + Data.Current_Iteration[Run_ID]+1;
            while (pixel < Drawing_Width-25)        
            {
                if ( actualIteration >= 0 && actualIteration < Data.Number_of_Entries[Run_ID])
                {
                    if ( 25 + pixel + 30 > Drawing_Width )
                         break;                     
                    ComputeValues(Data.Best_So_Far[Run_ID][((actualIteration/Data.OV_Iterations_Per_Pixel))*Data.OV_Iterations_Per_Pixel]);
                    OpenGL.glVertex2d(Left_Offset + 25 + pixel, 25 + Drawing_Height );
                }    
                pixel++;        
                actualIteration += Data.OV_Iterations_Per_Pixel;
            }
            
            OpenGL.glEnd();        
        }        

        Set_ST_Color(Run_ID, 0.9f);
        ComputeValues(Data.Best_So_Far[Run_ID][Data.Current_Iteration[Run_ID]]);   
        WriteString(Left_Offset + 12, (float)(Drawing_Height + 2 + 25), "B");  
        // Right-aligns the text at about 10 pixels per character, so a 6-character value starts 90
        // pixels left of the right edge.
        if ( Data.OV_Percentage )
           WriteString(Left_Offset + Drawing_Width - 30 - percentOff.Length*10, (float)(Drawing_Height+2+25), percentOff);       
        else
           WriteString(Left_Offset + Drawing_Width - 30 - Data.Best_So_Far[Run_ID][Data.Current_Iteration[Run_ID]].ToString().Length*10, (float)(Drawing_Height+2+25), Data.Best_So_Far[Run_ID][Data.Current_Iteration[Run_ID]].ToString());    
    }    

    /// <summary>
    /// Bins values from up to 1000 iterations either side of the current one, clamped to existing
    /// entries, by their pixel row.
    /// </summary>
    private void DrawHistogram()
    {
        if ( Data.OV_Draw_Histogram )
        {
            Set_ST_Color(Run_ID, 0.9f);
            int Bar_Shift = 0;
            if ( ComplexMode && Run_ID == 0 )
               Bar_Shift = 8;
    
            int[] Histogram = new int[MyHeight];
            for (i = 0; i < MyHeight; i++)
                Histogram[i] = 0;

            OpenGL.glBegin(OpenGL.GL_LINES);
            i = Data.Current_Iteration[Run_ID]-1000;
            if ( i < 0 )
               i = 0;
            for ( ; (i < Data.Number_of_Entries[Run_ID])&&(i < Data.Current_Iteration[Run_ID]+1000); i++)
            {            
                ComputeValues(Data.OV[Run_ID][i]);
                // Rows outside 0..MyHeight-1 are skipped, which keeps the index inside the array.
                if ((int)Drawing_Height >= 0 && (int)Drawing_Height < MyHeight)
                {

                    Histogram[(int)Drawing_Height]++;             
                    // Each hit redraws its row with the grown count, so the longest segment shows
                    // the log of the final count; a row with a single hit has length 0.
                    OpenGL.glVertex2d(Left_Offset + Drawing_Width - 20 - Bar_Shift + Math.Log(Histogram[(int)Drawing_Height]), 25 + Drawing_Height);                 
                    OpenGL.glVertex2d(Left_Offset + Drawing_Width - 20 - Bar_Shift, 25 + Drawing_Height);                     
                }
            }
             
            OpenGL.glEnd();
        }
    }    

   
    //// Overriden Public Functions
    
    public override void DrawVisualization(int _Run_ID, int _Left_Offset, int _Drawing_Width)
    {
        Run_ID = _Run_ID;
        Left_Offset = _Left_Offset;
        Drawing_Width = _Drawing_Width;
        
        // Calibration runs on every call, so the scale follows the current BF_OV and height.
        Calibration();
        
        DrawCurrentSolution(); 
        DrawHistogram();
        DrawBestFoundLine();
        DrawFluctuations();
    
    }

    public override void DrawCommon(int _Left_Offset, int _Drawing_Width)
    {
        Left_Offset = _Left_Offset;
        Drawing_Width = _Drawing_Width;
        
        Calibration();
        DrawFrame();   
        DrawContourMap();
    }

public override void glDraw()
{
    DrawAll(Data._OV);

}
}
