/*
 * Shows a confirmation dialog that erases the reader's alerts only after the user retypes a
 * four-digit code generated when the dialog opens. The Save button runs Validation, which compares
 * the typed text with that code. On a match, both button captions are blanked and a background
 * worker calls Connection.EraseAlerts. Completion either reports the error with a Retry action,
 * which reruns the same worker without checking the code again, or shows success; in both cases
 * the cancel caption becomes Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Properties;
using ValraLin.Hardware.TruTest.Xrs2.Reader;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.Xrs2.Tools.Alerts;

/// <summary>
/// Dialog that erases every alert on the reader, gated by a random code the user must retype
/// exactly.
/// </summary>
public class frmEraseAlerts : EditForm
{
    /// <summary>
    /// Set once in the constructor and read by Validation, so the code stays the same for the life
    /// of the dialog, including retries.
    /// </summary>
    readonly string securityCode;

    private IContainer components;
    private BackgroundWorker eraseWorker;
    private UltraPictureBox picLogo;
    private UltraPanel pnlSecurity;
    private UltraPanel ultraPanel1;
    private UltraTextEditor txtSecurityCode;
    private DialogSectionHeader dialogSectionHeader3;
    private UltraPanel ultraPanel4;
    private UltraFormattedLinkLabel lblConfirmationMessage;
    private DialogSectionHeader dialogSectionHeader4;

    #region Constructors

    public frmEraseAlerts()
    {
        InitializeComponent();

        this.SetHeader("Erase Alerts");

        // Random.Next excludes the upper bound, so the code is always four digits, 1000 to 9998.
        securityCode = new Random().Next(1000, 9999).ToString();

        picLogo.Image = Logos.Normal.TruTest160x67;

        // The label text from resources holds the placeholder 1234, which is swapped for the
        // generated code.
        lblConfirmationMessage.Replace("1234", securityCode);
    }

    #endregion

    #region Helpers

    protected override bool Validation()
    {
        // Errors from an earlier click are cleared first, so only this attempt's checks feed
        // CheckAllValidation.
        this.ClearAllErrors();

        // An empty box and a mismatched code give separate messages; the comparison is exact, so
        // spaces around the digits fail.
        if (txtSecurityCode.Empty())
            this.AddError(-1, new ValidationItem("Please enter the security code", 0));
        else if (txtSecurityCode.Text != securityCode)
            this.AddError(-1, new ValidationItem("Security code does not match", 0));

        // OnSaveClick stops on false, so nothing is erased and the buttons stay as they were.
        return this.CheckAllValidation();
    }

    #endregion

    #region Callbacks

    protected override void OnSaveClick(EventArgs e)
    {
        // For example, typing 4821 when the code is 4812 returns here with the captions unchanged.
        if (!Validation()) return;

        // Blanking both button captions keeps the user from starting again or cancelling while the
        // erase runs.
        this.SaveText = string.Empty;
        this.CancelText = string.Empty;

        if (!eraseWorker.IsBusy)
            eraseWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Reruns the erase without validating again; the captions stay blank until RunWorkerCompleted
    /// sets Close.
    /// </summary>
    protected override void OnErrorRetry()
    {
        base.OnErrorRetry();

        // IsBusy guard stops a second RunWorkerAsync call, which would throw while a run is still
        // active.
        if (!eraseWorker.IsBusy)
            eraseWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Runs on the worker thread; an exception thrown by EraseAlerts arrives in RunWorkerCompleted
    /// as e.Error instead of escaping.
    /// </summary>
    private void eraseWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        this.Status = "Erasing Alerts";

        Connection.EraseAlerts();
    }

    private void eraseWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (e.Error != null)
        {
            // Passing "Retry" gives the user a way back into OnErrorRetry after a connection
            // failure.
            this.NotifyError(Properties.Resources.Error_XrsConnection, e.Error, "Retry");
        }
        else
        {
            this.ProgressComplete("Data Erased Successfully");
        }
        // Close is restored on both outcomes so the dialog can always be dismissed after a run
        // finishes.
        this.CancelText = "Close";
    }

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// The top-docked sections stack as the Confirmation header, the message, the Security Code
    /// header and then the code box, matching the Location values set below.
    /// </summary>
    private void InitializeComponent()
    {
        Infragistics.Win.Appearance codeAppearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance codeNullAppearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance messageAppearance = new Infragistics.Win.Appearance();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEraseAlerts));
        eraseWorker = new BackgroundWorker();
        picLogo = new UltraPictureBox();
        pnlSecurity = new UltraPanel();
        ultraPanel1 = new UltraPanel();
        txtSecurityCode = new UltraTextEditor();
        dialogSectionHeader3 = new DialogSectionHeader();
        ultraPanel4 = new UltraPanel();
        lblConfirmationMessage = new UltraFormattedLinkLabel();
        dialogSectionHeader4 = new DialogSectionHeader();
        pnlButtons.ClientArea.SuspendLayout();
        pnlButtons.SuspendLayout();
        pnlSecurity.ClientArea.SuspendLayout();
        pnlSecurity.SuspendLayout();
        ultraPanel1.ClientArea.SuspendLayout();
        ultraPanel1.SuspendLayout();
        ((ISupportInitialize)(txtSecurityCode)).BeginInit();
        ultraPanel4.ClientArea.SuspendLayout();
        ultraPanel4.SuspendLayout();
        SuspendLayout();
        // pnlButtons
        pnlButtons.Location = new Point(0, 423);
        pnlButtons.Size = new Size(368, 48);
        pnlButtons.StyleSetName = "PrintScreen";
        // eraseWorker
        eraseWorker.DoWork += new DoWorkEventHandler(eraseWorker_DoWork);
        eraseWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(eraseWorker_RunWorkerCompleted);
        // picLogo
        picLogo.BorderShadowColor = Color.Empty;
        picLogo.Location = new Point(272, 12);
        picLogo.Name = "picLogo";
        picLogo.Size = new Size(89, 24);
        picLogo.StyleSetName = "PrintScreen";
        picLogo.TabIndex = 683;
        // pnlSecurity
        pnlSecurity.ClientArea.Controls.Add(ultraPanel1);
        pnlSecurity.ClientArea.Controls.Add(dialogSectionHeader3);
        pnlSecurity.ClientArea.Controls.Add(ultraPanel4);
        pnlSecurity.ClientArea.Controls.Add(dialogSectionHeader4);
        pnlSecurity.Location = new Point(0, 48);
        pnlSecurity.Name = "pnlSecurity";
        pnlSecurity.Size = new Size(368, 376);
        pnlSecurity.StyleSetName = "DialogPanel";
        pnlSecurity.TabIndex = 684;
        // ultraPanel1
        ultraPanel1.ClientArea.Controls.Add(txtSecurityCode);
        ultraPanel1.Dock = DockStyle.Top;
        ultraPanel1.Location = new Point(0, 184);
        ultraPanel1.Name = "ultraPanel1";
        ultraPanel1.Size = new Size(368, 80);
        ultraPanel1.TabIndex = 684;
        // txtSecurityCode
        codeAppearance.FontData.BoldAsString = "True";
        codeAppearance.FontData.SizeInPoints = 20F;
        codeAppearance.ForeColor = Color.Navy;
        codeAppearance.TextHAlignAsString = "Center";
        txtSecurityCode.Appearance = codeAppearance;
        txtSecurityCode.AutoSize = false;
        txtSecurityCode.Location = new Point(94, 20);
        txtSecurityCode.MaxLength = 150;
        txtSecurityCode.Name = "txtSecurityCode";
        txtSecurityCode.NullText = "Enter security code here";
        codeNullAppearance.FontData.BoldAsString = "False";
        codeNullAppearance.FontData.SizeInPoints = 10F;
        codeNullAppearance.ForeColor = Color.Gray;
        txtSecurityCode.NullTextAppearance = codeNullAppearance;
        txtSecurityCode.Size = new Size(181, 48);
        txtSecurityCode.StyleSetName = "Custom";
        txtSecurityCode.TabIndex = 6;
        // dialogSectionHeader3
        dialogSectionHeader3.Dock = DockStyle.Top;
        dialogSectionHeader3.Location = new Point(0, 160);
        dialogSectionHeader3.Name = "dialogSectionHeader3";
        dialogSectionHeader3.Size = new Size(368, 24);
        dialogSectionHeader3.TabIndex = 685;
        dialogSectionHeader3.Title = "Security Code";
        // ultraPanel4
        ultraPanel4.ClientArea.Controls.Add(lblConfirmationMessage);
        ultraPanel4.Dock = DockStyle.Top;
        ultraPanel4.Location = new Point(0, 24);
        ultraPanel4.Name = "ultraPanel4";
        ultraPanel4.Size = new Size(368, 136);
        ultraPanel4.TabIndex = 682;
        // lblConfirmationMessage
        messageAppearance.Cursor = Cursors.Hand;
        messageAppearance.FontData.BoldAsString = "False";
        messageAppearance.FontData.ItalicAsString = "False";
        messageAppearance.FontData.Name = "Arial";
        messageAppearance.FontData.SizeInPoints = 9.75F;
        messageAppearance.FontData.StrikeoutAsString = "False";
        messageAppearance.FontData.UnderlineAsString = "False";
        messageAppearance.TextVAlignAsString = "Middle";
        lblConfirmationMessage.Appearance = messageAppearance;
        lblConfirmationMessage.Location = new Point(8, 8);
        lblConfirmationMessage.Name = "lblConfirmationMessage";
        lblConfirmationMessage.Size = new Size(352, 120);
        lblConfirmationMessage.StyleSetName = "ChoiceLabel";
        lblConfirmationMessage.TabIndex = 664;
        lblConfirmationMessage.TabStop = true;
        lblConfirmationMessage.UseAppStyling = false;
        lblConfirmationMessage.UseOsThemes = DefaultableBoolean.False;
        lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
        // dialogSectionHeader4
        dialogSectionHeader4.Dock = DockStyle.Top;
        dialogSectionHeader4.Location = new Point(0, 0);
        dialogSectionHeader4.Name = "dialogSectionHeader4";
        dialogSectionHeader4.Size = new Size(368, 24);
        dialogSectionHeader4.TabIndex = 683;
        dialogSectionHeader4.Title = "Confirmation";
        // frmEraseAlerts
        AutoScaleDimensions = new SizeF(7F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(368, 471);
        Controls.Add(pnlSecurity);
        Controls.Add(picLogo);
        Motif = BaseDialog.MotifType.Hardware;
        Name = "frmEraseAlerts";
        SaveText = "Erase";
        Text = "Tru-Test XRS2";
        Theme = Theme.Light;
        Controls.SetChildIndex(pnlButtons, 0);
        Controls.SetChildIndex(picLogo, 0);
        Controls.SetChildIndex(pnlSecurity, 0);
        pnlButtons.ClientArea.ResumeLayout(false);
        pnlButtons.ResumeLayout(false);
        pnlSecurity.ClientArea.ResumeLayout(false);
        pnlSecurity.ResumeLayout(false);
        ultraPanel1.ClientArea.ResumeLayout(false);
        ultraPanel1.ResumeLayout(false);
        ((ISupportInitialize)(txtSecurityCode)).EndInit();
        ultraPanel4.ClientArea.ResumeLayout(false);
        ultraPanel4.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
