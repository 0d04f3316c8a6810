/*
 * An MDI child form that hosts one visualization control, chosen by the integer ID passed to the
 * constructor. It forwards its resize, activation and mouse events both to shared state in
 * DataCollection and to sibling windows, which it reaches by casting MdiParent to Window_Viz. Its
 * context menu is rebuilt for that ID each time it opens. Menu clicks either flip flags in Data or
 * call the same-named handlers on the parent window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Visualizer
{
  public class Window_Visualization : Form
  {
    /// <summary>
    /// Shared with the parent and the other windows, so flags and arrays changed here are seen by
    /// every window that reads them.
    /// </summary>
    public DataCollection Data;
    /// <summary>
    /// Assigned only in the constructor, by the if/else chain on ShowID.
    /// </summary>
    public VisualizeableStuff Visualization;
    /// <summary>
    /// Index into per-window arrays such as Data.Juxtapose and Data.Visualization_Active, and
    /// compared against Data's ID fields to pick behaviour.
    /// </summary>
    private int ShowID;

    /// <summary>
    /// Owns contextMenuStrip, so Dispose releases the menu along with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private ContextMenuStrip contextMenuStrip;

    private ToolStripMenuItem explainThisVisualizationTSMI;
    private ToolStripMenuItem disableThisVisualizationTSMI;
    private ToolStripMenuItem locallyMaximizeThisWindowToolStripMenuItem;
    private ToolStripMenuItem switchTSMI;
    private ToolStripMenuItem showHideTitleBarTSMI;
    private ToolStripMenuItem alwaysOnTopTSMI;
    private ToolStripSeparator separator;
    private ToolStripMenuItem ST_FitnessLandscapeOverviewTSMI;
    private ToolStripMenuItem ST_SearchCoverageOverviewTSMI;
    private ToolStripMenuItem ST_SearchTrajectoryDetailedViewTSMI;
    private ToolStripMenuItem OV_DetailedAnalysisTSMI;
    private ToolStripMenuItem OV_OverviewAnalysisTSMI;
    private ToolStripMenuItem switchDraw_SequenceTSMI;
    private ToolStripMenuItem contourMapUniformTSMI;
    private ToolStripMenuItem contourMapNormalTSMI;
    private ToolStripMenuItem contourMapRuggedTSMI;

    private ToolStripMenuItem HighlightModeTSMI;

    /// <summary>
    /// ShowID must equal one of _ST, _OV, _FDC, _AS or _PS, because the lines after the chain use
    /// Visualization without a null check.
    /// </summary>
    public Window_Visualization(Form _MDIParent, DataCollection _Data, int _ShowID)
    {
      // Must run first so that Width and Height already reflect the designer ClientSize of 290x264
      // when they are passed to the visualization constructor.
      InitializeComponent();

      this.MdiParent = _MDIParent;
      this.Data = _Data;
      this.ShowID = _ShowID;

      if (this.ShowID == this.Data._ST)
      {
        this.Visualization = new Viz_SearchTrajectory(this.Data, this.Width, this.Height);
        this.Text = "Search Trajectory";
      }
      else if (this.ShowID == this.Data._OV)
      {
        this.Visualization = new Viz_ObjectiveValue(this.Data, this.Width, this.Height);
        this.Text = "Objective Value";
      }
      else if (this.ShowID == this.Data._FDC)
      {
        this.Visualization = new Viz_FitnessDistanceCorrelation(this.Data, this.Width, this.Height);
        this.Text = "Fitness Distance Correlation";
      }
      else if (this.ShowID == this.Data._AS)
      {
        this.Visualization = new Viz_AlgorithmSpecific(this.Data, this.Width, this.Height);
        this.Text = "Algorithm Specific";
      }
      else if (this.ShowID == this.Data._PS)
      {
        this.Visualization = new Viz_ProblemSpecific(this.Data, this.Width, this.Height);
        this.Text = "Problem Specific";
      }

      // The Fill-docked control covers the client area, so mouse moves and clicks land on it
      // rather than on the form. Routing its Click to the Activated handler refreshes the control
      // panel and information center even when this window is already active.
      this.Visualization.MouseMove += new MouseEventHandler(Window_Visualization_MouseMove);
      this.Visualization.Click += new EventHandler(Window_Visualization_Activated);
      this.Visualization.Dock = DockStyle.Fill;
      this.Controls.Add(this.Visualization);
    }

    /// <summary>
    /// For the search trajectory view, ST_Shift is re-centred on half the form size. For example,
    /// 300x270 gives (150,135). Docking is released while MyWidth and MyHeight are written,
    /// restored afterwards, and Refresh then redraws at the new size.
    /// </summary>
    private void Window_Visualization_Resize(object sender, EventArgs e)
    {
      if (this.ShowID == this.Data._ST)
      {
        this.Data.ST_Shift[0] = this.Width / 2;
        this.Data.ST_Shift[1] = this.Height / 2;
      }

      this.Visualization.Dock = DockStyle.None;
      this.Visualization.MyWidth = this.Width;
      this.Visualization.MyHeight = this.Height;
      this.Visualization.Dock = DockStyle.Fill;
      this.Visualization.Refresh();
    }

    /// <summary>
    /// Requires MdiParent to be a Window_Viz, because the cast throws otherwise. The control panel
    /// and information center switch to content for this window's ID.
    /// </summary>
    private void Window_Visualization_Activated(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).window_controlpanel.ShowControlPanelOptions(this.ShowID);
      ((Window_Viz)this.MdiParent).window_informationcenter.ShowAppropriateText(this.ShowID);
    }

    /// <summary>
    /// Acts only for the search trajectory window while highlight mode is on. Every other window
    /// ignores mouse movement.
    /// </summary>
    private void Window_Visualization_MouseMove(object sender, MouseEventArgs e)
    {
      if ((ShowID == Data._ST) && Data.ST_Highlight_Mode)
      {
        Data.ST_Mouse_Pos[0] = e.X;
        // Flips Y so the origin sits at the bottom, offset by 10. For example, Height 270 and e.Y
        // 50 store 210.
        Data.ST_Mouse_Pos[1] = Height - e.Y - 10;
        Visualization.Refresh();
        ((Window_Viz)MdiParent).window_informationcenter.UpdateExpertSystem(true);

        // The problem-specific window and the control panel depend on the highlighted position, so
        // they are refreshed only when they are active.
        if (Data.Visualization_Active[Data._PS])
        {
          ((Window_Viz)MdiParent).window_visualization[Data._PS].Refresh();
        }

        if (Data.Visualization_Active[Data._CP])
        {
          ((Window_Viz)MdiParent).window_controlpanel.SynchronizeHighlightedAP();
        }
      }
    }

    /// <summary>
    /// Recomputes item visibility and texts on every open from the current ShowID and Data flags,
    /// so labels always match the current state.
    /// </summary>
    private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
      if (this.ShowID == this.Data._ST ||
          this.ShowID == this.Data._EB ||
          this.ShowID == this.Data._PS)
      {
        // Never set back to visible, which holds because a window's ShowID does not change after
        // construction.
        this.switchTSMI.Visible = false;
      }

      if (this.Data.Juxtapose[this.ShowID])
      {
        this.switchTSMI.Text = "Switch to &Superimpose Mode";
      }
      else
      {
        this.switchTSMI.Text = "Switch to &Juxtapose Mode";
      }


      // Draw_Sequence holds zero-based run indexes and is shown one-based. For example, {0,1}
      // reads "Run 1 -> 2".
      this.switchDraw_SequenceTSMI.Text = "Switch &Drawing Sequence, Currently: Run " + (this.Data.Draw_Sequence[0]+1).ToString() + " -> " + (this.Data.Draw_Sequence[1]+1).ToString();

      // Both this item and alwaysOnTopTSMI are hidden on every open, although their texts are
      // still updated.
      this.showHideTitleBarTSMI.Visible = false;
      if (this.FormBorderStyle == FormBorderStyle.None)
      {
        this.showHideTitleBarTSMI.Text = "&Show Title Bar";
      }
      else
      {
        this.showHideTitleBarTSMI.Text = "&Hide Title Bar";
      }


      this.alwaysOnTopTSMI.Visible = false;


      this.HighlightModeTSMI.Visible = ShowID == Data._ST;
      if (Data.ST_Highlight_Mode)
      {
        this.HighlightModeTSMI.Text = "Turn Off Highlight &Mode";
      }
      else
      {
        this.HighlightModeTSMI.Text = "Turn On Highlight &Mode";
      }
      
      
      // Hides every view-specific item first, then re-shows only the ones for this ID. IDs not
      // covered by the branches below, such as _AS or _PS, show none of them.
      this.separator.Visible = false;

      this.ST_FitnessLandscapeOverviewTSMI.Visible = false;
      this.ST_SearchCoverageOverviewTSMI.Visible = false;
      this.ST_SearchTrajectoryDetailedViewTSMI.Visible = false;
      this.OV_OverviewAnalysisTSMI.Visible = false;
      this.OV_DetailedAnalysisTSMI.Visible = false;
      this.contourMapUniformTSMI.Visible = false;
      this.contourMapNormalTSMI.Visible = false;
      this.contourMapRuggedTSMI.Visible = false;

      if (this.ShowID == this.Data._ST)
      {
        this.separator.Visible = true;

        this.ST_FitnessLandscapeOverviewTSMI.Visible = true;
        this.ST_SearchCoverageOverviewTSMI.Visible = true;
        this.ST_SearchTrajectoryDetailedViewTSMI.Visible = true;

        this.contourMapUniformTSMI.Visible = true;
        this.contourMapNormalTSMI.Visible = true;
        this.contourMapRuggedTSMI.Visible = true;
      }
      else if (this.ShowID == this.Data._OV)
      {
        this.separator.Visible = true;

        this.OV_OverviewAnalysisTSMI.Visible = true;
        this.OV_DetailedAnalysisTSMI.Visible = true;

        this.contourMapUniformTSMI.Visible = true;
        this.contourMapNormalTSMI.Visible = true;
        this.contourMapRuggedTSMI.Visible = true;
      }
      else if (this.ShowID == this.Data._FDC)
      {
        this.separator.Visible = true;

        this.contourMapUniformTSMI.Visible = true;
        this.contourMapNormalTSMI.Visible = true;
        this.contourMapRuggedTSMI.Visible = true;
      }
    }

    private void explainThisVisualizationTSMI_Click(object sender, EventArgs e)
    {
      // Opens the named PDF through Data.ShowHelp. The status code -2 is passed unchanged to the
      // parent.
      this.Data.ShowHelp("05_visualizations_in_viz.pdf");
      ((Window_Viz)this.MdiParent).Status(-2, "Look at the PDF file for details...");
    }

    private void disableThisVisualizationTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).Status(-2, "To re-activate the visualization window that you've just hide, click menu View -> Show/Hide");
      ((Window_Viz)this.MdiParent).ActivateDeactivateVisualization(this.ShowID, this.disableThisVisualizationTSMI);
    }

    private void switchTSMI_Click(object sender, EventArgs e)
    {
      // Toggles this ID's flag only, then asks the control panel to resync so its controls match.
      this.Data.Juxtapose[this.ShowID] = !this.Data.Juxtapose[this.ShowID];
      ((Window_Viz)this.MdiParent).window_controlpanel.SynchronizeValues(7);
      ((Window_Viz)this.MdiParent).Status(-2, "Current Mode for this visualization window: " + ((this.Data.Juxtapose[this.ShowID])? "Juxtapose" : "Superimpose"));
    }

    private void showHideTitleBarTSMI_Click(object sender, EventArgs e)
    {
      // The Opening handler reads the same property to choose between the Show and Hide labels.
      if (this.FormBorderStyle == FormBorderStyle.None)
      {
        this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
      }
      else
      {
        this.FormBorderStyle = FormBorderStyle.None;
      }
    }

    private void alwaysOnTopTSMI_Click(object sender, EventArgs e)
    {
      this.TopMost = !this.TopMost;
    }

    private void ST_FitnessLandscapeOverviewTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).ST_FitnessLandscapeOverviewTSMI_Click(sender, e);
    }

    private void ST_SearchCoverageOverviewTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).ST_SearchCoverageOverviewTSMI_Click(sender, e);
    }

    private void ST_SearchTrajectoryDetailedViewTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).ST_SearchTrajectoryDetailedViewTSMI_Click(sender, e);
    }

    private void OV_OverviewAnalysisTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).OV_OverviewAnalysisTSMI_Click(sender, e);
    }

    private void OV_DetailedAnalysisTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).OV_DetailedAnalysisTSMI_Click(sender, e);
    }

    /// <summary>
    /// Swaps the two entries. For example, {0,1} becomes {1,0}, and the status then reads "2 -&gt;
    /// 1".
    /// </summary>
    private void switchDraw_SequenceTSMI_Click(object sender, EventArgs e)
    {
      int Temp = this.Data.Draw_Sequence[0];
      this.Data.Draw_Sequence[0] = this.Data.Draw_Sequence[1];
      this.Data.Draw_Sequence[1] = Temp;
      ((Window_Viz)this.MdiParent).Status(-2, "Current Drawing Sequence: " + (this.Data.Draw_Sequence[0] + 1).ToString() + " -> " + (this.Data.Draw_Sequence[1] + 1).ToString());
    }

    private void contourMapUniformTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).contourMapUniformTSMI_Click(sender, e);
    }

    private void contourMapNormalTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).contourMapNormalTSMI_Click(sender, e);
    }

    private void contourMapRuggedTSMI_Click(object sender, EventArgs e)
    {
      ((Window_Viz)this.MdiParent).contourMapRuggedTSMI_Click(sender, e);
    }

    private void HighlightModeTSMI_Click(object sender, EventArgs e)
    {
      // This shared flag gates the MouseMove handler and sets the label chosen in Opening. The
      // control panel is resynced for the search trajectory ID.
      this.Data.ST_Highlight_Mode = !this.Data.ST_Highlight_Mode;
      ((Window_Viz)this.MdiParent).window_controlpanel.SynchronizeValues(Data._ST);
    }

    protected override void Dispose(bool disposing)
    {
      // components is null if InitializeComponent never ran, so the check avoids disposing
      // nothing.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The order of the AddRange array sets the order of items in the menu. The locally-maximize
    /// item is created disabled and hidden and has no Click handler.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.contextMenuStrip = new ContextMenuStrip(this.components);
      this.explainThisVisualizationTSMI = new ToolStripMenuItem();
      this.disableThisVisualizationTSMI = new ToolStripMenuItem();
      this.switchTSMI = new ToolStripMenuItem();
      this.showHideTitleBarTSMI = new ToolStripMenuItem();
      this.alwaysOnTopTSMI = new ToolStripMenuItem();
      this.switchDraw_SequenceTSMI = new ToolStripMenuItem();
      this.locallyMaximizeThisWindowToolStripMenuItem = new ToolStripMenuItem();
      this.separator = new ToolStripSeparator();
      this.ST_FitnessLandscapeOverviewTSMI = new ToolStripMenuItem();
      this.ST_SearchCoverageOverviewTSMI = new ToolStripMenuItem();
      this.ST_SearchTrajectoryDetailedViewTSMI = new ToolStripMenuItem();
      this.OV_OverviewAnalysisTSMI = new ToolStripMenuItem();
      this.OV_DetailedAnalysisTSMI = new ToolStripMenuItem();
      this.contourMapUniformTSMI = new ToolStripMenuItem();
      this.contourMapNormalTSMI = new ToolStripMenuItem();
      this.contourMapRuggedTSMI = new ToolStripMenuItem();

      this.HighlightModeTSMI = new ToolStripMenuItem();

      this.contextMenuStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // contextMenuStrip
      // 
      this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.explainThisVisualizationTSMI,
            this.disableThisVisualizationTSMI,
            this.switchTSMI,
            this.HighlightModeTSMI,
            this.switchDraw_SequenceTSMI,
            this.showHideTitleBarTSMI,
            this.alwaysOnTopTSMI,
            this.locallyMaximizeThisWindowToolStripMenuItem,
            this.separator,
            this.ST_FitnessLandscapeOverviewTSMI,
            this.ST_SearchCoverageOverviewTSMI,
            this.ST_SearchTrajectoryDetailedViewTSMI,
            this.OV_OverviewAnalysisTSMI,
            this.OV_DetailedAnalysisTSMI,
            this.contourMapUniformTSMI,
            this.contourMapNormalTSMI,
            this.contourMapRuggedTSMI});
      this.contextMenuStrip.Name = "contextMenuStrip";
      this.contextMenuStrip.Size = new Size(247, 362);
      this.contextMenuStrip.Opening += new CancelEventHandler(this.contextMenuStrip_Opening);

      // explainThisVisualizationTSMI
      this.explainThisVisualizationTSMI.Name = "explainThisVisualizationTSMI";
      this.explainThisVisualizationTSMI.Size = new Size(246, 22);
      this.explainThisVisualizationTSMI.Text = "&Explain this Visualization";
      this.explainThisVisualizationTSMI.Click += new EventHandler(this.explainThisVisualizationTSMI_Click);

      // disableThisVisualizationTSMI
      this.disableThisVisualizationTSMI.Name = "disableThisVisualizationTSMI";
      this.disableThisVisualizationTSMI.Size = new Size(246, 22);
      this.disableThisVisualizationTSMI.Text = "&Hide this Window";
      this.disableThisVisualizationTSMI.Click += new EventHandler(this.disableThisVisualizationTSMI_Click);

      // switchTSMI
      this.switchTSMI.Name = "switchTSMI";
      this.switchTSMI.Size = new Size(246, 22);
      this.switchTSMI.Text = "Switch to &Juxtapose Mode";
      this.switchTSMI.Click += new EventHandler(this.switchTSMI_Click);

      // showHideTitleBarTSMI
      this.showHideTitleBarTSMI.Name = "showHideTitleBarTSMI";
      this.showHideTitleBarTSMI.Size = new Size(246, 22);
      this.showHideTitleBarTSMI.Text = "&Show Title Bar";
      this.showHideTitleBarTSMI.Click += new EventHandler(this.showHideTitleBarTSMI_Click);

      // alwaysOnTopTSMI
      this.alwaysOnTopTSMI.Name = "alwaysOnTopTSMI";
      this.alwaysOnTopTSMI.Size = new Size(246, 22);
      this.alwaysOnTopTSMI.Text = "&Always On Top";
      this.alwaysOnTopTSMI.Click += new EventHandler(this.alwaysOnTopTSMI_Click);

      // switchDraw_SequenceTSMI
      this.switchDraw_SequenceTSMI.Name = "switchDraw_SequenceTSMI";
      this.switchDraw_SequenceTSMI.Size = new Size(246, 22);
      this.switchDraw_SequenceTSMI.Text = "&Switch Drawing Sequence";
      this.switchDraw_SequenceTSMI.Click += new EventHandler(this.switchDraw_SequenceTSMI_Click);

      // locallyMaximizeThisWindowToolStripMenuItem
      this.locallyMaximizeThisWindowToolStripMenuItem.Enabled = false;
      this.locallyMaximizeThisWindowToolStripMenuItem.Name = "locallyMaximizeThisWindowToolStripMenuItem";
      this.locallyMaximizeThisWindowToolStripMenuItem.Size = new Size(246, 22);
      this.locallyMaximizeThisWindowToolStripMenuItem.Text = "&Locally Maximize This Window";
      this.locallyMaximizeThisWindowToolStripMenuItem.Visible = false;

      // separator
      this.separator.Name = "separator";
      this.separator.Size = new Size(243, 6);

      // ST_FitnessLandscapeOverviewTSMI
      this.ST_FitnessLandscapeOverviewTSMI.Name = "ST_FitnessLandscapeOverviewTSMI";
      this.ST_FitnessLandscapeOverviewTSMI.Size = new Size(246, 22);
      this.ST_FitnessLandscapeOverviewTSMI.Text = "ST: &Fitness Landscape Overview";
      this.ST_FitnessLandscapeOverviewTSMI.Click += new EventHandler(this.ST_FitnessLandscapeOverviewTSMI_Click);

      // ST_SearchCoverageOverviewTSMI
      this.ST_SearchCoverageOverviewTSMI.Name = "ST_SearchCoverageOverviewTSMI";
      this.ST_SearchCoverageOverviewTSMI.Size = new Size(246, 22);
      this.ST_SearchCoverageOverviewTSMI.Text = "ST: &Search Coverage Overview";
      this.ST_SearchCoverageOverviewTSMI.Click += new EventHandler(this.ST_SearchCoverageOverviewTSMI_Click);

      // ST_SearchTrajectoryDetailedViewTSMI
      this.ST_SearchTrajectoryDetailedViewTSMI.Name = "ST_SearchTrajectoryDetailedViewTSMI";
      this.ST_SearchTrajectoryDetailedViewTSMI.Size = new Size(246, 22);
      this.ST_SearchTrajectoryDetailedViewTSMI.Text = "ST: Search &Trajectory Detailed View";
      this.ST_SearchTrajectoryDetailedViewTSMI.Click += new EventHandler(this.ST_SearchTrajectoryDetailedViewTSMI_Click);

      // OV_OverviewAnalysisTSMI
      this.OV_OverviewAnalysisTSMI.Name = "OV_OverviewAnalysisTSMI";
      this.OV_OverviewAnalysisTSMI.Size = new Size(246, 22);
      this.OV_OverviewAnalysisTSMI.Text = "OV: &Overview Analysis";
      this.OV_OverviewAnalysisTSMI.Click += new EventHandler(this.OV_OverviewAnalysisTSMI_Click);

      // OV_DetailedAnalysisTSMI
      this.OV_DetailedAnalysisTSMI.Name = "OV_DetailedAnalysisTSMI";
      this.OV_DetailedAnalysisTSMI.Size = new Size(246, 22);
      this.OV_DetailedAnalysisTSMI.Text = "OV: &Detailed Analysis";
      this.OV_DetailedAnalysisTSMI.Click += new EventHandler(this.OV_DetailedAnalysisTSMI_Click);

      // contourMapUniformTSMI
      this.contourMapUniformTSMI.Name = "contourMapUniformTSMI";
      this.contourMapUniformTSMI.Size = new Size(246, 22);
      this.contourMapUniformTSMI.Text = "Contour Map: &Uniform";
      this.contourMapUniformTSMI.Click += new EventHandler(this.contourMapUniformTSMI_Click);

      // contourMapNormalTSMI
      this.contourMapNormalTSMI.Name = "contourMapNormalTSMI";
      this.contourMapNormalTSMI.Size = new Size(246, 22);
      this.contourMapNormalTSMI.Text = "Contour Map: &Normal";
      this.contourMapNormalTSMI.Click += new EventHandler(this.contourMapNormalTSMI_Click);

      // contourMapRuggedTSMI
      this.contourMapRuggedTSMI.Name = "contourMapRuggedTSMI";
      this.contourMapRuggedTSMI.Size = new Size(246, 22);
      this.contourMapRuggedTSMI.Text = "Contour Map: &Rugged";
      this.contourMapRuggedTSMI.Click += new EventHandler(this.contourMapRuggedTSMI_Click);


      // HighlightModeTSMI
      this.HighlightModeTSMI.Name = "HighlightModeTSMI";
      this.HighlightModeTSMI.Size = new Size(246, 22);
      this.HighlightModeTSMI.Text = "Turn On Highlight &Mode";
      this.HighlightModeTSMI.Click += new EventHandler(this.HighlightModeTSMI_Click);

      // 
      // Window_Visualization
      // 
      this.ClientSize = new Size(290, 264);
      this.ContextMenuStrip = this.contextMenuStrip;
      this.ControlBox = false;
      this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new Size(100, 100);
      this.Name = "Window_Visualization";
      this.ShowIcon = false;
      this.Text = "Window Visualization";
      this.Resize += new EventHandler(this.Window_Visualization_Resize);
      this.Activated += new EventHandler(this.Window_Visualization_Activated);
      this.MouseMove += new MouseEventHandler(this.Window_Visualization_MouseMove);
      this.contextMenuStrip.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
