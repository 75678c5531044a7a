/*
 * Shows one alert's ID and name with the tags the package links to it, and lets the user rename
 * and upload the alert or erase it from single tags. The constructor fills the name box and binds
 * the grid to a view over the package's tags for that alert ID, and typing in the name box
 * switches the button captions. Saving validates the name, then a background worker writes the
 * text into the shared Alert and sends it through Connection. Clicking a tag's Remove cell, once
 * confirmed, starts a second worker that zeroes the tag's alert ID and resends the package's tag
 * list. Each worker's completion handler reports the error or updates the grid, counts and
 * captions.
 */
namespace ValraLin.Hardware.Agrident.Awr300.Tools.Alerts
{
    using ValraLin.Controls;
    using ValraLin.Data.Hardware.Agrident.Awr300;
    using ValraLin.Data.Binding;
    using ValraLin.Forms;
    using ValraLin.Hardware.Agrident.Awr300.Reader;
    using ValraLin.Validation;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Edit dialog built on EditForm, whose SaveText and CancelText captions act as the form's
    /// state display: an empty Save caption means there is nothing to upload.
    /// </summary>
    public class frmEditAlert : EditForm
    {
        /// <summary>
        /// Shared with the caller. The upload worker overwrites AlertString, so after an upload the
        /// new name becomes the baseline for change detection and the duplicate check.
        /// </summary>
        private readonly Alert alert;
        /// <summary>
        /// Supplies both the tag list and the list of all alerts, and is sent whole to the reader
        /// whenever a tag's alert is erased.
        /// </summary>
        private readonly AlertPackage alertPackage;
        /// <summary>
        /// View over a list copied with ToList, so removing a row here does not remove it from the
        /// package's own collection.
        /// </summary>
        private readonly BindingListView<Tag> tags;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblAlertIdLabel;
        private Infragistics.Win.Misc.UltraLabel lblAlertName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAlertName;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.CyvirenEditGrid gridTags;
        private System.ComponentModel.BackgroundWorker eraseTagWorker;
        private System.ComponentModel.BackgroundWorker uploadWorker;
        private Infragistics.Win.Misc.UltraLabel lblAlertId;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmEditAlert"/> class.
        /// </summary>
        public frmEditAlert(Alert alert, AlertPackage alertPackage)
        {
            // Must run first, because every control field is null until it has run.
            this.InitializeComponent();

            this.alert = alert;
            this.alertPackage = alertPackage;

            this.SetHeader("View/Edit Alert");

            // The designer leaves SaveText empty, so no Upload caption shows until the name
            // differs from the alert's current string.
            this.picLogo.Image = Logos.Normal.AgridentLight198x82;

            this.lblAlertId.Text = alert.AlertId.ToString();
            this.txtAlertName.Text = alert.AlertString;

            // Only tags whose alert matches this AlertId are listed. The field is kept so the
            // erase handler can remove rows later.
            this.gridTags.DataSource = this.tags = new BindingListView<Tag>(alertPackage.AlertTags(alert.AlertId).ToList());

            this.ActiveControl = this.txtAlertName;
        }

        /// <summary>
        /// Validations this instance.
        /// </summary>
        protected override bool Validation()
        {
            // Errors are cleared first so that CheckAllValidation counts only the result of this
            // fresh name check.
            this.ClearAllErrors();

            this.AlertName_Validation();

            return this.CheckAllValidation();
        }

        #region Event handling

        /// <summary>
        /// Called when [save click].
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnSaveClick(EventArgs e)
        {
            // An invalid name keeps the dialog open with its errors shown, and nothing is sent.
            if (!this.Validation())
                return;

            // Both captions are cleared while the upload runs; on success the completed handler
            // restores only Cancel, as "Close", and on failure it restores both.
            this.SaveText = string.Empty;
            // Blanking both captions stops a second save or a cancel while the upload is running.
            this.CancelText = string.Empty;

            // RunWorkerAsync throws while the worker is busy, hence the guard.
            if (!this.uploadWorker.IsBusy)
                this.uploadWorker.RunWorkerAsync();
        }

        #region Alert name

        /// <summary>
        /// Handles the TextChanged event of the txtAlertName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtAlertName_TextChanged(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive. For an alert "Lame", typing "Lame2"
            // gives Upload/Cancel; typing back "Lame" gives no Upload button and Close; "lame"
            // counts as a change.
            this.SaveText   = this.txtAlertName.Text == this.alert.AlertString ? string.Empty : "Upload";
            this.CancelText = this.txtAlertName.Text == this.alert.AlertString ? "Close" : "Cancel";
        }

        #endregion

        #region The Grid

        /// <summary>
        /// Handles the InitializeLayout event of the gridTags control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void gridTags_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            //layout
            var band = e.Layout.Bands[0];

            // The Remove column is added before the ordering call so that it can be placed after
            // Alias.
            band.AddColumnRemove();
            band.ColumnsShowInOrder("Alias", "Remove");

            band.Columns["Alias"].Header.Caption = "Tag";

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Handles the ClickCell event of the gridTags control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinGrid.ClickCellEventArgs"/> instance containing the event data.</param>
        private void gridTags_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Clicks in any other cell fall through to the grid's normal editing.
            if (e.Cell.Column.Key != "Remove")
                return;

            var tag = (Tag)e.Cell.Row.ListObject;
            var result = CyvirenMessageDialog.Show("Erase Tag Alert", $"Are you sure you want to erase the<br/>alert for '{tag.Alias}' from the reader?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // If an erase is already running, the confirmed click is dropped without any message.
            if (!this.eraseTagWorker.IsBusy)
                this.eraseTagWorker.RunWorkerAsync(tag);

        }

        #endregion

        #region eraseTagWorker

        /// <summary>
        /// Handles the DoWork event of the eraseTagWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void eraseTagWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Erasing Tag Alert";

            var tag = (Tag)e.Argument;
            // The tag's AlertId is cleared before ReplaceTagList, so the list sent from the
            // package carries the change.
            tag.AlertId = 0;
            Connection.ReplaceTagList(this.alertPackage);

            // Hands the tag to the completed handler, which runs on the thread that started the
            // worker.
            e.Result = tag;
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the eraseTagWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void eraseTagWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the row stays in the grid and the counts are not refreshed.
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
                return;
            }

            var tag = (Tag)e.Result;
            // The row is removed from the view's list and UpdateView is called so the grid drops
            // it.
            tags.List.Remove(tag);
            tags.UpdateView();

            // Counts are refreshed only after a successful erase.
            this.alertPackage.RefreshCounts();

            this.Status = string.Empty;

            CyvirenMessageDialog.Show("Erase Tag Alert", $"Alert '{this.alert.AlertString}' removed<br/>for '{tag.Alias}' on the reader", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Complete);
        }

        #endregion

        #region uploadWorker

        /// <summary>
        /// Handles the DoWork event of the uploadWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Uploading Alert";

            // The text is copied into the shared alert before sending, so AddAlert uploads the
            // edited name.
            this.alert.AlertString = this.txtAlertName.Text;
            Connection.AddAlert(this.alert);
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the uploadWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both captions come back on failure so the user can retry or cancel.
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
                this.SaveText = "Upload";
                this.CancelText = "Cancel";
                return;
            }

            this.ProgressComplete("Alert uploaded successfully");

            // Save stays blank after success until the name is edited again.
            this.CancelText = "Close";
        }

        #endregion

        /// <summary>
        /// Handles the Validating event of the txtAlertName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void txtAlertName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.AlertName_Validation();
        }

        /// <summary>
        /// Validates the alert name.
        /// </summary>
        private void AlertName_Validation()
        {
            // The same key, -1, is used for clearing and adding, so each run replaces this check's
            // earlier error.
            this.ClearError(-1, this.txtAlertName);
            // The checks are exclusive: an empty name reports only the missing entry.
            if (this.txtAlertName.Empty())
                this.AddError(-1, ValidationMessage.MissingEnter("Alert name"), this.txtAlertName, this.lblAlertName);
            else if (this.txtAlertName.Text != this.alert.AlertString && this.alertPackage.Alerts.Any(item => item.AlertString == this.txtAlertName.Text))
                this.AddError(-1, ValidationMessage.MissingEnter("Alert name already exists", 1), this.txtAlertName, this.lblAlertName);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Key-up events in the name box are forwarded to the base form's NavigateControl.
            this.NavigateControl(sender, e);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose; the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance(270230454);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditAlert));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance(270230455);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance(30031157);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(30031158);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(3292985);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(3292986);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance(3289938);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance(3289939);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance(138899547);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance(138899548);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance(134640407);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance(134640408);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance(134289016);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance(134289017);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance(10331047);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance(10331048);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance(10309344);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance(10309345);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance(221412485);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance(221412486);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance(164360157);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance(164360158);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance(10442126);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance(10442127);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance(147002157);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance(147002158);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance(383854547);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance(383854548);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance(114543219);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance(114543220);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance(16177297);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance(16177298);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance(7878422);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance(7878423);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance(202752282);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance(202752283);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance(103694094);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance(103694095);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance(33918329);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance(33918330);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance(33483579);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance(33483580);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance(438501235);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance(438501236);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance(419216876);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance(419216891);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance(353809719);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance(353809720);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance(194803344);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance(194803345);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance(363645954);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance(363645955);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance(95512672);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance(95512673);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance(192320282);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance(192320283);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance(648173001);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance(648173002);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance(31173797);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance(31173798);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance(28181266);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance(28181267);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.gridTags = new ValraLin.Grid.CyvirenEditGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblAlertId = new Infragistics.Win.Misc.UltraLabel();
            this.lblAlertIdLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lblAlertName = new Infragistics.Win.Misc.UltraLabel();
            this.txtAlertName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.eraseTagWorker = new System.ComponentModel.BackgroundWorker();
            this.uploadWorker = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTags)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridTags);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 416);
            this.ultraPanel1.TabIndex = 677;
            // 
            // gridTags
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.Cursor = System.Windows.Forms.Cursors.Help;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Help;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.Cursor = System.Windows.Forms.Cursors.Help;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = System.Windows.Forms.Cursors.Help;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.Cursor = System.Windows.Forms.Cursors.Help;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.Cursor = System.Windows.Forms.Cursors.Help;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.Cursor = System.Windows.Forms.Cursors.Help;
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.Cursor = System.Windows.Forms.Cursors.Help;
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.Cursor = System.Windows.Forms.Cursors.Help;
            appearance9.Image = resources.GetObject("appearance9.Image");
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.Cursor = System.Windows.Forms.Cursors.Help;
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.Cursor = System.Windows.Forms.Cursors.Help;
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.Cursor = System.Windows.Forms.Cursors.Help;
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.Cursor = System.Windows.Forms.Cursors.Help;
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.Cursor = System.Windows.Forms.Cursors.Help;
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.Cursor = System.Windows.Forms.Cursors.Help;
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.Cursor = System.Windows.Forms.Cursors.Help;
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.Cursor = System.Windows.Forms.Cursors.Help;
            appearance17.Image = resources.GetObject("appearance17.Image");
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.Cursor = System.Windows.Forms.Cursors.Help;
            appearance18.Image = resources.GetObject("appearance18.Image");
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.Cursor = System.Windows.Forms.Cursors.Help;
            appearance19.Image = resources.GetObject("appearance19.Image");
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.Cursor = System.Windows.Forms.Cursors.Help;
            appearance20.Image = resources.GetObject("appearance20.Image");
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.Cursor = System.Windows.Forms.Cursors.Help;
            appearance21.Image = resources.GetObject("appearance21.Image");
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.Cursor = System.Windows.Forms.Cursors.Help;
            appearance22.Image = resources.GetObject("appearance22.Image");
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.Cursor = System.Windows.Forms.Cursors.Help;
            appearance23.Image = resources.GetObject("appearance23.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.Cursor = System.Windows.Forms.Cursors.Help;
            appearance24.Image = resources.GetObject("appearance24.Image");
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.Cursor = System.Windows.Forms.Cursors.Help;
            appearance25.Image = resources.GetObject("appearance25.Image");
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.Cursor = System.Windows.Forms.Cursors.Help;
            appearance26.Image = resources.GetObject("appearance26.Image");
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.Cursor = System.Windows.Forms.Cursors.Help;
            appearance27.Image = resources.GetObject("appearance27.Image");
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.Cursor = System.Windows.Forms.Cursors.Help;
            appearance28.Image = resources.GetObject("appearance28.Image");
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.Cursor = System.Windows.Forms.Cursors.Help;
            appearance29.Image = resources.GetObject("appearance29.Image");
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.Cursor = System.Windows.Forms.Cursors.Help;
            appearance30.Image = resources.GetObject("appearance30.Image");
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.Cursor = System.Windows.Forms.Cursors.Help;
            appearance31.Image = resources.GetObject("appearance31.Image");
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.Cursor = System.Windows.Forms.Cursors.Help;
            appearance32.Image = resources.GetObject("appearance32.Image");
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.Cursor = System.Windows.Forms.Cursors.Help;
            appearance33.Image = resources.GetObject("appearance33.Image");
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.Cursor = System.Windows.Forms.Cursors.Help;
            appearance34.Image = resources.GetObject("appearance34.Image");
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.Cursor = System.Windows.Forms.Cursors.Help;
            appearance35.Image = resources.GetObject("appearance35.Image");
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.Cursor = System.Windows.Forms.Cursors.Help;
            appearance36.Image = resources.GetObject("appearance36.Image");
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.Cursor = System.Windows.Forms.Cursors.Help;
            appearance37.Image = resources.GetObject("appearance37.Image");
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.Cursor = System.Windows.Forms.Cursors.Help;
            appearance38.Image = resources.GetObject("appearance38.Image");
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.Cursor = System.Windows.Forms.Cursors.Help;
            appearance39.Image = resources.GetObject("appearance39.Image");
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.Cursor = System.Windows.Forms.Cursors.Help;
            appearance40.Image = resources.GetObject("appearance40.Image");
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.Cursor = System.Windows.Forms.Cursors.Help;
            appearance41.Image = resources.GetObject("appearance41.Image");
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.Cursor = System.Windows.Forms.Cursors.Help;
            appearance42.Image = resources.GetObject("appearance42.Image");
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.Cursor = System.Windows.Forms.Cursors.Help;
            appearance43.Image = resources.GetObject("appearance43.Image");
            appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.Cursor = System.Windows.Forms.Cursors.Help;
            appearance44.Image = resources.GetObject("appearance44.Image");
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.Cursor = System.Windows.Forms.Cursors.Help;
            appearance45.Image = resources.GetObject("appearance45.Image");
            appearance45.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.Cursor = System.Windows.Forms.Cursors.Help;
            appearance46.Image = resources.GetObject("appearance46.Image");
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance47.BackColor = System.Drawing.Color.White;
            appearance47.Cursor = System.Windows.Forms.Cursors.Help;
            appearance47.Image = resources.GetObject("appearance47.Image");
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.Cursor = System.Windows.Forms.Cursors.Help;
            appearance48.Image = resources.GetObject("appearance48.Image");
            appearance48.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.Cursor = System.Windows.Forms.Cursors.Help;
            appearance49.Image = resources.GetObject("appearance49.Image");
            appearance49.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.Cursor = System.Windows.Forms.Cursors.Help;
            appearance50.Image = resources.GetObject("appearance50.Image");
            appearance50.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.Cursor = System.Windows.Forms.Cursors.Help;
            appearance51.Image = resources.GetObject("appearance51.Image");
            appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.Cursor = System.Windows.Forms.Cursors.Help;
            appearance52.Image = resources.GetObject("appearance52.Image");
            appearance52.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.Cursor = System.Windows.Forms.Cursors.Help;
            appearance53.Image = resources.GetObject("appearance53.Image");
            appearance53.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.Cursor = System.Windows.Forms.Cursors.Help;
            appearance54.Image = resources.GetObject("appearance54.Image");
            appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.Cursor = System.Windows.Forms.Cursors.Help;
            appearance55.Image = resources.GetObject("appearance55.Image");
            appearance55.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.Cursor = System.Windows.Forms.Cursors.Help;
            appearance56.Image = resources.GetObject("appearance56.Image");
            appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance57.BackColor = System.Drawing.Color.White;
            appearance57.Cursor = System.Windows.Forms.Cursors.Help;
            appearance57.Image = resources.GetObject("appearance57.Image");
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance58.BackColor = System.Drawing.Color.White;
            appearance58.Cursor = System.Windows.Forms.Cursors.Help;
            appearance58.Image = resources.GetObject("appearance58.Image");
            appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.Cursor = System.Windows.Forms.Cursors.Help;
            appearance59.Image = resources.GetObject("appearance59.Image");
            appearance59.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.Cursor = System.Windows.Forms.Cursors.Help;
            appearance60.Image = resources.GetObject("appearance60.Image");
            appearance60.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.Cursor = System.Windows.Forms.Cursors.Help;
            appearance61.Image = resources.GetObject("appearance61.Image");
            appearance61.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.Cursor = System.Windows.Forms.Cursors.Help;
            appearance62.Image = resources.GetObject("appearance62.Image");
            appearance62.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.gridTags.DisplayLayout.Appearances.Add(appearance1);
            this.gridTags.DisplayLayout.Appearances.Add(appearance2);
            this.gridTags.DisplayLayout.Appearances.Add(appearance3);
            this.gridTags.DisplayLayout.Appearances.Add(appearance4);
            this.gridTags.DisplayLayout.Appearances.Add(appearance5);
            this.gridTags.DisplayLayout.Appearances.Add(appearance6);
            this.gridTags.DisplayLayout.Appearances.Add(appearance7);
            this.gridTags.DisplayLayout.Appearances.Add(appearance8);
            this.gridTags.DisplayLayout.Appearances.Add(appearance9);
            this.gridTags.DisplayLayout.Appearances.Add(appearance10);
            this.gridTags.DisplayLayout.Appearances.Add(appearance11);
            this.gridTags.DisplayLayout.Appearances.Add(appearance12);
            this.gridTags.DisplayLayout.Appearances.Add(appearance13);
            this.gridTags.DisplayLayout.Appearances.Add(appearance14);
            this.gridTags.DisplayLayout.Appearances.Add(appearance15);
            this.gridTags.DisplayLayout.Appearances.Add(appearance16);
            this.gridTags.DisplayLayout.Appearances.Add(appearance17);
            this.gridTags.DisplayLayout.Appearances.Add(appearance18);
            this.gridTags.DisplayLayout.Appearances.Add(appearance19);
            this.gridTags.DisplayLayout.Appearances.Add(appearance20);
            this.gridTags.DisplayLayout.Appearances.Add(appearance21);
            this.gridTags.DisplayLayout.Appearances.Add(appearance22);
            this.gridTags.DisplayLayout.Appearances.Add(appearance23);
            this.gridTags.DisplayLayout.Appearances.Add(appearance24);
            this.gridTags.DisplayLayout.Appearances.Add(appearance25);
            this.gridTags.DisplayLayout.Appearances.Add(appearance26);
            this.gridTags.DisplayLayout.Appearances.Add(appearance27);
            this.gridTags.DisplayLayout.Appearances.Add(appearance28);
            this.gridTags.DisplayLayout.Appearances.Add(appearance29);
            this.gridTags.DisplayLayout.Appearances.Add(appearance30);
            this.gridTags.DisplayLayout.Appearances.Add(appearance31);
            this.gridTags.DisplayLayout.Appearances.Add(appearance32);
            this.gridTags.DisplayLayout.Appearances.Add(appearance33);
            this.gridTags.DisplayLayout.Appearances.Add(appearance34);
            this.gridTags.DisplayLayout.Appearances.Add(appearance35);
            this.gridTags.DisplayLayout.Appearances.Add(appearance36);
            this.gridTags.DisplayLayout.Appearances.Add(appearance37);
            this.gridTags.DisplayLayout.Appearances.Add(appearance38);
            this.gridTags.DisplayLayout.Appearances.Add(appearance39);
            this.gridTags.DisplayLayout.Appearances.Add(appearance40);
            this.gridTags.DisplayLayout.Appearances.Add(appearance41);
            this.gridTags.DisplayLayout.Appearances.Add(appearance42);
            this.gridTags.DisplayLayout.Appearances.Add(appearance43);
            this.gridTags.DisplayLayout.Appearances.Add(appearance44);
            this.gridTags.DisplayLayout.Appearances.Add(appearance45);
            this.gridTags.DisplayLayout.Appearances.Add(appearance46);
            this.gridTags.DisplayLayout.Appearances.Add(appearance47);
            this.gridTags.DisplayLayout.Appearances.Add(appearance48);
            this.gridTags.DisplayLayout.Appearances.Add(appearance49);
            this.gridTags.DisplayLayout.Appearances.Add(appearance50);
            this.gridTags.DisplayLayout.Appearances.Add(appearance51);
            this.gridTags.DisplayLayout.Appearances.Add(appearance52);
            this.gridTags.DisplayLayout.Appearances.Add(appearance53);
            this.gridTags.DisplayLayout.Appearances.Add(appearance54);
            this.gridTags.DisplayLayout.Appearances.Add(appearance55);
            this.gridTags.DisplayLayout.Appearances.Add(appearance56);
            this.gridTags.DisplayLayout.Appearances.Add(appearance57);
            this.gridTags.DisplayLayout.Appearances.Add(appearance58);
            this.gridTags.DisplayLayout.Appearances.Add(appearance59);
            this.gridTags.DisplayLayout.Appearances.Add(appearance60);
            this.gridTags.DisplayLayout.Appearances.Add(appearance61);
            this.gridTags.DisplayLayout.Appearances.Add(appearance62);
            this.gridTags.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance63.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTags.DisplayLayout.GroupByBox.Appearance = appearance63;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.BandLabelAppearance = appearance64;
            this.gridTags.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance65.BackColor2 = System.Drawing.SystemColors.Control;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance65.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.PromptAppearance = appearance65;
            this.gridTags.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTags.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTags.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTags.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTags.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTags.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridTags.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTags.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTags.LayoutName = null;
            this.gridTags.Location = new System.Drawing.Point(0, 112);
            this.gridTags.Name = "gridTags";
            this.gridTags.CyvirenLayout = null;
            this.gridTags.Size = new System.Drawing.Size(368, 304);
            this.gridTags.StyleSetName = "PrintScreen";
            this.gridTags.TabIndex = 657;
            this.gridTags.Text = "grid1";
            this.gridTags.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTags_InitializeLayout);
            this.gridTags.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridTags_ClickCell);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 652;
            this.dialogSectionHeader1.Title = "Tags";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAlertId);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAlertIdLabel);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAlertName);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAlertName);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 651;
            // 
            // lblAlertId
            // 
            this.lblAlertId.Location = new System.Drawing.Point(128, 8);
            this.lblAlertId.Name = "lblAlertId";
            this.lblAlertId.Size = new System.Drawing.Size(200, 23);
            this.lblAlertId.StyleSetName = "DataDisplayLabelRight";
            this.lblAlertId.TabIndex = 645;
            this.lblAlertId.Text = "ID";
            // 
            // lblAlertIdLabel
            // 
            this.lblAlertIdLabel.Location = new System.Drawing.Point(8, 8);
            this.lblAlertIdLabel.Name = "lblAlertIdLabel";
            this.lblAlertIdLabel.Size = new System.Drawing.Size(112, 23);
            this.lblAlertIdLabel.StyleSetName = "MandatoryLabel";
            this.lblAlertIdLabel.TabIndex = 644;
            this.lblAlertIdLabel.Text = "Alert ID:";
            // 
            // lblAlertName
            // 
            this.lblAlertName.Location = new System.Drawing.Point(8, 32);
            this.lblAlertName.Name = "lblAlertName";
            this.lblAlertName.Size = new System.Drawing.Size(112, 23);
            this.lblAlertName.StyleSetName = "OptionalLabel";
            this.lblAlertName.TabIndex = 643;
            this.lblAlertName.Text = "Alert Name:";
            // 
            // txtAlertName
            // 
            this.txtAlertName.AutoSize = false;
            this.txtAlertName.Location = new System.Drawing.Point(128, 32);
            this.txtAlertName.MaxLength = 30;
            this.txtAlertName.Name = "txtAlertName";
            this.txtAlertName.Size = new System.Drawing.Size(200, 23);
            this.txtAlertName.TabIndex = 2;
            this.txtAlertName.TextChanged += new System.EventHandler(this.txtAlertName_TextChanged);
            this.txtAlertName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtAlertName.Validating += new System.ComponentModel.CancelEventHandler(this.txtAlertName_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Alert details";
            // 
            // eraseTagWorker
            // 
            this.eraseTagWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.eraseTagWorker_DoWork);
            this.eraseTagWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.eraseTagWorker_RunWorkerCompleted);
            // 
            // uploadWorker
            // 
            this.uploadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.uploadWorker_DoWork);
            this.uploadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.uploadWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 687;
            // 
            // frmEditAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
            this.Name = "frmEditAlert";
            this.SaveText = "";
            this.Text = "View/Edit Alert";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTags)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
