/*
 * Lists the signed-in account's web users from a remote service in a filterable grid and lets the
 * user add, edit and delete them. OnShown starts downloadWorker, and its completion binds the
 * returned users to the grid through the users view. The grid's Edit and Remove cells then open
 * the edit dialog or, after a confirmation, start deleteWorker. Both workers load the stored
 * credentials and send the user name and the MD5.Encrypt form of the password with each request.
 * Each worker reports a thrown exception or an unsuccessful service result through NotifyError.
 * Adds and deletes change the local view directly; the list is not downloaded again.
 */
using RalveLia.Common.Properties;
using RalveLia.Data.FarmServices;
using RalveLia.Data.Membership;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Common.Portal.WebUserItems
{
    public class frmWebUsers : EditForm
    {
        /// <summary>
        /// Null until the first download succeeds. It is both the grid's data source and the list
        /// that add, delete and filter change, so each change ends with UpdateView.
        /// </summary>
        BindingListView<FmWebUser> users;
        #region Form and component designer generated code
        private IContainer components;
        protected ValraLin.Grid.PhsGrid gridMain;
        private UltraPanel ultraPanel2;
        private ImageButton btnAddGroup;
        private ValraLin.Filter.Strip filter;
        private BackgroundWorker downloadWorker;
        private BackgroundWorker deleteWorker;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader9;

        /// <summary>
        /// Initializes a new instance of the <b>frmWebUsers</b> class
        /// </summary>
        public frmWebUsers()
        {
            this.InitializeComponent();
            this.SetHeader("Web Users");

            btnAddGroup.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
        }

        /// <summary>
        /// Edits the web user.
        /// </summary>
        /// <param name="webUser">The web user.</param>
        private void EditWebUser(FmWebUser webUser)
        {
            // The grid row's own object is passed in, and only an OK result refreshes the view.
            using (frmEditWebUser dialog = new frmEditWebUser(webUser))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    users.UpdateView();
                }
            }
        }

        /// <summary>
        /// Deletes the web user.
        /// </summary>
        /// <param name="webUser">The web user.</param>
        private void DeleteWebUser(FmWebUser webUser)
        {
            // Any answer other than Yes, including closing the message box, cancels the delete.
            if (PhsMessageDialog.Show("Delete Web User",
                "Are you sure you want to delete web user " + webUser.Username + "?",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Only one delete runs at a time; a delete confirmed while another is still running is
            // dropped without a message.
            if (deleteWorker.IsBusy == false)
            {
                deleteWorker.RunWorkerAsync(webUser);
            }
        }
        #endregion
        #region Form events
        /// <summary>
        /// <see cref="E:System.Windows.Forms.Form.Shown" /> event
        /// </summary>
        /// <remarks>
        /// Occurs when the form is first displayed.
        /// <para />
        /// Starts download of web users in background
        /// </remarks>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Starts the download only if it is not already running, so it never runs twice at
            // once.
            if (downloadWorker.IsBusy == false)
            {
                downloadWorker.RunWorkerAsync();
            }
        }
        #endregion
        #region Control Events
        /// <summary>
        /// Handles the Click event of the btnAddGroup control.
        /// </summary>
        /// <remarks>
        /// Shows add web user dialog allowing the user to create a new web user
        /// </remarks>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // In a read-only session the click is ignored without a message and no add dialog
            // opens.
            if (Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (frmAddWebUser dialog = new frmAddWebUser())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The user returned by the dialog is added to the local list only, and the
                    // view is refreshed to show it.
                    users.Add(dialog.WebUser);
                    users.UpdateView();
                }
            }
        }

        /// <summary>
        /// Handles the InitializeLayout event of the gridMain control.
        /// </summary>
        /// <remarks>
        /// Puts edit/remove buttons in own columns
        /// <para />
        /// Add filter object in this method so it has a grid associated with it
        /// </remarks>
        private void gridMain_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var bandUsers = e.Layout.Bands[0];

            // The Edit and Remove columns added here give the keys that gridMain_ClickCell
            // switches on, so a new name must match there and in ColumnsShowInOrder.
            bandUsers.AddColumnEdit();
            bandUsers.AddColumnRemove();

            bandUsers.ColumnsShowInOrder("Username", "Description", "Edit", "Remove");
            bandUsers.Columns["Username"].StaticWidth(130);

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // attach filter after grid is in place
            filter.Grid = gridMain;
        }

        private void gridMain_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Clicks on data columns fall through to default and do nothing; ListObject is the
            // FmWebUser bound to the clicked row.
            var key = e.Cell.Column.Key;
            switch (key)
            {
                case "Edit":
                    EditWebUser((FmWebUser)e.Cell.Row.ListObject);
                    break;

                case "Remove":
                    DeleteWebUser((FmWebUser)e.Cell.Row.ListObject);
                    break;

                default:
                    break;
            }
        }

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The strip's filter string is passed straight to the binding view that feeds the
            // grid.
            users.Filter = e.FilterString;
        }
        #endregion

        #region Download worker
        /// <summary>
        /// Handles the DoWork event of the downloadWorker control.
        /// </summary>
        /// <remarks>
        /// Requests data on web users from remote server
        /// </remarks>
        private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Requesting User Details";
            var request = new FmUser();
            // The credentials are disposed as soon as the request is filled; the request carries
            // the password only in its MD5.Encrypt form.
            using (Credentials credentials = Credentials.Load())
            {
                request.Username = credentials.Username;
                request.Password = ValraLin.Data.Cryptology.MD5.Encrypt(credentials.Password);
            }
            using (BeldaVioClient proxy = new BeldaVioClient())
            {
                // The service reply becomes e.Result, and downloadWorker_RunWorkerCompleted casts
                // it back to FmWebUserList.
                e.Result = proxy.RequestWebUsers(request);
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the downloadWorker control.
        /// </summary>
        /// <remarks>
        /// Stores downloaded users in form data member
        /// </remarks>
        private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // There are two ways to fail: an exception in the request arrives in e.Error, and a
            // service-side failure arrives as Success false with an ErrorMessage. Either way users
            // stays null and the grid stays empty.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }
            // On success the users are copied into a list and wrapped in a BindingListView, which
            // becomes both users and the grid's data source.
            FmWebUserList results = (FmWebUserList)e.Result;
            if (!results.Success)
            {
                NotifyError(results.Error.ErrorMessage);
                return;
            }
            // Establish source data
            this.gridMain.DataSource = users = new BindingListView<FmWebUser>(results.Users.ToList());
            this.Status = string.Empty;
        }
        #endregion
        #region Delete worker
        /// <summary>
        /// Carries the deleted user together with the service result, so the completion handler can
        /// remove that same object from users.
        /// </summary>
        private class DeleteResult
        {
            public FmWebUser WebUser { get; set; }
            public FmResult Result { get; set; }
        }

        private void deleteWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Requesting Deletion";
            var request = new FmUser();
            using (Credentials credentials = Credentials.Load())
            {
                request.Username = credentials.Username;
                request.Password = ValraLin.Data.Cryptology.MD5.Encrypt(credentials.Password);
            }
            var result = new DeleteResult();
            // e.Argument is the FmWebUser that DeleteWebUser passed to RunWorkerAsync.
            result.WebUser = (FmWebUser)e.Argument;
            using (BeldaVioClient proxy = new BeldaVioClient())
            {
                result.Result = proxy.DeleteWebUser(request, result.WebUser);
            }

            e.Result = result;
        }

        private void deleteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }
            var result = (DeleteResult)e.Result;
            // The row stays in the list unless the service reports success, so the grid never
            // shows a deletion the server refused.
            if (result.Result.Success == false)
            {
                NotifyError(result.Result.Error.ErrorMessage);
                return;
            }

            // Removes the same object the grid row was bound to, which DeleteResult carried across
            // from the worker thread.
            users.Remove(result.WebUser);
            users.UpdateView();

            this.Status = string.Empty;
        }
        #endregion
        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources
        /// </summary>
        /// <param name="disposing">
        /// <b>true</b> to release both managed and unmanaged resources; otherwise, <b>false</b>
        /// </param>
        /// <remarks>
        /// Calls <see cref="T:ValraLin.Forms.EditForm"/> base class method
        /// <para />
        /// Releases the resources allocated to the control
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only the base disposal runs here.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Web User", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.gridMain = new ValraLin.Grid.PhsGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddGroup = new ValraLin.Controls.Buttons.ImageButton();
            this.filter = new ValraLin.Filter.Strip();
            this.downloadWorker = new System.ComponentModel.BackgroundWorker();
            this.deleteWorker = new System.ComponentModel.BackgroundWorker();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 78);
            this.gridMain.Name = "gridMain";
            this.gridMain.PhsLayout = null;
            this.gridMain.Size = new System.Drawing.Size(368, 338);
            this.gridMain.TabIndex = 651;
            this.gridMain.Text = "grid1";
            this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
            this.gridMain.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMain_ClickCell);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddGroup);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnAddGroup
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddGroup.Appearance = appearance4;
            this.btnAddGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddGroup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddGroup.Location = new System.Drawing.Point(0, 0);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.RightLine = true;
            this.btnAddGroup.Size = new System.Drawing.Size(32, 32);
            this.btnAddGroup.StyleSetName = "Toolbar";
            this.btnAddGroup.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Add Web User";
            ToolTipController.SetUltraToolTip(this.btnAddGroup, ultraToolTipInfo1);
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 56);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(368, 22);
            this.filter.TabIndex = 680;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // downloadWorker
            // 
            this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
            this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
            // 
            // deleteWorker
            // 
            this.deleteWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.deleteWorker_DoWork);
            this.deleteWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.deleteWorker_RunWorkerCompleted);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridMain);
            this.ultraPanel1.ClientArea.Controls.Add(this.filter);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 416);
            this.ultraPanel1.TabIndex = 681;
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader9.TabIndex = 651;
            this.dialogSectionHeader9.Title = "Web Users";
            // 
            // frmWebUsers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmWebUsers";
            this.SaveText = "";
            this.Text = "Web Users";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
