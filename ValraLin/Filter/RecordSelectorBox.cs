/*
 * A filter-strip cell that adds no filter: FilterState always returns null, and its context menu
 * offers only Clear All, which is passed on as a ClearAllClicked event. It draws its own silver
 * one-pixel border around a white interior.
 */
using System;
using ValraLin.Data.Filter;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;

namespace ValraLin.Filter
{
  public partial class RecordSelectorBox : FilterControl
  {
    public RecordSelectorBox()
    {
      InitializeComponent();
    }

    protected override void OnPaint(PaintEventArgs e) 
    {
      using (var pen = new Pen(Color.Silver, 1.0f)) 
      {
        e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
      }
      using (var brush = new SolidBrush(Color.White)) 
      {
        e.Graphics.FillRectangle(brush, 1, 1, Width - 2, Height - 2);
      }
      base.OnPaint(e);
    }
    /// <summary>
    /// Left empty on purpose; OnPaint fills the interior itself, so the default background is never
    /// painted.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
    }
    public override FilterItem FilterState(bool includeData)
    {
        return null;
    }
    private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
    {
      switch(e.Tool.Key) 
      { 
        case "ClearAll":
        {
            OnClearAllClicked(EventArgs.Empty);
            break;
        }
      }
    }
  }
}
