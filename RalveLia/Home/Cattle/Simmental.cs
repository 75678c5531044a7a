/*
 * A dashboard tile that shows three counts for the British Simmental Cattle Society in coloured
 * quantity panels. Reset returns each panel to -1, which is also the designer's starting value.
 * DoWork collects the counts into a Results object on a background thread, and Complete writes
 * them to the panels on the UI thread. A click on any panel opens the Simmental breed society
 * screen, passing 5, the same first argument the count queries receive.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Common.Images;
using RalveLia.Data;
using RalveLia.Data.WebServices.Abri;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;
using Size32x32 = RalveLia.Common.Images.Size32x32;
using Db = RalveLia.Data.Db;

namespace RalveLia.Home.Cattle
{
	/// <summary>
	/// Shows the British Simmental breed society information.
	/// </summary>
	public class Simmental : Tile
	{
		/// <summary>
		/// Holds designer-created components; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Designer Controls
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlNotifications;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlRegistrations;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private ValraLin.Tiler.TileRows.HeaderRow headerRow1;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlWeights;
		#endregion

		/// <summary>
		/// Initialises a new instance of the <see cref="Simmental"/> class.
		/// </summary>
		public Simmental()
		{
			InitializeComponent();

			// Identifies the tile by its panel type, then sets its button image and tooltip text.
			key = PanelType.Cattle.Simmental;
			Button(Size32x32.Normal.Simmental);
			ButtonToolTip("British Simmental Cattle Society", "Displays a summary of information waiting to be submitted to the British Simmental Cattle Society. Click a box to load the British Simmental Cattle Society screen.");
		}

		/// <summary>
		/// Resets this instance.
		/// </summary>
		protected override void Reset()
		{
			// -1 matches the designer's starting Qty, so the panels show their initial state until
			// Complete writes new counts.
			pnlRegistrations.Qty = -1;
			pnlNotifications.Qty = -1;
			pnlWeights.Qty = -1;
		}

		/// <summary>
		/// Do the actual work of gathering the data.  This will be executed on another thread.
		/// </summary>
		/// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
		protected override void DoWork(DoWorkEventArgs e)
		{
			var results = new Results();

			// The connection is opened before the counts run and disposed once all three have
			// returned.
			using (var connection = Db.Farm.Connection.DbConnection)
			{
				connection.Open();

				// The first argument, 5, is the value also passed to FormLoadArgs on click;
				// registrations and notifications differ only in the last argument (1 versus 3).
				results.Registrations = AbriApplicationFactory.CountApplicationStatusType(5, 0, 1);
				results.Notifications = AbriApplicationFactory.CountApplicationStatusType(5, 0, 3);
				results.Weights = AbriWeightFactory.CountApplicationStatus(5, 0);
			}

			// Returned through the worker result for Complete to read on the UI thread.
			e.Result = results;
		}

		/// <summary>
		/// Process the data using the main UI thread.
		/// </summary>
		/// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
		protected override void Complete(RunWorkerCompletedEventArgs e)
		{
			// The cast depends on DoWork having put a Results instance in e.Result.
			var result = (Results)e.Result;

			pnlRegistrations.Qty = result.Registrations;
			pnlNotifications.Qty = result.Notifications;
			pnlWeights.Qty = result.Weights;
		}

		/// <summary>
		/// Called when the panel receives a mouse click event.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
		private void Application_MouseClick(object sender, MouseEventArgs e)
		{
			// All three panels share this handler, so each box opens the same screen with argument
			// 5.
			Navigate(new FormNavigationItem(Common.MenuSections.CattleBreedSocietySimmentalIndex, new FormLoadArgs(5)));
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(System.Boolean disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Designer
		/// <summary>
		/// Places three panels in a row beneath an "Applications" header: 86 wide at x=56, then 85
		/// wide at x=142 and at x=227, ending at x=312. Divider labels sit at each end and along
		/// the bottom.
		/// </summary>
		private void InitializeComponent()
		{
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNotifications = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlRegistrations = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.pnlWeights = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.pnlWeights);
            this.pnlContent.ClientArea.Controls.Add(this.pnlNotifications);
            this.pnlContent.ClientArea.Controls.Add(this.pnlRegistrations);
            this.pnlContent.Size = new System.Drawing.Size(328, 114);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(56, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 56);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 85;
            this.ultraLabel3.Text = "CustomControlDivider";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(311, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 56);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 87;
            this.ultraLabel2.Text = "CustomControlDivider";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(56, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(256, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 95;
            // 
            // pnlNotifications
            // 
            this.pnlNotifications.BackColor = System.Drawing.Color.White;
            this.pnlNotifications.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlNotifications.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlNotifications.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlNotifications.Description = "Notifications";
            this.pnlNotifications.ForeColor = System.Drawing.Color.Black;
            this.pnlNotifications.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlNotifications.ForeColourZero = System.Drawing.Color.Black;
            this.pnlNotifications.Location = new System.Drawing.Point(142, 48);
            this.pnlNotifications.Name = "pnlNotifications";
            this.pnlNotifications.Qty = -1;
            this.pnlNotifications.Size = new System.Drawing.Size(85, 56);
            this.pnlNotifications.TabIndex = 82;
            this.pnlNotifications.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // pnlRegistrations
            // 
            this.pnlRegistrations.BackColor = System.Drawing.Color.White;
            this.pnlRegistrations.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlRegistrations.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlRegistrations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlRegistrations.Description = "Registrations";
            this.pnlRegistrations.ForeColor = System.Drawing.Color.Black;
            this.pnlRegistrations.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlRegistrations.ForeColourZero = System.Drawing.Color.Black;
            this.pnlRegistrations.Location = new System.Drawing.Point(56, 48);
            this.pnlRegistrations.Name = "pnlRegistrations";
            this.pnlRegistrations.Qty = -1;
            this.pnlRegistrations.Size = new System.Drawing.Size(86, 56);
            this.pnlRegistrations.TabIndex = 80;
            this.pnlRegistrations.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // headerRow1
            // 
            this.headerRow1.Location = new System.Drawing.Point(56, 32);
            this.headerRow1.Name = "headerRow1";
            this.headerRow1.Size = new System.Drawing.Size(256, 16);
            this.headerRow1.TabIndex = 155;
            this.headerRow1.Text = "Applications";
            this.headerRow1.ValueWidth = 0;
            // 
            // pnlWeights
            // 
            this.pnlWeights.BackColor = System.Drawing.Color.White;
            this.pnlWeights.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlWeights.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlWeights.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlWeights.Description = "Weights";
            this.pnlWeights.ForeColor = System.Drawing.Color.Black;
            this.pnlWeights.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlWeights.ForeColourZero = System.Drawing.Color.Black;
            this.pnlWeights.Location = new System.Drawing.Point(227, 48);
            this.pnlWeights.Name = "pnlWeights";
            this.pnlWeights.Qty = -1;
            this.pnlWeights.Size = new System.Drawing.Size(85, 56);
            this.pnlWeights.TabIndex = 82;
            this.pnlWeights.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // Simmental
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Simmental";
            this.Size = new System.Drawing.Size(336, 121);
            this.Title = "British Simmental Cattle Society";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Holds the result of the query.
		/// </summary>
		private class Results
		{
			/// <summary>
			/// Written by DoWork and read by Complete; no other shown code uses this type.
			/// </summary>
			public int Registrations { get; set; }
			public int Notifications { get; set; }
			public int Weights { get; set; }
		}
	}
}
