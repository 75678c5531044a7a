/*
 * Sends a single alert name, typed by the user, to the reader for every tag it was constructed
 * with. The constructor reduces the incoming tag strings to chip numbers. Save starts a background
 * worker with the typed name, and the worker sends one XrsTag per chip number through
 * Connection.SetAlerts. On completion, Success becomes true only when no error occurred, and the
 * cancel caption becomes Close. The form refuses to close while the worker is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using ValraLin.Controls;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware.TruTest.Xrs2;
using ValraLin.Forms;
using ValraLin.Hardware.Properties;
using ValraLin.Hardware.TruTest.Xrs2.Reader;

namespace ValraLin.Hardware.TruTest.Xrs2.Tools.Alerts;

/// <summary>
/// Dialog that sends one alert name to the reader for every tag in the list it was given.
/// </summary>
public class frmSetAlert : EditForm
{
    /// <summary>
    /// Holds chip numbers, not the strings passed in; Select and ToList keep their order and any
    /// duplicates.
    /// </summary>
    readonly List<string> eartags;

    private IContainer components;
    private BackgroundWorker uploadWorker;
    private UltraPanel pnlSelectAlert;
    private DialogSectionHeader dialogSectionHeader1;
    private UltraPictureBox picLogo;
    private UltraPanel ultraPanel1;
    private UltraLabel lblAlertName;
    private UltraTextEditor txtAlertName;

    #region Constructors

    public frmSetAlert(List<string> eartags)
    {
        InitializeComponent();

        // Tags are parsed once here and only their chip numbers kept, so a tag that fails to parse
        // fails at construction, not during upload.
        this.eartags = eartags.Select(item => item.ParseTag().ChipNumber).ToList();

        this.SetHeader("Set Alerts");

        // Success stays false unless the upload completes without error, letting the caller tell
        // whether anything was sent.
        Success = false;

        picLogo.Image = Logos.Normal.TruTest160x67;

        this.ActiveControl = txtAlertName;
    }

    #endregion

    #region Properties

    public string AlertName
    {
        // Reads the text box on every call rather than returning the name that was sent.
        get => txtAlertName.Text;
    }

    public bool Success { get; set; }

    #endregion

    #region Callbacks

    protected override void OnSaveClick(EventArgs e)
    {
        // The typed name is handed to the worker as its argument, so DoWork uses the value
        // captured at this click.
        if (!uploadWorker.IsBusy)
            uploadWorker.RunWorkerAsync(txtAlertName.Text);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);

        // Closing is refused while uploading so the form is not disposed under a running worker.
        if (uploadWorker.IsBusy) e.Cancel = true;
    }

    private void uploadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        this.Status = "Uploading Alert Tags";
        this.SaveText = string.Empty;

        // Edits made to the box after the click do not change what is sent.
        var alertName = (string)e.Argument;

        // Every tag gets the same alert name; an empty tag list sends an empty list.
        Connection.SetAlerts(eartags.Select(item => new XrsTag() { EidEartag = item, Alert = alertName }).ToList());
    }
    private void uploadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        if (e.Error != null)
        {
            // Unlike the erase dialog, no Retry action is offered, so a failed upload leaves
            // Success false.
            this.NotifyError(Properties.Resources.Error_XrsConnection, e.Error);
        }
        else
        {
            // The only place Success becomes true.
            Success = true;
            this.ProgressComplete("Alerts uploaded successfully");
        }

        // Set on both outcomes so the dialog can be dismissed once the worker has stopped.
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
    /// MaxLength caps the alert name at 32 characters; the header sits at the top, with the name
    /// row docked beneath it.
    /// </summary>
    private void InitializeComponent()
    {
        uploadWorker = new BackgroundWorker();
        pnlSelectAlert = new UltraPanel();
        ultraPanel1 = new UltraPanel();
        lblAlertName = new UltraLabel();
        txtAlertName = new UltraTextEditor();
        dialogSectionHeader1 = new DialogSectionHeader();
        picLogo = new UltraPictureBox();
        pnlButtons.ClientArea.SuspendLayout();
        pnlButtons.SuspendLayout();
        pnlSelectAlert.ClientArea.SuspendLayout();
        pnlSelectAlert.SuspendLayout();
        ultraPanel1.ClientArea.SuspendLayout();
        ultraPanel1.SuspendLayout();
        ((ISupportInitialize)(txtAlertName)).BeginInit();
        SuspendLayout();
        // pnlButtons
        pnlButtons.Location = new Point(0, 303);
        pnlButtons.Size = new Size(368, 48);
        pnlButtons.StyleSetName = "PrintScreen";
        // uploadWorker
        uploadWorker.DoWork += new DoWorkEventHandler(uploadWorker_DoWork);
        uploadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(uploadWorker_RunWorkerCompleted);
        // pnlSelectAlert
        pnlSelectAlert.ClientArea.Controls.Add(ultraPanel1);
        pnlSelectAlert.ClientArea.Controls.Add(dialogSectionHeader1);
        pnlSelectAlert.Location = new Point(0, 48);
        pnlSelectAlert.Name = "pnlSelectAlert";
        pnlSelectAlert.Size = new Size(368, 256);
        pnlSelectAlert.TabIndex = 1;
        // ultraPanel1
        ultraPanel1.ClientArea.Controls.Add(lblAlertName);
        ultraPanel1.ClientArea.Controls.Add(txtAlertName);
        ultraPanel1.Dock = DockStyle.Top;
        ultraPanel1.Location = new Point(0, 24);
        ultraPanel1.Name = "ultraPanel1";
        ultraPanel1.Size = new Size(368, 56);
        ultraPanel1.TabIndex = 1;
        // lblAlertName
        lblAlertName.Location = new Point(8, 8);
        lblAlertName.Name = "lblAlertName";
        lblAlertName.Size = new Size(112, 23);
        lblAlertName.StyleSetName = "OptionalLabel";
        lblAlertName.TabIndex = 645;
        lblAlertName.Text = "Alert Name:";
        // txtAlertName
        txtAlertName.AutoSize = false;
        txtAlertName.Location = new Point(128, 8);
        txtAlertName.MaxLength = 32;
        txtAlertName.Name = "txtAlertName";
        txtAlertName.Size = new Size(200, 23);
        txtAlertName.TabIndex = 1;
        // dialogSectionHeader1
        dialogSectionHeader1.Dock = DockStyle.Top;
        dialogSectionHeader1.Location = new Point(0, 0);
        dialogSectionHeader1.Name = "dialogSectionHeader1";
        dialogSectionHeader1.Size = new Size(368, 24);
        dialogSectionHeader1.TabIndex = 652;
        dialogSectionHeader1.Title = "Alert details";
        // picLogo
        picLogo.BorderShadowColor = Color.Empty;
        picLogo.Location = new Point(272, 12);
        picLogo.Name = "picLogo";
        picLogo.Size = new Size(89, 24);
        picLogo.StyleSetName = "PrintScreen";
        picLogo.TabIndex = 686;
        // frmSetAlert
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(368, 351);
        Controls.Add(pnlSelectAlert);
        Controls.Add(picLogo);
        Font = new Font("Arial", 10F);
        Motif = BaseDialog.MotifType.Hardware;
        Name = "frmSetAlert";
        SaveText = "Upload";
        Text = "Tru-Test XRS2";
        Theme = Theme.Light;
        Controls.SetChildIndex(pnlButtons, 0);
        Controls.SetChildIndex(picLogo, 0);
        Controls.SetChildIndex(pnlSelectAlert, 0);
        pnlButtons.ClientArea.ResumeLayout(false);
        pnlButtons.ResumeLayout(false);
        pnlSelectAlert.ClientArea.ResumeLayout(false);
        pnlSelectAlert.ResumeLayout(false);
        ultraPanel1.ClientArea.ResumeLayout(false);
        ultraPanel1.ResumeLayout(false);
        ((ISupportInitialize)(txtAlertName)).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
