/*
 * Exposes the unloading date editor and the unloading finish time editor built in
 * InitializeComponent as plain properties for a hosting form, the date as DateTime and the time as
 * the masked editor's text. The date editor's Validating event is relayed as
 * UnloadingDateValidating so the host can cancel it, and Return in either editor moves focus along
 * the tab order.
 */
using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;

namespace RalveLia.Sheep.Controls
{
  /// <summary>
  /// User control used to enter the unloading date and finish time.
  /// </summary>
  public partial class UnloadingPanel : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Raised with the date editor as sender and its CancelEventArgs, so setting Cancel to true
    /// fails that editor's validation.
    /// </summary>
    public event CancelEventHandler UnloadingDateValidating;

    /// <summary>
    /// Constructor
    /// </summary>
    public UnloadingPanel()
    {
      InitializeComponent();
      // Must come after InitializeComponent, which is where the date editor is created.
      this.dtpUnloading.Clear();
    }

    #region Public Properties ---------------------------------------------------------------------
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime UnloadingDate
    {
      get { return this.dtpUnloading.Value; }
      set
      {
        this.dtpUnloading.Value = value;
      }
    }

    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string UnloadingFinish
    {
      // Returns the masked hh:mm text with its literals, not a parsed time.
      get { return this.timUnloadingFinish.Text; }
      set { this.timUnloadingFinish.Value = value; }
    }

    /// <summary>
    /// Hands out the editor itself so the host can work with it directly; these attributes keep the
    /// runtime-only properties out of the designer and its generated code.
    /// </summary>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ValraLin.Controls.Editors.DateEditor UnloadingDateEditor => this.dtpUnloading;

    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public UltraLabel UnloadingDateLabel => this.lblUnloadingDate;

    [DefaultValue(null)]
    public ValraLin.Controls.Editors.DateEditor UnloadingDateEmptyUse
    {
      get { return this.dtpUnloading.EmptyUse; }
      set { this.dtpUnloading.EmptyUse = value; }
    }

    #endregion


    protected void OnUnloadingDateValidating(object sender, CancelEventArgs e)
    {
      this.UnloadingDateValidating?.Invoke(sender, e);
    }

    private void dtpUnloading_Validating(object sender, CancelEventArgs e)
    {
      this.OnUnloadingDateValidating(sender, e);
    }

    protected virtual void NavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == System.Windows.Forms.Keys.Return)
      {
        // Forward on Return, backward with Shift; tab stops only, nested controls included, no
        // wrap at either end.
        this.SelectNextControl((System.Windows.Forms.Control)sender, !e.Shift, true, true, false);
      }
    }
  }
}
