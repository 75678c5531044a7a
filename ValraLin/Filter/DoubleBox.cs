/*
 * A numeric filter control that builds a filter expression on one key. The expression is either an
 * exact match typed into the number editor or a from–to range picked in a dialog, with the range
 * shown as label text in place of the editor. The context menu's state buttons switch modes: Range
 * opens the range dialog, and Exact Match resets to an empty editor. SetFilter restores a saved
 * FilterItem through SetMatch, SetRange or Clear, and FilterState builds one from the current
 * state. Each of those paths swaps the visible control, ticks the matching menu state and raises
 * FilterChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Filter;
using ValraLin.Controls.NumberEditors;
using ValraLin.Dialogs.RangeFinder;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Filter
{
  public partial class DoubleBox : FilterControl
  {
    /// <summary>
    /// Range bounds written only by SetRange and read only while mode is Range.
    /// </summary>
    private decimal rangeFrom;
    private decimal rangeTo;
    /// <summary>
    /// Written by SetMatch, but FilterString and FilterState read the editor's value instead.
    /// </summary>
    private decimal match;
    /// <summary>
    /// While true, ToolbarsManager_ToolClick returns at once, so a state button checked from code
    /// does not act like a user click.
    /// </summary>
    private bool suppressToolClick;

    /// <summary>
    /// Int32 matches no case in the constructor's switch, so the editor keeps its designer
    /// settings.
    /// </summary>
    public DoubleBox(string key)
      : this(key, typeof(Int32))
    {     
    }

    public DoubleBox(string key, Type numbertype):base()
    {
      InitializeComponent();

      // Only Double and Single get two decimal places and full decimal bounds; any other type
      // name, Decimal included, leaves the editor unchanged.
      switch(numbertype.Name) 
      {
          case "Double":
          {
              numValue.DecimalLength = 2; 
              numValue.Maximum = Decimal.MaxValue;
              numValue.Minimum = Decimal.MinValue;
              break;
          }
          case "Single":
          {
              numValue.DecimalLength = 2; 
              numValue.Maximum = Decimal.MaxValue;
              numValue.Minimum = Decimal.MinValue;
              break;
          }
     }

      this.key = key;
      mode = FilterMode.ExactMatch;
      // Starting empty makes FilterString return an empty string until a value is typed.
      numValue.Clear();
    }

    public override string FilterString 
    { 
      get 
      { 
        // With key "Qty", a range of 1 to 5 gives "Qty>=1 AND Qty<=5", and an exact value of 3
        // gives "Qty=3".
        switch(mode) 
        {
          case FilterMode.Range:
          {
              return key + ">=" + rangeFrom.ToString() + " AND " + key + "<=" + rangeTo.ToString();
          }
          default:
          {
              if (numValue.Empty) 
              {
                return string.Empty;
              }
              else 
              {
                return key + "=" + numValue.Value?.ToString();
              }
          }
        }
      } 
    }
    /// <summary>
    /// Returns null when includeData is false or the exact-match editor is empty; otherwise it
    /// stores one decimal for a match, or two decimals (from, to) for a range.
    /// </summary>
    public override FilterItem FilterState(bool includeData)
    {        
        if (includeData) 
        {
            switch(mode) 
            {
              case FilterMode.ExactMatch:
              {
                if (numValue.Empty) 
                {
                  return null;
                }
                else 
                {
                  return new FilterItem() 
                  { 
                      Key = Key, 
                      Mode = mode,  
                      DataValues = new List<object>() { Convert.ToDecimal(numValue.Value) }
                  };
                }
              }
              case FilterMode.Range:
              {
                return new FilterItem() 
                { 
                    Key = Key, 
                    Mode = mode,  
                    DataValues = new List<object>() { rangeFrom,  rangeTo }
                };
              }
            }
        }
        return null;
    }
    public override void SetFilter(FilterItem item)  
    {
      mode = item.Mode;
      // A Range item must hold at least two values; an item with no data, or with a null first
      // value, is handled by Clear, which resets mode to ExactMatch.
      if (item.HasData && item.DataValues[0] != null) 
      {
        switch(item.Mode) 
        { 
            case FilterMode.ExactMatch:
            {
              SetMatch(Convert.ToDecimal(item.DataValues[0]));
              break;
            }
            case FilterMode.Range:
            {
              SetRange(Convert.ToDecimal(item.DataValues[0]), Convert.ToDecimal(item.DataValues[1]));
              break;
            }
        }
      }
      else 
      {
        Clear();
      }
   }
    private void SetMatch(decimal value) 
    {
        mode = FilterMode.ExactMatch;
        match = value;
        numValue.Value = value;
        numValue.Visible = true;
        lblFixed.Visible = false;
        TickState("ExactMatch");
      
        OnToolTipTextChanged(new StringEventArgs(lblFixed.Text));
        OnFilterChanged(EventArgs.Empty);
    }
    private void SetRange(decimal from, decimal to) 
    {
        mode = FilterMode.Range;
        rangeFrom = from;
        rangeTo = to;
        // For bounds 1 and 5 the label reads "1-5", and the same text becomes the tooltip.
        lblFixed.Text = rangeFrom.ToString() + "-" + rangeTo.ToString();
        lblFixed.Visible = true;
        numValue.Visible = false;
        TickState("Range");
      
        OnToolTipTextChanged(new StringEventArgs(lblFixed.Text));
        OnFilterChanged(EventArgs.Empty);
    }
    /// <summary>
    /// If the dialog is cancelled, mode and bounds stay as they were.
    /// </summary>
    private void FindRange() 
    {
        using (var f = new NumberRange(2)) {
            if (f.ShowDialog() == DialogResult.OK) {
                SetRange(f.FromAsDecimal, f.ToAsDecimal);
            }
        }
    }
    private void TickState(string toolKey) 
    {
        this.suppressToolClick = true;
        // The finally block resets the flag even if the key lookup or cast throws, so later clicks
        // are still handled.
        try { 
          ((StateButtonTool)ToolbarsManager.Tools[toolKey]).Checked = true; 
        }
        finally { suppressToolClick = false; }
    }
    public override void Clear()
    {
        mode = FilterMode.ExactMatch;
        numValue.Clear();
        numValue.Visible = true;
        lblFixed.Visible = false;
        ((StateButtonTool)ToolbarsManager.Tools["ExactMatch"]).Checked = true;
        // Raised even when the filter was already empty.
        OnFilterChanged(EventArgs.Empty);
    }
    private void lblFixed_Click(object sender, EventArgs e)
    {
        // In Range mode the label stands in for the editor, so clicking it reopens the dialog to
        // change the bounds.
        if (this.mode == FilterMode.Range) 
        {
          this.FindRange();
        }
    }
    private void numValue_TextChanged(object sender, EventArgs e)
    {
        OnFilterChanged(EventArgs.Empty);
    }
    private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
    {
      if (suppressToolClick) 
      {
        return;
      }
      switch(e.Tool.Key) 
      {
          case "ExactMatch":
          {
            // An item without data makes SetFilter fall through to Clear, which shows an empty
            // editor.
            this.SetFilter(new FilterItem() { Mode = FilterMode.ExactMatch });
            OnFilterChanged(EventArgs.Empty);
            break;
          }
          case "Range":
          {
            this.FindRange();
            break;
          }
          case "Clear":
          {
            this.Clear();
            break;
          }
          case "ClearAll":
          {
            OnClearAllClicked(EventArgs.Empty);
            break;
          }
      }
    }
  }
}
