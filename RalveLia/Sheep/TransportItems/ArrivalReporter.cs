/*
 * A WinForms user control that tells the user what to do about reporting a sheep movement on
 * arrival, and can queue an electronic submission. Calculate picks a branch from the destination's
 * country. Each branch sets a flag image and either a message with an info tooltip, or a reporting
 * checkbox. Each branch also records in saveAction whether Save may submit. Save later reads that
 * field and the checkbox, so the two calls share state and Calculate has to run first.
 */
#region Using Directives

using UkCountry = ValraLin.Data.Enums;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

using ValraLin;
using ValraLin.Data;

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion


namespace RalveLia.Sheep.TransportItems
{
  public class ArrivalReporter : UserControl
  {
    #region Fields

    /// <summary>
    /// What Save does after the most recent Calculate. None makes Save a no-op even when the box is
    /// ticked.
    /// </summary>
    private enum SaveAction
    {
      None,
      LivestockInformation
    }

    /// <summary>
    /// Written by every Calculate branch and read only by Save.
    /// </summary>
    private SaveAction saveAction;

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraPanel ultraPanel3;
    private System.Windows.Forms.Label lblDescription;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReport;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picFlag;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfo;
    protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;

    #endregion


    #region Constructor

    public ArrivalReporter()
    {
      this.InitializeComponent();

      // The designer leaves chkReport ticked, so this start value stops a Save made before any
      // Calculate from queuing anything.
      this.saveAction = SaveAction.None;
    }

    #endregion


    #region Methods

    /// <summary>
    /// A missing origin or destination falls back to the generic notice. Every branch resets
    /// saveAction, so a previous result never carries over.
    /// </summary>
    public void Calculate(Location movedFrom, Location movedTo, int recordEntryType)
    {
      if (movedFrom == null || movedTo == null)
      {
        this.CalculateOther();
        return;
      }

      // Only the destination's country picks the branch, and the origin's country is checked later
      // inside it. For example, a move from Wales to England takes the England branch, while
      // England to Wales takes the generic Wales notice.
      switch (movedTo.Country)
      {
        case UkCountry.CountryCode.England:
          this.CalculateEngland(movedFrom, movedTo, recordEntryType);
          break;

        case UkCountry.CountryCode.Scotland:
          this.CalculateScotland(movedFrom);
          break;

        case UkCountry.CountryCode.Wales:
          this.CalculateWales();
          break;

        default:
          this.CalculateOther();
          break;
      }
    }

    /// <summary>
    /// Queues a submission only when the box is ticked and the last Calculate chose
    /// LivestockInformation. Call Calculate first.
    /// </summary>
    public void Save(string groupId)
    {
      if (!this.chkReport.Checked)
      {
        return;
      }
      if (this.saveAction == SaveAction.LivestockInformation)
      {
        // Each call that passes both checks builds a new LiApplication carrying the caller's group
        // id and calls Update on it.
        LiApplication liApplication = new LiApplication()
        {
          GroupId = groupId,
          ApplicationType = 2
        };
        liApplication.Update();
      }
    }

    private void CalculateEngland(Location movedFrom, Location movedTo, int recordEntryType)
    {
      this.ChangeFlag(ValraLin.Images.Other.Normal.FlagEngland27x20);

      // Record entry type 1 only shows an instruction and never queues a submission.
      if (recordEntryType == 1)
      {
        this.ChangeStatus("Send movement document to Livestock Information", ReporterMessages.HoldingEnglandFreeText);
        this.saveAction = SaveAction.None;
      }
      else
      {
        // Any origin outside England gets the checkbox. Within England, only an origin whose
        // activity is exactly "MRK" gets the message-only status instead.
        if (movedFrom.Country == UkCountry.CountryCode.England)
        {
          if (movedFrom.PremisesActivity == "MRK")
          {
            this.ChangeStatus("Confirm movement in Livestock Information screen", ReporterMessages.ArrivalEnglandMarket);
          }
          else
          {
            // The box starts ticked only when the destination holding reports sheep movements and
            // the origin's premises activity is in the comma-separated LiSheepReportOn list. For
            // example, "AH,MRK" with activity "AH" ticks it, and "" ticks nothing. The user can
            // still change it.
            this.ChangeStatus(true, this.HasSheepMovementResponsiblity(movedTo) && Globals.BusinessDetails.WebServices.LiSheepReportOn.Split(',').Any(item => item == movedFrom.PremisesActivity), "Add to Livestock Information submission list");
          }
        }
        else
        {
          // The Split keeps surrounding spaces and the match is exact. With the setting "AH, MRK",
          // the second item is " MRK", so an origin with activity "MRK" would not start ticked.
          this.ChangeStatus(true, this.HasSheepMovementResponsiblity(movedTo) && Globals.BusinessDetails.WebServices.LiSheepReportOn.Split(',').Any(item => item == movedFrom.PremisesActivity), "Add to Livestock Information submission list");
        }

        // This runs for market origins too, but there ChangeStatus has hidden and unticked the
        // box, so Save queues nothing.
        this.saveAction = SaveAction.LivestockInformation;
      }
    }

    private void CalculateScotland(Location movedFrom)
    {
      this.ChangeFlag(ValraLin.Images.Other.Normal.FlagScotland27x20);

      // The origin's country changes only the wording. Both Scotland outcomes are message-only,
      // and neither queues a submission.
      if (movedFrom.Country == UkCountry.CountryCode.Scotland)
      {
        this.ChangeStatus("Send white copy of movement document to SAMU", ReporterMessages.ArrivalInScotland);
      }
      else
      {
        this.ChangeStatus("Send copy of the movement document to SAMU", ReporterMessages.ArrivalToScotland);
      }

      this.saveAction = SaveAction.None;
    }

    private void CalculateWales()
    {
      this.ChangeFlag(ValraLin.Images.Other.Normal.FlagWales27x20);
      this.ChangeStatus("Post completed movement document to EIDCyrmu", ReporterMessages.Wales);

      this.saveAction = SaveAction.None;
    }

    private void CalculateOther()
    {
      this.ChangeFlag(ValraLin.Images.Other.Normal.FlagEmpty27x20);
      this.ChangeStatus("Check local rules on reporting movements", ReporterMessages.MovementOtherCountry);

      this.saveAction = SaveAction.None;
    }

    /// <summary>
    /// Reporting is assumed when there is no holding (-1) or it cannot be found. Only a found
    /// holding with SheepMovementReporting off returns false.
    /// </summary>
    private bool HasSheepMovementResponsiblity(Location location)
    {
      if (location == null || location.Holding == -1)
      {
        return true;
      }

      var holding = Globals.Holdings.FindPrimaryKey(location.Holding);

      return holding == null || holding.SheepMovementReporting;
    }

    private void ChangeFlag(System.Drawing.Image flag)
    {
      (this.picFlag.Image as System.Drawing.Image)?.Dispose();

      this.picFlag.Image = flag;
    }

    /// <summary>
    /// This is the message-only form. The checkbox is hidden, and the explanation moves into a
    /// hover tooltip on the info icon, behind a leading newline that sets it apart from the title.
    /// </summary>
    private void ChangeStatus(string message, string explanation)
    {
      this.chkReport.Visible = false;
      // The designer default is ticked, so every message-only route unticks it here to keep Save
      // from queuing.
      this.chkReport.Checked = false;

      // The icon is assigned once and reused on later calls.
      if (this.picInfo.Image == null)
      {
        this.picInfo.Image = ValraLin.Images.Size16x16.Normal.Info;
      }
      this.picInfo.Visible = true;

      UltraToolTipInfo ultraToolTipInfo = new UltraToolTipInfo()
      {
        ToolTipImage = ToolTipImage.Info,
        ToolTipTitle = " Reporting",
        ToolTipText = "\n" + explanation
      };
      this.InfoToolTipManager.SetUltraToolTip(this.picInfo, ultraToolTipInfo);

      this.lblDescription.Text = message;
    }

    /// <summary>
    /// This is the checkbox form. The send argument sets the starting tick, and enabled sets
    /// whether the user may change it. Every caller in this control passes true for enabled.
    /// </summary>
    private void ChangeStatus(bool enabled, bool send, string message)
    {
      this.chkReport.Visible = true;
      this.chkReport.Enabled = enabled;
      this.chkReport.Checked = send;

      this.picInfo.Visible = false;
      // Removes the tooltip so the hidden icon leaves no stale help text.
      this.InfoToolTipManager.SetUltraToolTip(this.picInfo, null);

      this.lblDescription.Text = message;
    }

    /// <summary>
    /// The tooltip manager was created with this.components as its container, so disposing the
    /// container also releases the tooltip manager.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// This builds the layout. It sets the starting state that Calculate later overwrites: the box
    /// ticked, the info icon hidden and a default description. The tooltip appears after 50 ms and
    /// stays for up to 20000 ms.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
      this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
      this.picInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.lblDescription = new System.Windows.Forms.Label();
      this.chkReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.picFlag = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.ultraPanel3.ClientArea.SuspendLayout();
      this.ultraPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkReport)).BeginInit();
      this.SuspendLayout();
      //
      // ultraPanel3.ClientArea
      //
      this.ultraPanel3.ClientArea.Controls.Add(this.lblDescription);
      this.ultraPanel3.ClientArea.Controls.Add(this.chkReport);
      this.ultraPanel3.ClientArea.Controls.Add(this.picInfo);
      this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel3.Name = "ultraPanel3";
      this.ultraPanel3.Size = new System.Drawing.Size(368, 32);
      this.ultraPanel3.TabIndex = 632;
      //
      // picInfo
      //
      this.picInfo.BorderShadowColor = System.Drawing.Color.Empty;
      this.picInfo.Cursor = System.Windows.Forms.Cursors.Help;
      this.picInfo.Location = new System.Drawing.Point(13, 12);
      this.picInfo.Name = "picInfo";
      this.picInfo.Size = new System.Drawing.Size(16, 16);
      this.picInfo.StyleSetName = "Borderless";
      this.picInfo.TabIndex = 637;
      this.picInfo.Visible = false;
      //
      // lblDescription
      //
      this.lblDescription.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblDescription.Location = new System.Drawing.Point(40, 8);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(328, 23);
      this.lblDescription.TabIndex = 634;
      this.lblDescription.Text = "Add movement to Livestock Information screen";
      this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // chkReport
      //
      this.chkReport.Checked = true;
      this.chkReport.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkReport.Location = new System.Drawing.Point(14, 7);
      this.chkReport.Name = "chkReport";
      this.chkReport.Size = new System.Drawing.Size(16, 23);
      this.chkReport.TabIndex = 1;
      //
      // picFlag
      //
      appearance.Cursor = System.Windows.Forms.Cursors.Default;
      appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.picFlag.Appearance = appearance;
      this.picFlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
      this.picFlag.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
      this.picFlag.BorderShadowColor = System.Drawing.Color.Empty;
      this.picFlag.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.picFlag.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picFlag.Location = new System.Drawing.Point(0, 1);
      this.picFlag.Name = "picFlag";
      this.picFlag.ScaleImage = Infragistics.Win.ScaleImage.Never;
      this.picFlag.Size = new System.Drawing.Size(32, 22);
      this.picFlag.StyleSetName = "Custom";
      this.picFlag.TabIndex = 664;
      //
      // dialogSectionHeader2
      //
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader2.TabIndex = 665;
      this.dialogSectionHeader2.Title = "Electronic Reporting";
      //
      // InfoToolTipManager
      //
      this.InfoToolTipManager.AutoPopDelay = 20000;
      this.InfoToolTipManager.ContainingControl = this;
      this.InfoToolTipManager.InitialDelay = 50;
      //
      // ArrivalReporter
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.picFlag);
      this.Controls.Add(this.ultraPanel3);
      this.Controls.Add(this.dialogSectionHeader2);
      this.Name = "ArrivalReporter";
      this.Size = new System.Drawing.Size(368, 56);
      this.ultraPanel3.ClientArea.ResumeLayout(false);
      this.ultraPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkReport)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
