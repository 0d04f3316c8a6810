/*
 * Places nodes on an integer grid by greedy hill climbing, working on the shared DataCollection.
 * LayoutFirstTwoAP seeds the random generator and fixes nodes 0 and 1. LayoutIndividualAP then
 * places each later node so its screen distances to three earlier nodes match AP_Distance.
 * LayoutCurrentPosition moves the point Data.x/Data.y so its distances match one run's measured
 * Distance row. PreparePostOptimization must run before PostOptimization, which refines one node
 * per call, and every search probes four directions through Move and undoes each probe with the
 * opposite direction.
 */
using System;

public class Layout2D_Greedy
{
// Node and Direction Subs
public const int _NORTH = 0;
public const int _EAST  = 1;
public const int _SOUTH = 2;
public const int _WEST  = 3;

DataCollection Data;


public int previousX;
public int previousY;
/// <summary>
/// Measurement index read by EdgeLength and ComputeNonAPLocalSpringTension; LayoutCurrentPosition
/// sets it before searching.
/// </summary>
public int Current_Iteration;

//PostOpt
bool[] Optimized;
public int StepSize;



public int ignoreTime = 10;



public Layout2D_Greedy(DataCollection _Data)
{    
    Data = _Data;
}    

/// <summary>
/// Greedy descent with a shrinking step for node CurrentNode, which needs CurrentNode ≥ 2 (see
/// ComputeAPLocalSpringTension); the node ends at the best position seen, not the last one.
/// </summary>
public void LayoutIndividualAP(int CurrentNode, int SpreadValue, int MaxIteration)
{
   int i, j,  WinningDirection          = 0;
   double Distance, LowestDistance, LowestSoFar;

   int BF_x = 0;
   int BF_y = 0;

   int randomNumber =  Data.rand.Next() % 360;

   // Random start: with SpreadValue 100 each coordinate is 50 minus 0..99, so it falls in -49..50.
   Data.AP_Coordinate[CurrentNode][0] = SpreadValue/2 - Data.rand.Next()% (SpreadValue);
   Data.AP_Coordinate[CurrentNode][1] = SpreadValue/2 - Data.rand.Next()% (SpreadValue); 
   LowestSoFar = 1073676289;
    for (i = 0; i < MaxIteration; i++)
    {
        LowestDistance  = 1073676289;
    
        int stepState ;
        // Step schedule, e.g. MaxIteration 160: iterations 0–9 use 16, 10–19 use 8, 20–39 use 4,
        // 40–79 use 2, and the rest use 1.
        if ( i < MaxIteration/16 )   
           stepState = 16;
        else if ( i < MaxIteration/8 )   
           stepState = 8;
        else if ( i < MaxIteration/4 )   
           stepState = 4;
        else if ( i < MaxIteration/2 )   
           stepState = 2;
        else
           stepState = 1;
        // try all 4 directions   
        for (j = 0; j < 4; j++)
        {
             Move(CurrentNode, j, stepState);
             Distance = ComputeAPLocalSpringTension(0, CurrentNode);
             if (Distance < LowestDistance)    
             {
                LowestDistance = Distance;
                WinningDirection = j;
             }        
             // Undo via the opposite direction so every probe starts from the same spot.
             Move(CurrentNode, (j+2)%4, stepState); // undo            
        }    
        // Move in the best direction found
        Move(CurrentNode, WinningDirection , stepState);
             
        // The winning move is taken even when it is worse than earlier iterations, so the walk can
        // leave a local minimum. The position after that move is the one that scored
        // LowestDistance, and this check keeps the best one.
        if ( LowestDistance < LowestSoFar )
        {
           LowestSoFar = LowestDistance;
           BF_x = Data.AP_Coordinate[CurrentNode][0];
           BF_y = Data.AP_Coordinate[CurrentNode][1];
        }          
    }
    
    // With MaxIteration 0 nothing is recorded and the node ends at (0, 0).
    Data.AP_Coordinate[CurrentNode][0] = BF_x;
    Data.AP_Coordinate[CurrentNode][1] = BF_y;

}

/// <summary>
/// Reseeds Data.rand so later random starts repeat for the same Seed; node 0 goes to the origin and
/// node 1 onto the x axis at its target distance from node 0.
/// </summary>
public void LayoutFirstTwoAP(int Seed)
{
     Data.rand = new System.Random(Seed);
     Data.AP_Coordinate[0] = new int[2] {0, 0};
     Data.AP_Coordinate[1] = new int[2] {Data.AP_Distance[0][1], 0};
     
     
}

private double ScreenDistance (int x1, int y1, int x2, int y2)
{
   return Math.Sqrt( Math.Pow(x1-x2, 2) + Math.Pow(y1-y2, 2));
}

/// <summary>
/// Sum of squared gaps between screen distance and AP_Distance over the three nodes listed in
/// AP_Shortest[i]; a screen distance of 12 against a target of 10 adds 4.
/// </summary>
public double LocalSpringTension(int i)
{
    double Local_Spring = 0;
    double ScreenDist;
// Spring Tension
    for (int m =0; m < 3; m++)
    {
         ScreenDist = ScreenDistance(Data.AP_Coordinate[i][0], Data.AP_Coordinate[i][1], Data.AP_Coordinate[Data.AP_Shortest[i][m]][0], Data.AP_Coordinate[Data.AP_Shortest[i][m]][1]);
         Local_Spring += Math.Pow(ScreenDist - Data.AP_Distance[i][Data.AP_Shortest[i][m]], 2);
    }
    return Local_Spring;    
}

public double SpringTension()
{
    double Spring = 0;

    for (int m =0; m < Data.AP_Size; m++)    
       Spring += LocalSpringTension(m);
    
    Spring = Math.Sqrt(Spring);

   
    return Spring;
}


//////// PostOptimize ///////////////// /////PostOptimize

public void PreparePostOptimization(int _StepSize)
{
    StepSize = _StepSize;
    
    
    
    // Node 0 starts marked, so PostOptimization never picks it while others remain. This must run
    // before PostOptimization, which reads the array.
    Optimized = new bool[Data.AP_Size];

    for (int i = 0; i < Data.AP_Size; i++)
       Optimized[i] = false;
    Optimized[0] = true;
}    

/// <summary>
/// One node per call: the unmarked node with the highest local tension makes one StepSize move. It
/// moves in whichever of the four directions gives the lowest SpringTension, even if that is higher
/// than before. Once all nodes are marked, node 0 is the one moved.
/// </summary>
public void PostOptimization()
{
    int i;
    
    double HighestSoFar = -1073676289;
    int NodeToOptimize = 0;
    double LocalST;
    
    // Locate the AP with the highest ST:
    for (i = 0; i< Data.AP_Size; i++)
    {
      if (!Optimized[i])
      {
        LocalST = LocalSpringTension(i);
        if (LocalST > HighestSoFar)
        {
           HighestSoFar = LocalST; 
           NodeToOptimize = i;
        }   
      }   
    }
    // Premove this AP
    Optimized[NodeToOptimize] = true;
    
    int dir;
    int WinningDirection = -1;
    double ST;
    double LowestSoFar = 1073676289;
     
    // Locate its best Position
    for (dir = 0; dir < 4; dir++)
    {
        Move(NodeToOptimize, dir, StepSize);
        ST = SpringTension();
     
        if (ST < LowestSoFar)    
        {
           LowestSoFar = ST;
           WinningDirection = dir;
        }   
        Move(NodeToOptimize, (dir+2)%4, StepSize); // undo            
    }    
 
 
    // Move the AP to its best position
    if (WinningDirection != -1)
    {
        Move(NodeToOptimize , WinningDirection, StepSize);  
    }
}    

//////// PostOptimize ///////////////// /////PostOptimize


public void LayoutCurrentPosition(int Run_ID, int _Current_Iteration, int MaxIteration)
{
   Current_Iteration = _Current_Iteration;


   int i, j,  WinningDirection          = 0;
   double Distance, LowestDistance, LowestSoFar;

   // The search starts at the node listed in Closest_AP_ID for this run and iteration.
   Data.x = Data.AP_Coordinate[Data.Closest_AP_ID[Run_ID][_Current_Iteration]][0];
   Data.y = Data.AP_Coordinate[Data.Closest_AP_ID[Run_ID][_Current_Iteration]][1];

   int BF_x = Data.x;
   int BF_y = Data.y;

   LowestSoFar = 1073676289;
    for (i = 0; i < MaxIteration; i++)
    {
        LowestDistance  = 1073676289;
        
        int stepState;
        if ( i < MaxIteration/2 )
           stepState = 2;
        else
           stepState = 1;

       // try all 4 directions   
        for (j = 0; j < 4; j++)
        {
             Move(-1, j, stepState);
             
             Distance = ComputeNonAPLocalSpringTension(Run_ID, -1);
             
             if (Distance < LowestDistance)    
             {
                LowestDistance = Distance;
                WinningDirection = j;
             }        
             Move(-1, (j+2)%4, stepState); // undo         
        }    
            
        // Move in the best direction found
        Move(-1, WinningDirection , stepState);
        
                     
        // The search stops at the first iteration that does not beat the best so far, and the
        // restore below discards that last move.
        if ( LowestDistance < LowestSoFar )
        {
           LowestSoFar = LowestDistance;
           BF_x = Data.x;
           BF_y = Data.y;      
        }
        else
           break;
    }           
    Data.x = BF_x;
    Data.y = BF_y;
    
   previousX = Data.x;
   previousY = Data.y;

    
}

/// <summary>
/// Node -1 moves the point Data.x/Data.y, and any other value moves that node. North/south change y
/// and east/west change x, so (d+2)%4 reverses d. An unknown direction changes nothing.
/// </summary>
private void Move(int Node, int direction, int step)
{
  if ( Node == -1)
  {
     switch(direction)
     {
        case _NORTH: Data.y += step;  break;
        case _EAST: Data.x += step;  break;
        case _SOUTH: Data.y -= step;  break;
        case _WEST: Data.x -= step;  break;
     }    
  }
  else
  {
     switch(direction)
     {
        case _NORTH: Data.AP_Coordinate[Node][1] += step;  break;
        case _EAST: Data.AP_Coordinate[Node][0] += step;  break;
        case _SOUTH: Data.AP_Coordinate[Node][1] -= step;  break;
        case _WEST: Data.AP_Coordinate[Node][0] -= step;  break;
     }   
   }    
}          
     
/// <summary>
/// (-1, -2) measures the point to the coordinate of the previous iteration, so Current_Iteration
/// must be ≥ 1; (-1, k) measures the point to node k; anything else measures node to node.
/// </summary>
private double EdgeLength(int Run_ID, int Node1, int Node2)
{    
     if ((Node1 == -1)&&(Node2== -2))   
        return Math.Sqrt( Math.Pow(Data.x - Data.Coordinate[Run_ID][Current_Iteration-1][0], 2) + Math.Pow(Data.y - Data.Coordinate[Run_ID][Current_Iteration-1][1], 2));    
        
     if ( Node1 == -1 ) //  Coordinate to AP distances  
     {    
            return Math.Sqrt( Math.Pow(Data.x - Data.AP_Coordinate[Node2][0], 2) + Math.Pow(Data.y - Data.AP_Coordinate[Node2][1], 2));    
     }        
     
     return Math.Sqrt( Math.Pow(Data.AP_Coordinate[Node1][0] - Data.AP_Coordinate[Node2][0], 2) + Math.Pow(Data.AP_Coordinate[Node1][1] - Data.AP_Coordinate[Node2][1], 2));
      
}    

/// <summary>
/// Sums |screen distance − AP_Distance| from node SaveEntry to its reference nodes. For node 2
/// these are nodes 0 and 1; otherwise they are the three earlier nodes with the smallest
/// AP_Distance. CurrentNode then serves as the term count, capped at 3.
/// </summary>
private double ComputeAPLocalSpringTension(int Run_ID, int CurrentNode)
{    
    int i;
    int[] h = new int[3];
    
    int t1, t2, t3;
    
    t1 = 0; t2 = 0; t3 = 0;
    int i1 = -1, i3, i2 = -1;

    int SaveEntry = CurrentNode;
    if ( CurrentNode > 3 )
       CurrentNode = 3;

    if ( CurrentNode == 2)
    {
       h[0] = 0; h[1] = 1; 
    }   
    else    
    {  
      t1 = 1073676289;
      i1 = -1;
      // Strict < gives ties to the lowest index; for node 0 or 1 no earlier node exists and i1
      // stays -1.
      for (i = 0; i < SaveEntry; i++)              
          if (Data.AP_Distance[SaveEntry][i] < t1)
          {
                    t1 = Data.AP_Distance[SaveEntry][i];
                    i1 = i;
          }
        h[0] = i1;     
        int temp1 = Data.AP_Distance[SaveEntry][i1];
        // Overwrite the found entry with the sentinel so the next scan skips it; the first two are
        // restored after the third scan, and the third pick needs no overwrite.
        Data.AP_Distance[SaveEntry][i1] = 1073676289;

        t2 = 1073676289;
        i2 = -1;
        for (i = 0; i < SaveEntry; i++)        
        {
            if (Data.AP_Distance[SaveEntry][i] < t2)
            {
                t2 = Data.AP_Distance[SaveEntry][i];
                i2 = i;
            }
        }
        h[1] = i2;
        int temp2 = Data.AP_Distance[SaveEntry][i2];
        Data.AP_Distance[SaveEntry][i2] = 1073676289;

        t3 = 1073676289;
        i3 = -1;
        for (i = 0; i < SaveEntry; i++)        
        {
            if (Data.AP_Distance[SaveEntry][i] < t3)
            {
                t3 = Data.AP_Distance[SaveEntry][i];
                i3 = i;
            }
        }
        h[2] = i3;
        Data.AP_Distance[SaveEntry][i1] = temp1;
        Data.AP_Distance[SaveEntry][i2] = temp2;
    }    

    double dist = 0;

    for (i = 0; i < CurrentNode; i++)
    {    
                        
        dist += Math.Abs( EdgeLength(Run_ID, SaveEntry, h[i])  - Data.AP_Distance[SaveEntry][h[i]] );            
    }
    return dist;              
    
}

/// <summary>
/// Uses the same three-nearest scheme for the point: the three nodes with the smallest measured
/// Distance for this run and Current_Iteration, which needs AP_Size ≥ 3. It sums |screen distance −
/// measured distance|, and the entries overwritten during the scans are restored before the sum.
/// </summary>
private double ComputeNonAPLocalSpringTension(int Run_ID, int CurrentNode)
{    
    int i;
    int[] n = new int[3];
    
    // we must compute the closest three anchors to our current measuring position
    int t1, t2, t3;
    t1 = 1073676289;
    int i1 = -1, i2, i3;

    for (i = 0; i < Data.AP_Size; i++)              
       if (Data.Distance[Run_ID][Current_Iteration][i] < t1)
       {
              t1 = Data.Distance[Run_ID][Current_Iteration][i];
              i1 = i;
       }
       
    n[0] = i1;     
    int temp1 = Data.Distance[Run_ID][Current_Iteration][i1];
    Data.Distance[Run_ID][Current_Iteration][i1] = 1073676289;

    t2 = 1073676289;
    i2 = -1;
    for (i = 0; i < Data.AP_Size; i++)        
    {
        if (Data.Distance[Run_ID][Current_Iteration][i] < t2)
        {
            t2 = Data.Distance[Run_ID][Current_Iteration][i];
            i2 = i;
        }
    }
    n[1] = i2;
    int temp2 = Data.Distance[Run_ID][Current_Iteration][i2];
    Data.Distance[Run_ID][Current_Iteration][i2] = 1073676289;

    t3 = 1073676289;
    i3 = -1;
    for (i = 0; i < Data.AP_Size; i++)        
    {
        if (Data.Distance[Run_ID][Current_Iteration][i] < t3)
        {
            t3 = Data.Distance[Run_ID][Current_Iteration][i];
            i3 = i;
        }
    }
    n[2] = i3;
    
    Data.Distance[Run_ID][Current_Iteration][i1] = temp1;
    Data.Distance[Run_ID][Current_Iteration][i2] = temp2;

    double dist = 0;
   
    for (i = 0; i < 3; i++)
    {    
         dist += Math.Abs(EdgeLength(Run_ID, -1, n[i]) - Data.Distance[Run_ID][Current_Iteration][n[i]]);                  
    }

    return dist;              
    
}    

};
