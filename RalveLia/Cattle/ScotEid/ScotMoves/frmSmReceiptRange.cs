/*
 * A dialog that takes a date range and an Include Active choice, then builds one combined list of
 * applications from the ScotMoves factories when it saves. The constructor seeds the two date
 * editors. Save reads those editors again, not the constructor's arguments, and fills Applications
 * while one database connection is open. Callers read Applications, DateFrom and DateTo after the
 * dialog has saved. Key presses in both date editors and the checkbox all go to the base class's
 * NavigateControl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
	/// <summary>
	/// Collects a date range and an "Include Active" choice, and on OK loads the matching
	/// applications into Applications.
	/// </summary>
	public class frmSmReceiptRange : ValraLin.Forms.EditForm
	{



		System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraLabel lblFrom;
		private Infragistics.Win.Misc.UltraLabel lblTo;
		private ValraLin.Controls.Editors.DateEditor dtpTo;
		private ValraLin.Controls.Editors.DateEditor dtpFrom;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Read only inside Save, so its state at the moment of saving decides whether active items
		/// are added.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeActive;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

		#region Constructors.......................................................


        /// <summary>
        /// The dates given only seed the editors; DateFrom and DateTo read the editors, so they
        /// return whatever the user left there.
        /// </summary>
        public frmSmReceiptRange(
            DateTime from,
            DateTime to )
		{
			InitializeComponent();
            SetHeader("Range");
            dtpFrom.Value = from;
            dtpTo.Value = to;
            ActiveControl = this.dtpFrom;

		}
		#endregion

        /// <summary>
        /// Null until Save runs; each Save replaces it with a new list rather than appending.
        /// </summary>
        public List<ISmApplication> Applications { get; private set; }
        public DateTime DateFrom { get { return this.dtpFrom.Value; } }
        public DateTime DateTo { get { return this.dtpTo.Value; } }

		#region Save()..............................................................
        protected override void Save()
		{
			// The base save runs before the list is replaced, so if it throws, Applications keeps
			// whatever it held before.
			base.Save();
            // Once Save gets this far, Applications is never null; if no factory returns anything
            // it is simply empty.
            this.Applications = new List<ISmApplication>();
            // Every factory load runs inside this block, while the connection is open.
            using (ValraLin.Data.CyvirenConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // Opened before the first factory call. The using block disposes it when the loads
                // finish or when any one of them throws.
                connection.Open();
                // Order of the result: receiptable applications, then active ones, then
                // receiptable trades, then active trades.
                this.Applications.AddRange(SmApplicationFactory.LoadReceiptableBetween(this.dtpFrom.Value, this.dtpTo.Value));
                // LoadActive takes no dates, so active items are added whatever range was chosen.
                if (this.chkIncludeActive.Checked)
                {
                    // AddRange does not remove duplicates, so an item returned by both loads would
                    // be listed twice.
                    this.Applications.AddRange(SmApplicationFactory.LoadActive());
                }
                // Trades are added only when the ScotMovesTrader setting is on, and the same
                // checkbox decides whether active trades are added too.
                if (RalveLia.Data.Settings.Application.ScotMovesTrader)
                {
                    // Uses the same two editor values as the application load above, so both loads
                    // cover one range.
                    this.Applications.AddRange(SmTradeFactory.LoadReceiptableBetween(this.dtpFrom.Value, this.dtpTo.Value));
                    if (this.chkIncludeActive.Checked)
                    {
                        this.Applications.AddRange(SmTradeFactory.LoadActive());
                    }
                }
            }
		}
		#endregion

        #region OnNavigateControl
        /// <summary>
        /// Shared KeyUp handler for both date editors and the checkbox.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Passes the sender on so the base form can work out which control the key came from.
            NavigateControl(sender, e);
        }
        #endregion
        #region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion
        #region Designer Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkIncludeActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeActive)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // PosPanel
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 675;
            this.dialogSectionHeader1.Title = "Date Range";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFrom);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpTo);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTo);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpFrom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(104, 23);
            this.lblFrom.StyleSetName = "OptionalLabel";
            this.lblFrom.TabIndex = 30;
            this.lblFrom.Text = "Date From:";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton1);
            this.dtpTo.Location = new System.Drawing.Point(128, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(200, 23);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(16, 32);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(104, 23);
            this.lblTo.StyleSetName = "OptionalLabel";
            this.lblTo.TabIndex = 31;
            this.lblTo.Text = "Date To:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton2);
            this.dtpFrom.Location = new System.Drawing.Point(128, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(200, 23);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 677;
            this.dialogSectionHeader2.Title = "Criteria";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkIncludeActive);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel2.TabIndex = 2;
            // 
            // chkIncludeActive
            // 
            this.chkIncludeActive.Location = new System.Drawing.Point(128, 8);
            this.chkIncludeActive.Name = "chkIncludeActive";
            this.chkIncludeActive.Size = new System.Drawing.Size(16, 23);
            this.chkIncludeActive.TabIndex = 1;
            this.chkIncludeActive.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 30;
            this.ultraLabel1.Text = "Include Active:";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // frmSmReceiptRange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Simple;
            this.Name = "frmSmReceiptRange";
            this.SaveText = "OK";
            this.Text = "ScotMoves Receipts";
            this.Theme = ValraLin.Data.Enums.Theme.Modern;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeActive)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
