/*
 * Shows a grid of alerts fetched from the reader connection, where the user can add alerts, erase
 * them on the reader, or pick one. When the form is shown, the background worker calls
 * Connection.GetAlerts; its completion handler replaces AlertsList with the result and binds the
 * grid to a view over it. Adding appends the dialog's alert to AlertsList. Erasing runs the erase
 * dialog and then downloads again. In selectable mode a double-clicked row becomes Selected and
 * the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Binding;
using ValraLin.Data.Hardware.TruTest.Xrs;
using ValraLin.Forms;
using ValraLin.Hardware.TruTest.Xrs.Reader;
using ValraLin.Hardware.Properties;
using Button = Infragistics.Win.Misc.UltraButton;
using Resources = ValraLin.Hardware.Properties.Resources;

namespace ValraLin.Hardware.TruTest.Xrs.Tools.Alerts
{
	public class frmAlerts : EditForm
	{
		// flag to trigger selection
		private readonly bool selectable = false;

		private readonly Image imgEdit;

		/// <summary>
		/// Gets or sets the selected choice.
		/// </summary>
		/// <value>The chosen value.</value>
		public XrsAlert Selected { get; private set; }

		/// <summary>
		/// Gets or sets the choices.
		/// </summary>
		public BindingList<XrsAlert> AlertsList { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="frmAlerts"/> class.
		/// </summary>
		/// <param name="selectable">Flag to trigger selection.</param>
		public frmAlerts(bool selectable)
		{
			InitializeComponent();

			this.selectable = selectable;

			SetHeader("Alerts");

			// paint
			picLogo.Image = Logos.Normal.TruTest160x67;
			imgEdit = Images.Size16x16.Normal.Edit;
			Extensions.LoadImages(btnAddAlert, Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
			Extensions.LoadImages(btnErase, Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);
		}
		/// <summary>
		/// The first download starts only after the form is visible.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			// run worker
			downloadWorker.RunWorkerAsync();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// sanity
			if(downloadWorker.IsBusy)
			{
				e.Cancel = true;
			}
		}

		protected override void OnDispose(bool disposing)
		{
			base.OnDispose(disposing);

			imgEdit?.Dispose();
		}

		private void btnAddAlert_Click(object sender, EventArgs e)
		{
			// Add does nothing before the first successful download, because there is no list yet.
			if(AlertsList == null)
			{
				return;
			}

			using(frmAddAlert add = new frmAddAlert(AlertsList.Count))
			{
				add.ShowDialog();

				// CHECK
				if(add.Successful)
				{
					AlertsList.Add(add.Alert);
				}
			}
		}

		private void btnErase_Click(object sender, EventArgs e)
		{
			using(frmEraseAlerts erase = new frmEraseAlerts())
			{
				erase.ShowDialog();
			}

			// RUN REFRESH
			// run worker
			if(!downloadWorker.IsBusy)
			{
				downloadWorker.RunWorkerAsync();
			}
		}

		private void gridAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			// ID comes first with a fixed width of 30, the name column fills the rest, and every
			// cell is read-only.
			band.ColumnsShowInOrder("AlertId", "AlertString");

			band.Columns["AlertId"].StaticWidth(30);

			band.Columns["AlertId"].Header.Caption = "ID";
			band.Columns["AlertString"].Header.Caption = "Alert Name";

			band.ViewOnly();

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridAlerts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// SANITY
			if(!selectable)
			{
				return;
			}

			// get the alert
			Selected = (XrsAlert)e.Row.ListObject;

			// DIALOG RESULT
			DialogResult = DialogResult.OK;
		}

		#region Worker Threads

		/// <summary>
		/// Runs off the UI thread, and e.Result carries the list to the completed handler.
		/// </summary>
		private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Downloading Alerts";

			// get reader alerts
			e.Result = Connection.GetAlerts();
		}

		private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// CHECK
			if(e.Error != null)
			{
				NotifyError(Properties.Resources.Error_XrsConnection, e.Error);
				return;
			}

			// SET RESULTS
			gridAlerts.DataSource = new BindingListView<XrsAlert>(AlertsList = new BindingList<XrsAlert>((System.Collections.Generic.List<XrsAlert>)e.Result));
			Status = string.Empty;
		}

		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance(7715485);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlerts));
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance(7715486);
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance(349182438);
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance(349182439);
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance(242540047);
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance(242540048);
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance(236738610);
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance(236738611);
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance(167568907);
      Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance(167568908);
      Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance(166139204);
      Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance(166139205);
      Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance(165966672);
      Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance(165966673);
      Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance(138899547);
      Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance(138899548);
      Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance(134640407);
      Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance(134640408);
      Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance(134289016);
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance(134289017);
      Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance(10331047);
      Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance(10331048);
      Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance(10309344);
      Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance(10309345);
      Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance(221412485);
      Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance(221412486);
      Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance(164360157);
      Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance(164360158);
      Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance(10442126);
      Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance(10442127);
      Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance(147002157);
      Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance(147002158);
      Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance(383854547);
      Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance(383854548);
      Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance(114543219);
      Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance(114543220);
      Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance(16177297);
      Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance(16177298);
      Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance(7878422);
      Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance(7878423);
      Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance(202752282);
      Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance(202752283);
      Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance(103694094);
      Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance(103694095);
      Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance(33918329);
      Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance(33918330);
      Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance(33483579);
      Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance(33483580);
      Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance(438501235);
      Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance(438501236);
      Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance(419216876);
      Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance(419216891);
      Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance(353809719);
      Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance(353809720);
      Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance(194803344);
      Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance(194803345);
      Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance(363645954);
      Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance(363645955);
      Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance(95512672);
      Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance(95512673);
      Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance(192320282);
      Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance(192320283);
      Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance(648173001);
      Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance(648173002);
      Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance(31173797);
      Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance(31173798);
      Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance(28181266);
      Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance(28181267);
      Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Erase All Alerts from Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Alert", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.gridAlerts = new ValraLin.Grid.CyvirenEditGrid();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.btnErase = new ValraLin.Controls.Buttons.ImageButton();
      this.hdrAlerts = new ValraLin.Controls.DialogSectionHeader();
      this.downloadWorker = new System.ComponentModel.BackgroundWorker();
      this.btnAddAlert = new ValraLin.Controls.Buttons.ImageButton();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).BeginInit();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 384);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // picLogo
      // 
      this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
      this.picLogo.Location = new System.Drawing.Point(272, 12);
      this.picLogo.Name = "picLogo";
      this.picLogo.Size = new System.Drawing.Size(89, 24);
      this.picLogo.StyleSetName = "PrintScreen";
      this.picLogo.TabIndex = 684;
      // 
      // pnlBasicDetails
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.gridAlerts);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrAlerts);
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 336);
      this.pnlBasicDetails.TabIndex = 685;
      // 
      // gridAlerts
      // 
      appearance67.BackColor = System.Drawing.Color.White;
      appearance67.Cursor = System.Windows.Forms.Cursors.Help;
      appearance67.Image = ((object)(resources.GetObject("appearance1.Image")));
      appearance67.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance68.BackColor = System.Drawing.Color.White;
      appearance68.Cursor = System.Windows.Forms.Cursors.Help;
      appearance68.Image = ((object)(resources.GetObject("appearance2.Image")));
      appearance68.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance69.BackColor = System.Drawing.Color.White;
      appearance69.Cursor = System.Windows.Forms.Cursors.Help;
      appearance69.Image = ((object)(resources.GetObject("appearance3.Image")));
      appearance69.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance70.BackColor = System.Drawing.Color.White;
      appearance70.Cursor = System.Windows.Forms.Cursors.Help;
      appearance70.Image = ((object)(resources.GetObject("appearance4.Image")));
      appearance70.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance71.BackColor = System.Drawing.Color.White;
      appearance71.Cursor = System.Windows.Forms.Cursors.Help;
      appearance71.Image = ((object)(resources.GetObject("appearance5.Image")));
      appearance71.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance72.BackColor = System.Drawing.Color.White;
      appearance72.Cursor = System.Windows.Forms.Cursors.Help;
      appearance72.Image = ((object)(resources.GetObject("appearance6.Image")));
      appearance72.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance73.BackColor = System.Drawing.Color.White;
      appearance73.Cursor = System.Windows.Forms.Cursors.Help;
      appearance73.Image = ((object)(resources.GetObject("appearance7.Image")));
      appearance73.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance74.BackColor = System.Drawing.Color.White;
      appearance74.Cursor = System.Windows.Forms.Cursors.Help;
      appearance74.Image = ((object)(resources.GetObject("appearance8.Image")));
      appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance75.BackColor = System.Drawing.Color.White;
      appearance75.Cursor = System.Windows.Forms.Cursors.Help;
      appearance75.Image = ((object)(resources.GetObject("appearance9.Image")));
      appearance75.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance76.BackColor = System.Drawing.Color.White;
      appearance76.Cursor = System.Windows.Forms.Cursors.Help;
      appearance76.Image = ((object)(resources.GetObject("appearance10.Image")));
      appearance76.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance77.BackColor = System.Drawing.Color.White;
      appearance77.Cursor = System.Windows.Forms.Cursors.Help;
      appearance77.Image = ((object)(resources.GetObject("appearance11.Image")));
      appearance77.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance78.BackColor = System.Drawing.Color.White;
      appearance78.Cursor = System.Windows.Forms.Cursors.Help;
      appearance78.Image = ((object)(resources.GetObject("appearance12.Image")));
      appearance78.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance79.BackColor = System.Drawing.Color.White;
      appearance79.Cursor = System.Windows.Forms.Cursors.Help;
      appearance79.Image = ((object)(resources.GetObject("appearance13.Image")));
      appearance79.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance80.BackColor = System.Drawing.Color.White;
      appearance80.Cursor = System.Windows.Forms.Cursors.Help;
      appearance80.Image = ((object)(resources.GetObject("appearance14.Image")));
      appearance80.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance81.BackColor = System.Drawing.Color.White;
      appearance81.Cursor = System.Windows.Forms.Cursors.Help;
      appearance81.Image = ((object)(resources.GetObject("appearance15.Image")));
      appearance81.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance82.BackColor = System.Drawing.Color.White;
      appearance82.Cursor = System.Windows.Forms.Cursors.Help;
      appearance82.Image = ((object)(resources.GetObject("appearance16.Image")));
      appearance82.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance83.BackColor = System.Drawing.Color.White;
      appearance83.Cursor = System.Windows.Forms.Cursors.Help;
      appearance83.Image = ((object)(resources.GetObject("appearance17.Image")));
      appearance83.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance84.BackColor = System.Drawing.Color.White;
      appearance84.Cursor = System.Windows.Forms.Cursors.Help;
      appearance84.Image = ((object)(resources.GetObject("appearance18.Image")));
      appearance84.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance85.BackColor = System.Drawing.Color.White;
      appearance85.Cursor = System.Windows.Forms.Cursors.Help;
      appearance85.Image = ((object)(resources.GetObject("appearance19.Image")));
      appearance85.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance86.BackColor = System.Drawing.Color.White;
      appearance86.Cursor = System.Windows.Forms.Cursors.Help;
      appearance86.Image = ((object)(resources.GetObject("appearance20.Image")));
      appearance86.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance87.BackColor = System.Drawing.Color.White;
      appearance87.Cursor = System.Windows.Forms.Cursors.Help;
      appearance87.Image = ((object)(resources.GetObject("appearance21.Image")));
      appearance87.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance88.BackColor = System.Drawing.Color.White;
      appearance88.Cursor = System.Windows.Forms.Cursors.Help;
      appearance88.Image = ((object)(resources.GetObject("appearance22.Image")));
      appearance88.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance89.BackColor = System.Drawing.Color.White;
      appearance89.Cursor = System.Windows.Forms.Cursors.Help;
      appearance89.Image = ((object)(resources.GetObject("appearance23.Image")));
      appearance89.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance90.BackColor = System.Drawing.Color.White;
      appearance90.Cursor = System.Windows.Forms.Cursors.Help;
      appearance90.Image = ((object)(resources.GetObject("appearance24.Image")));
      appearance90.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance91.BackColor = System.Drawing.Color.White;
      appearance91.Cursor = System.Windows.Forms.Cursors.Help;
      appearance91.Image = ((object)(resources.GetObject("appearance25.Image")));
      appearance91.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance92.BackColor = System.Drawing.Color.White;
      appearance92.Cursor = System.Windows.Forms.Cursors.Help;
      appearance92.Image = ((object)(resources.GetObject("appearance26.Image")));
      appearance92.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance93.BackColor = System.Drawing.Color.White;
      appearance93.Cursor = System.Windows.Forms.Cursors.Help;
      appearance93.Image = ((object)(resources.GetObject("appearance27.Image")));
      appearance93.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance94.BackColor = System.Drawing.Color.White;
      appearance94.Cursor = System.Windows.Forms.Cursors.Help;
      appearance94.Image = ((object)(resources.GetObject("appearance28.Image")));
      appearance94.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance95.BackColor = System.Drawing.Color.White;
      appearance95.Cursor = System.Windows.Forms.Cursors.Help;
      appearance95.Image = ((object)(resources.GetObject("appearance29.Image")));
      appearance95.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance96.BackColor = System.Drawing.Color.White;
      appearance96.Cursor = System.Windows.Forms.Cursors.Help;
      appearance96.Image = ((object)(resources.GetObject("appearance30.Image")));
      appearance96.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance97.BackColor = System.Drawing.Color.White;
      appearance97.Cursor = System.Windows.Forms.Cursors.Help;
      appearance97.Image = ((object)(resources.GetObject("appearance31.Image")));
      appearance97.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance98.BackColor = System.Drawing.Color.White;
      appearance98.Cursor = System.Windows.Forms.Cursors.Help;
      appearance98.Image = ((object)(resources.GetObject("appearance32.Image")));
      appearance98.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance99.BackColor = System.Drawing.Color.White;
      appearance99.Cursor = System.Windows.Forms.Cursors.Help;
      appearance99.Image = ((object)(resources.GetObject("appearance33.Image")));
      appearance99.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance100.BackColor = System.Drawing.Color.White;
      appearance100.Cursor = System.Windows.Forms.Cursors.Help;
      appearance100.Image = ((object)(resources.GetObject("appearance34.Image")));
      appearance100.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance101.BackColor = System.Drawing.Color.White;
      appearance101.Cursor = System.Windows.Forms.Cursors.Help;
      appearance101.Image = ((object)(resources.GetObject("appearance35.Image")));
      appearance101.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance102.BackColor = System.Drawing.Color.White;
      appearance102.Cursor = System.Windows.Forms.Cursors.Help;
      appearance102.Image = ((object)(resources.GetObject("appearance36.Image")));
      appearance102.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance103.BackColor = System.Drawing.Color.White;
      appearance103.Cursor = System.Windows.Forms.Cursors.Help;
      appearance103.Image = ((object)(resources.GetObject("appearance37.Image")));
      appearance103.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance104.BackColor = System.Drawing.Color.White;
      appearance104.Cursor = System.Windows.Forms.Cursors.Help;
      appearance104.Image = ((object)(resources.GetObject("appearance38.Image")));
      appearance104.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance105.BackColor = System.Drawing.Color.White;
      appearance105.Cursor = System.Windows.Forms.Cursors.Help;
      appearance105.Image = ((object)(resources.GetObject("appearance39.Image")));
      appearance105.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance106.BackColor = System.Drawing.Color.White;
      appearance106.Cursor = System.Windows.Forms.Cursors.Help;
      appearance106.Image = ((object)(resources.GetObject("appearance40.Image")));
      appearance106.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance107.BackColor = System.Drawing.Color.White;
      appearance107.Cursor = System.Windows.Forms.Cursors.Help;
      appearance107.Image = ((object)(resources.GetObject("appearance41.Image")));
      appearance107.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance108.BackColor = System.Drawing.Color.White;
      appearance108.Cursor = System.Windows.Forms.Cursors.Help;
      appearance108.Image = ((object)(resources.GetObject("appearance42.Image")));
      appearance108.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance109.BackColor = System.Drawing.Color.White;
      appearance109.Cursor = System.Windows.Forms.Cursors.Help;
      appearance109.Image = ((object)(resources.GetObject("appearance43.Image")));
      appearance109.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance110.BackColor = System.Drawing.Color.White;
      appearance110.Cursor = System.Windows.Forms.Cursors.Help;
      appearance110.Image = ((object)(resources.GetObject("appearance44.Image")));
      appearance110.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance111.BackColor = System.Drawing.Color.White;
      appearance111.Cursor = System.Windows.Forms.Cursors.Help;
      appearance111.Image = ((object)(resources.GetObject("appearance45.Image")));
      appearance111.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance112.BackColor = System.Drawing.Color.White;
      appearance112.Cursor = System.Windows.Forms.Cursors.Help;
      appearance112.Image = ((object)(resources.GetObject("appearance46.Image")));
      appearance112.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance113.BackColor = System.Drawing.Color.White;
      appearance113.Cursor = System.Windows.Forms.Cursors.Help;
      appearance113.Image = ((object)(resources.GetObject("appearance47.Image")));
      appearance113.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance114.BackColor = System.Drawing.Color.White;
      appearance114.Cursor = System.Windows.Forms.Cursors.Help;
      appearance114.Image = ((object)(resources.GetObject("appearance48.Image")));
      appearance114.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance115.BackColor = System.Drawing.Color.White;
      appearance115.Cursor = System.Windows.Forms.Cursors.Help;
      appearance115.Image = ((object)(resources.GetObject("appearance49.Image")));
      appearance115.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance116.BackColor = System.Drawing.Color.White;
      appearance116.Cursor = System.Windows.Forms.Cursors.Help;
      appearance116.Image = ((object)(resources.GetObject("appearance50.Image")));
      appearance116.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance117.BackColor = System.Drawing.Color.White;
      appearance117.Cursor = System.Windows.Forms.Cursors.Help;
      appearance117.Image = ((object)(resources.GetObject("appearance51.Image")));
      appearance117.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance118.BackColor = System.Drawing.Color.White;
      appearance118.Cursor = System.Windows.Forms.Cursors.Help;
      appearance118.Image = ((object)(resources.GetObject("appearance52.Image")));
      appearance118.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance119.BackColor = System.Drawing.Color.White;
      appearance119.Cursor = System.Windows.Forms.Cursors.Help;
      appearance119.Image = ((object)(resources.GetObject("appearance53.Image")));
      appearance119.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance120.BackColor = System.Drawing.Color.White;
      appearance120.Cursor = System.Windows.Forms.Cursors.Help;
      appearance120.Image = ((object)(resources.GetObject("appearance54.Image")));
      appearance120.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance121.BackColor = System.Drawing.Color.White;
      appearance121.Cursor = System.Windows.Forms.Cursors.Help;
      appearance121.Image = ((object)(resources.GetObject("appearance55.Image")));
      appearance121.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance122.BackColor = System.Drawing.Color.White;
      appearance122.Cursor = System.Windows.Forms.Cursors.Help;
      appearance122.Image = ((object)(resources.GetObject("appearance56.Image")));
      appearance122.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance123.BackColor = System.Drawing.Color.White;
      appearance123.Cursor = System.Windows.Forms.Cursors.Help;
      appearance123.Image = ((object)(resources.GetObject("appearance57.Image")));
      appearance123.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance124.BackColor = System.Drawing.Color.White;
      appearance124.Cursor = System.Windows.Forms.Cursors.Help;
      appearance124.Image = ((object)(resources.GetObject("appearance58.Image")));
      appearance124.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance125.BackColor = System.Drawing.Color.White;
      appearance125.Cursor = System.Windows.Forms.Cursors.Help;
      appearance125.Image = ((object)(resources.GetObject("appearance59.Image")));
      appearance125.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance126.BackColor = System.Drawing.Color.White;
      appearance126.Cursor = System.Windows.Forms.Cursors.Help;
      appearance126.Image = ((object)(resources.GetObject("appearance60.Image")));
      appearance126.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance127.BackColor = System.Drawing.Color.White;
      appearance127.Cursor = System.Windows.Forms.Cursors.Help;
      appearance127.Image = ((object)(resources.GetObject("appearance61.Image")));
      appearance127.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance128.BackColor = System.Drawing.Color.White;
      appearance128.Cursor = System.Windows.Forms.Cursors.Help;
      appearance128.Image = ((object)(resources.GetObject("appearance62.Image")));
      appearance128.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance129.BackColor = System.Drawing.Color.White;
      appearance129.Cursor = System.Windows.Forms.Cursors.Help;
      appearance129.Image = ((object)(resources.GetObject("appearance63.Image")));
      appearance129.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance130.BackColor = System.Drawing.Color.White;
      appearance130.Cursor = System.Windows.Forms.Cursors.Help;
      appearance130.Image = ((object)(resources.GetObject("appearance64.Image")));
      appearance130.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance131.BackColor = System.Drawing.Color.White;
      appearance131.Cursor = System.Windows.Forms.Cursors.Help;
      appearance131.Image = ((object)(resources.GetObject("appearance65.Image")));
      appearance131.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance132.BackColor = System.Drawing.Color.White;
      appearance132.Cursor = System.Windows.Forms.Cursors.Help;
      appearance132.Image = ((object)(resources.GetObject("appearance66.Image")));
      appearance132.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance133.BackColor = System.Drawing.Color.White;
      appearance133.Cursor = System.Windows.Forms.Cursors.Help;
      appearance133.Image = ((object)(resources.GetObject("appearance67.Image")));
      appearance133.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance134.BackColor = System.Drawing.Color.White;
      appearance134.Cursor = System.Windows.Forms.Cursors.Help;
      appearance134.Image = ((object)(resources.GetObject("appearance68.Image")));
      appearance134.ImageHAlign = Infragistics.Win.HAlign.Center;
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance67);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance68);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance69);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance70);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance71);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance72);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance73);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance74);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance75);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance76);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance77);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance78);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance79);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance80);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance81);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance82);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance83);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance84);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance85);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance86);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance87);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance88);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance89);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance90);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance91);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance92);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance93);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance94);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance95);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance96);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance97);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance98);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance99);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance100);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance101);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance102);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance103);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance104);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance105);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance106);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance107);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance108);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance109);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance110);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance111);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance112);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance113);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance114);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance115);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance116);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance117);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance118);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance119);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance120);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance121);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance122);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance123);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance124);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance125);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance126);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance127);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance128);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance129);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance130);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance131);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance132);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance133);
      this.gridAlerts.DisplayLayout.Appearances.Add(appearance134);
      this.gridAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance135.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance135.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance135.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAlerts.DisplayLayout.GroupByBox.Appearance = appearance135;
      appearance136.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance136;
      this.gridAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance137.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance137.BackColor2 = System.Drawing.SystemColors.Control;
      appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance137.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance137;
      this.gridAlerts.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAlerts.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridAlerts.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
      this.gridAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridAlerts.LayoutName = null;
      this.gridAlerts.Location = new System.Drawing.Point(0, 56);
      this.gridAlerts.Name = "gridAlerts";
      this.gridAlerts.CyvirenLayout = null;
      this.gridAlerts.Size = new System.Drawing.Size(368, 280);
      this.gridAlerts.StyleSetName = "PrintScreen";
      this.gridAlerts.TabIndex = 656;
      this.gridAlerts.Text = "grid1";
      this.gridAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAlerts_InitializeLayout);
      this.gridAlerts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridAlerts_DoubleClickRow);
      // 
      // ultraPanel2
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAlert);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnErase);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
      this.ultraPanel2.StyleSetName = "Toolbar";
      this.ultraPanel2.TabIndex = 658;
      // 
      // btnErase
      // 
      appearance138.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance138.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnErase.Appearance = appearance138;
      this.btnErase.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnErase.ImageSize = new System.Drawing.Size(24, 24);
      this.btnErase.LeftLine = true;
      this.btnErase.Location = new System.Drawing.Point(336, 0);
      this.btnErase.Name = "btnErase";
      this.btnErase.Size = new System.Drawing.Size(32, 32);
      this.btnErase.StyleSetName = "Toolbar";
      this.btnErase.TabIndex = 3;
      this.btnErase.TabStop = false;
      ultraToolTipInfo7.ToolTipText = "Erase All Alerts from Reader";
      this.ToolTipController.SetUltraToolTip(this.btnErase, ultraToolTipInfo7);
      this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
      // 
      // hdrAlerts
      // 
      this.hdrAlerts.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrAlerts.Location = new System.Drawing.Point(0, 0);
      this.hdrAlerts.Name = "hdrAlerts";
      this.hdrAlerts.Size = new System.Drawing.Size(368, 24);
      this.hdrAlerts.TabIndex = 657;
      this.hdrAlerts.Title = "Alerts";
      // 
      // downloadWorker
      // 
      this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
      this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
      // 
      // btnAddAlert
      // 
      appearance139.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance139.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddAlert.Appearance = appearance139;
      this.btnAddAlert.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddAlert.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddAlert.Location = new System.Drawing.Point(0, 0);
      this.btnAddAlert.Name = "btnAddAlert";
      this.btnAddAlert.RightLine = true;
      this.btnAddAlert.Size = new System.Drawing.Size(32, 32);
      this.btnAddAlert.StyleSetName = "Toolbar";
      this.btnAddAlert.TabIndex = 4;
      ultraToolTipInfo8.ToolTipText = "Add Alert";
      this.ToolTipController.SetUltraToolTip(this.btnAddAlert, ultraToolTipInfo8);
      this.btnAddAlert.Click += new System.EventHandler(this.btnAddAlert_Click);
      // 
      // frmAlerts
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelText = "Close";
      this.ClientSize = new System.Drawing.Size(368, 432);
      this.Controls.Add(this.pnlBasicDetails);
      this.Controls.Add(this.picLogo);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Reveal;
      this.Name = "frmAlerts";
      this.SaveText = "";
      this.Text = "Tru-Test XRS Alerts";
      this.Theme = ValraLin.Data.Enums.Theme.Dark;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.picLogo, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).EndInit();
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion

		#endregion

		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Grid.CyvirenEditGrid gridAlerts;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private DialogSectionHeader hdrAlerts;
		private BackgroundWorker downloadWorker;
		private ImageButton btnErase;
		private ImageButton btnAddAlert;
	}

}
