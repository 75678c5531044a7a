/*
 * Shows a dialog with one checkbox that starts from the stored alert "show colours" setting and,
 * on save, writes the checkbox state back into the shared cattle settings before persisting them.
 */
using System.Windows.Forms;

using Infragistics.Win;

using CyvirenF          = ValraLin;

namespace RalveLia.Cattle.Portal.Alerts
{
public class frmAlertSettings : CyvirenF.Forms.EditForm
{
    #region Constructors

    public frmAlertSettings()
    {
        InitializeComponent();

        SetHeader( "Alert Settings" );
    
        // The checkbox starts from the stored value, so saving without touching it rewrites the
        // same setting.
        chkShowColours.Checked      = RalveLia.Data.Settings.Cattle.Portal.Alerts.ShowColours;

        ActiveControl               = chkShowColours;
    }

    #endregion

    #region Form Events

    protected override void Save()
    {
        Status                      = "Saving";

        // Assign before saving the cattle settings, or the persisted settings keep the old choice.
        RalveLia.Data.Settings.Cattle.Portal.Alerts.ShowColours  = chkShowColours.Checked;

        RalveLia.Data.Settings.Cattle.Save();
    }
    
    #endregion

    #region Event Handlers
    
    #region Button Events
    
    /// <summary>
    /// Wired to the checkbox's KeyUp event, so each released key is passed to the base form's
    /// navigation handling.
    /// </summary>
    private void OnNavigateControl( object sender, KeyEventArgs e )
    {
        NavigateControl( sender, e );
    }

    #endregion

    #endregion

    #region Dispose

    protected override void Dispose( bool disposing )
    {
        // InitializeComponent never assigns components, so it can be null here.
        if( disposing && (components != null) )
            components.Dispose();

        base.Dispose( disposing );
    }

    #endregion

    #region Designer Code

    private System.ComponentModel.IContainer  components;
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowColours;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private CyvirenF.Controls.DialogSectionHeader dialogSectionHeader3;
    private Infragistics.Win.Misc.UltraLabel lblMessage;
    
    private void InitializeComponent()
    {
        pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
        ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
        lblMessage = new Infragistics.Win.Misc.UltraLabel();
        dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
        chkShowColours = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        pnlButtons.ClientArea.SuspendLayout();
        pnlButtons.SuspendLayout();
        pnlBasicDetails.ClientArea.SuspendLayout();
        pnlBasicDetails.SuspendLayout();
        ultraPanel1.ClientArea.SuspendLayout();
        ultraPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)chkShowColours).BeginInit();
        SuspendLayout();
        // 
        // pnlButtons
        // 
        pnlButtons.Location = new System.Drawing.Point(0, 319);
        pnlButtons.Size = new System.Drawing.Size(368, 48);
        pnlButtons.StyleSetName = "PrintScreen";
        // 
        // pnlBasicDetails
        // 
        pnlBasicDetails.ClientArea.Controls.Add(ultraPanel1);
        pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
        pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
        pnlBasicDetails.Name = "pnlBasicDetails";
        pnlBasicDetails.Size = new System.Drawing.Size(368, 272);
        pnlBasicDetails.StyleSetName = "DialogPanel";
        pnlBasicDetails.TabIndex = 685;
        // 
        // ultraPanel1
        // 
        ultraPanel1.ClientArea.Controls.Add(chkShowColours);
        ultraPanel1.ClientArea.Controls.Add(lblMessage);
        ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        ultraPanel1.Location = new System.Drawing.Point(0, 24);
        ultraPanel1.Name = "ultraPanel1";
        ultraPanel1.Size = new System.Drawing.Size(368, 120);
        ultraPanel1.TabIndex = 678;
        // 
        // lblMessage
        // 
        lblMessage.Location = new System.Drawing.Point(8, 8);
        lblMessage.Name = "lblMessage";
        lblMessage.Size = new System.Drawing.Size(112, 23);
        lblMessage.StyleSetName = "OptionalLabel";
        lblMessage.TabIndex = 606;
        lblMessage.Text = "Show Colours:";
        // 
        // dialogSectionHeader3
        // 
        dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
        dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
        dialogSectionHeader3.Name = "dialogSectionHeader3";
        dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
        dialogSectionHeader3.TabIndex = 679;
        dialogSectionHeader3.Title = "Settings";
        // 
        // chkShowColours
        // 
        chkShowColours.Location = new System.Drawing.Point(128, 8);
        chkShowColours.Name = "chkShowColours";
        chkShowColours.Size = new System.Drawing.Size(16, 23);
        chkShowColours.TabIndex = 1;
        chkShowColours.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
        // 
        // frmAlertSettings
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(368, 367);
        Controls.Add(pnlBasicDetails);
        Motif = CyvirenF.Forms.BaseDialog.MotifType.Icon;
        Name = "frmAlertSettings";
        Text = "Alert Settings";
        Theme = ValraLin.Data.Enums.Theme.White;
        Controls.SetChildIndex(pnlButtons, 0);
        Controls.SetChildIndex(pnlBasicDetails, 0);
        pnlButtons.ClientArea.ResumeLayout(false);
        pnlButtons.ResumeLayout(false);
        pnlBasicDetails.ClientArea.ResumeLayout(false);
        pnlBasicDetails.ResumeLayout(false);
        ultraPanel1.ClientArea.ResumeLayout(false);
        ultraPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)chkShowColours).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
}
