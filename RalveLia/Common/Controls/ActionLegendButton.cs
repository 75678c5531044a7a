/*
 * A legend button that fills itself from the shared action legend settings at run time and opens
 * an action legend settings dialog when clicked. When that dialog returns OK it refills itself and
 * raises ColoursChanged, so other controls showing the same legend can follow. RefreshColours
 * refills it without raising the event.
 */
using static RalveLia.Data.Settings;
using ValraLin.Controls.Buttons;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.Controls
{
  public class ActionLegendButton : LegendButton
  {
    #region Constructors

    public ActionLegendButton()
    {
      // The legend is read only outside design time, so the form designer can host the button
      // without reading Shared.ActionLegend.
      if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
      {
        Populate("Action Legend", Shared.ActionLegend.ToLegend());
      }
    }

    public ActionLegendButton(IContainer container) : base(container)
    {
      // Registering with the container means the container disposes this button along with its
      // other components.
      container.Add(this);

      if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
      {
        Populate("Action Legend", Shared.ActionLegend.ToLegend());
      }
    }

    #endregion

    #region Events

    // Event that can be subscribed to by other classes to respond to changes in the colours
    public event EventHandler ColoursChanged;
    protected virtual void OnColoursChanged(EventArgs e)
    {
      ColoursChanged?.Invoke(this, e);
    }
    #endregion

    #region Overrides

    protected override void OnMouseUp(MouseEventArgs e)
    {
      OnMouseDown(e);

      // Launch settings dialog
      using (Dialogs.frmActionLegendSettings dialog = new Dialogs.frmActionLegendSettings())
      {
        // After dialog is closed, refresh the control
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          Populate("Action Legend", Shared.ActionLegend.ToLegend());
          // Raised only after the button has been refilled, so handlers that read the legend see
          // the new colours.
          OnColoursChanged(EventArgs.Empty);
        }
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Does the same refill as the dialog path but raises no ColoursChanged, so callers reacting to
    /// that event can use it without raising it again.
    /// </summary>
    public void RefreshColours()
    {
      Populate("Action Legend", Shared.ActionLegend.ToLegend());
    }

    #endregion Methods
  }
}
