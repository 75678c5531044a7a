/*
 * Counts cattle tracing applications waiting to be sent or confirmed and shows them in nine
 * clickable count panels, in rows for passports, movements and deaths. Reset puts every panel back
 * to -1. DoWork runs one grouped query on the farm database plus two factory counts, and hands a
 * Results object over through e.Result. Complete reads that object and sets each panel's Qty,
 * using 0 for any type and status the query did not return. Clicking a panel opens the
 * web-services screen for its row, while the tile's own button opens the external site.
 */
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Data;
using ValraLin.Forms;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Common;
using RalveLia.Common.Images;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Cts.Enums;
using Db = RalveLia.Data.Db;
using Logos = RalveLia.Common.Images.Logos;

namespace RalveLia.Home.Cattle
{
	public class Ctws : ValraLin.Tiler.Tile
	{
		private System.ComponentModel.IContainer components = null;
		private MiniQtyPanel pnlPassportUnreceived;
		private MiniQtyPanel pnlPassportPending;
		private MiniQtyPanel pnlPassportDeadline;
		private MiniQtyPanel pnlPassportUnsent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private MiniQtyPanel pnlMovementPending;
		private MiniQtyPanel pnlMovementUnsent;
		private MiniQtyPanel pnlDeathPost;
		private MiniQtyPanel pnlDeathPending;
		private MiniQtyPanel pnlDeathUnsent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private ValraLin.Tiler.TileRows.HeaderRow headerRow3;
		private ValraLin.Tiler.TileRows.HeaderRow headerRow2;
		private ValraLin.Tiler.TileRows.HeaderRow headerRow1;

		public Ctws()
		{
			InitializeComponent();

			key = PanelType.Cattle.Ctws;

			Button(Logos.Normal.Bcms100x100, Logos.Hot.Bcms100x100);

			ButtonToolTip("Cattle Tracing System", "Displays a summary of information waiting to be submitted to BCMS. Click a box to load the BCMS &amp; Web Services screen or click this button to visit CTS Online.");
		}

		/// <summary>
		/// Carries the counts from DoWork to Complete. Values maps (application type, status) to a
		/// row count, e.g. (Passport, NotSent) -&gt; 3.
		/// </summary>
		private class Results
		{
			public int PassportDeadline { get; set; }
			public int PassportLateNonReceipt { get; set; }
			public Dictionary<Tuple<int, int>, int> Values { get; set; } = new Dictionary<Tuple<int, int>, int>();
		}

		/// <summary>
		/// -1 is the same starting Qty the designer gives every panel, so all nine return to the
		/// not-yet-counted state before the next load.
		/// </summary>
		protected override void Reset()
		{
			// The chained assignment sets all nine panels in one statement, so a new panel must be
			// added to this chain to be reset as well.
			pnlPassportUnsent.Qty =
			pnlPassportDeadline.Qty =
			pnlPassportPending.Qty =
			pnlPassportUnreceived.Qty = 
			pnlMovementUnsent.Qty =
			pnlMovementPending.Qty = 
			pnlDeathUnsent.Qty =
			pnlDeathPending.Qty =
			pnlDeathPost.Qty = -1;
		}

		/// <summary>
		/// Counts are gathered into a Results object and handed over through e.Result; panels are
		/// only updated later in Complete.
		/// </summary>
		protected override void DoWork(DoWorkEventArgs e)
		{
			var results = new Results();

			using (var conn = Db.Farm.Connection.DbConnection)
			{
				conn.Open();

				using (var command = conn.CreateCommand())
				{
					// Only rows in the three displayed statuses are fetched; grouping gives one
					// row per type and status, so Add below never meets a duplicate key, and a
					// combination with no rows is simply absent.
					command.CommandText = string.Format("SELECT [ApplicationType], [Status], COUNT(1) AS Qty FROM WsCattleCts WHERE [Status] IN ({0},{1},{2}) GROUP BY [ApplicationType], [Status]", CtsApplicationStatus.Unsent, CtsApplicationStatus.Pending, CtsApplicationStatus.Sent);

					using (var reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							// Tuple keys compare by value, so the new Tuple instances built in
							// Complete find these entries. The int casts require that both columns
							// and the count are read back as 32-bit integers.
							results.Values.Add(new Tuple<int, int>((int)reader["ApplicationType"], (int)reader["Status"]), (int)reader["Qty"]);
						}
					}
				}

				// Both factory counts are taken while the connection above is still open.
				results.PassportDeadline = RalveLia.Data.WebServices.Cts.CtsApplicationFactory.CountPassportDeadline();
				results.PassportLateNonReceipt = CtsApplicationFactory.CountPassportLateNonReceipt();
			}

			// This is the only way the counts reach Complete.
			e.Result = results;
		}

		/// <summary>
		/// Runs with the result of DoWork; every count missing from Values is shown as 0, so an
		/// empty table turns every panel to its zero colour.
		/// </summary>
		protected override void Complete(RunWorkerCompletedEventArgs e)
		{
			// The cast requires DoWork to have stored a Results object.
			Results results = (Results)e.Result;

			// Passport "Unreceived" switches to a stronger warning colour when any passport is
			// late in arriving; with none late it uses the same non-zero colours as the other
			// panels.
			pnlPassportUnreceived.BackColourNonZero = results.PassportLateNonReceipt > 0 ? Color.FromArgb(255, 126, 0) : Color.FromArgb(255, 181, 181);
			pnlPassportUnreceived.ForeColourNonZero = results.PassportLateNonReceipt > 0 ? Color.White : Color.Black;

			// The deadline count comes from its own query, not from the grouped status counts.
			pnlPassportDeadline.Qty = results.PassportDeadline;

			int val;

			// For example, if the query returned only (Passport, Unsent) with a count of 3, this
			// panel shows 3 and the Pending and Unreceived passport panels below show 0.
			pnlPassportUnsent.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Passport, CtsApplicationStatus.Unsent), out val) ? val : 0;
			pnlPassportPending.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Passport, CtsApplicationStatus.Pending), out val) ? val : 0;
			// Unreceived counts passport rows in the Sent status, which are sent but not yet
			// confirmed as received.
			pnlPassportUnreceived.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Passport, CtsApplicationStatus.Sent), out val) ? val : 0;

			pnlMovementUnsent.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Movement, CtsApplicationStatus.Unsent), out val) ? val : 0;
			pnlMovementPending.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Movement, CtsApplicationStatus.Pending), out val) ? val : 0;

			pnlDeathUnsent.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Death, CtsApplicationStatus.Unsent), out val) ? val : 0;
			pnlDeathPending.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Death, CtsApplicationStatus.Pending), out val) ? val : 0;
			// The death Post panel counts rows in the Sent status, just as passport Unreceived
			// does.
			pnlDeathPost.Qty = results.Values.TryGetValue(new Tuple<int, int>(CtsApplicationType.Death, CtsApplicationStatus.Sent), out val) ? val : 0;
		}

		/// <summary>
		/// The tile's own button opens the service's website; the count panels navigate inside the
		/// program instead.
		/// </summary>
		protected override void OnButtonClick(EventArgs e)
		{
			base.OnButtonClick(e);
			// Process.Start on a URL hands it to the shell, which opens it in the default browser;
			// the base handler runs before this.
			System.Diagnostics.Process.Start("http://www.bcms.gov.uk");
		}

		/// <summary>
		/// All four passport panels open the same screen; only the Screens value differs between
		/// the three handlers.
		/// </summary>
		private void Passports_MouseClick(object sender, MouseEventArgs e)
		{
			// The screen travels as an int inside FormLoadArgs, so the target form must map it
			// back to the same Screens value.
			Navigate(new FormNavigationItem(MenuSections.Cattle_WebServices_Index, new FormLoadArgs((int)Screens.Passports)));
		}

		private void Movements_MouseClick(object sender, MouseEventArgs e)
		{
			Navigate(new FormNavigationItem(MenuSections.Cattle_WebServices_Index, new FormLoadArgs((int)Screens.Movements)));
		}

		/// <summary>
		/// This handler is wired to MouseClick in the same way as the other two, even though its
		/// name ends in Click.
		/// </summary>
		private void Deaths_Click(object sender, MouseEventArgs e)
		{
			Navigate(new FormNavigationItem(MenuSections.Cattle_WebServices_Index, new FormLoadArgs((int)Screens.Deaths)));
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is never created in InitializeComponent, so it stays null
			// and only the base Dispose does work.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout is a grid of 64 by 56 panels, with columns starting at x 56, 120, 184 and
		/// 248. The rows sit at y 48, 120 and 192, each under a 16 pixel header. One-pixel dividers
		/// run down x 56 and x 311 and across y 248. Every panel starts at Qty -1, matching Reset,
		/// and each row's panels share one click handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlDeathPost = new MiniQtyPanel();
			this.pnlDeathPending = new MiniQtyPanel();
			this.pnlMovementPending = new MiniQtyPanel();
			this.pnlMovementUnsent = new MiniQtyPanel();
			this.pnlPassportUnreceived = new MiniQtyPanel();
			this.pnlPassportPending = new MiniQtyPanel();
			this.pnlPassportDeadline = new MiniQtyPanel();
			this.pnlPassportUnsent = new MiniQtyPanel();
			this.pnlDeathUnsent = new MiniQtyPanel();
			this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
			this.headerRow2 = new ValraLin.Tiler.TileRows.HeaderRow();
			this.headerRow3 = new ValraLin.Tiler.TileRows.HeaderRow();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.headerRow3);
			this.pnlContent.ClientArea.Controls.Add(this.headerRow2);
			this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
			this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlContent.ClientArea.Controls.Add(this.pnlDeathPost);
			this.pnlContent.ClientArea.Controls.Add(this.pnlDeathPending);
			this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlContent.ClientArea.Controls.Add(this.pnlMovementPending);
			this.pnlContent.ClientArea.Controls.Add(this.pnlMovementUnsent);
			this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlContent.ClientArea.Controls.Add(this.pnlPassportUnreceived);
			this.pnlContent.ClientArea.Controls.Add(this.pnlPassportPending);
			this.pnlContent.ClientArea.Controls.Add(this.pnlPassportDeadline);
			this.pnlContent.ClientArea.Controls.Add(this.pnlPassportUnsent);
			this.pnlContent.ClientArea.Controls.Add(this.pnlDeathUnsent);
			// 
			// pnlContent
			// 
			this.pnlContent.Size = new System.Drawing.Size(328, 257);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(56, 48);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(1, 200);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 85;
			this.ultraLabel3.Text = "CustomControlDivider";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(311, 48);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 200);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 87;
			this.ultraLabel2.Text = "CustomControlDivider";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(56, 248);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(256, 1);
			this.ultraLabel6.StyleSetName = "CustomControlDivider";
			this.ultraLabel6.TabIndex = 95;
			// 
			// pnlDeathPost
			// 
			this.pnlDeathPost.BackColor = System.Drawing.Color.White;
			this.pnlDeathPost.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlDeathPost.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlDeathPost.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlDeathPost.Description = "Post";
			this.pnlDeathPost.ForeColor = System.Drawing.Color.Black;
			this.pnlDeathPost.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlDeathPost.ForeColourZero = System.Drawing.Color.Black;
			this.pnlDeathPost.Location = new System.Drawing.Point(184, 192);
			this.pnlDeathPost.Name = "pnlDeathPost";
			this.pnlDeathPost.Qty = -1;
			this.pnlDeathPost.Size = new System.Drawing.Size(64, 56);
			this.pnlDeathPost.TabIndex = 94;
			this.pnlDeathPost.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Deaths_Click);
			// 
			// pnlDeathPending
			// 
			this.pnlDeathPending.BackColor = System.Drawing.Color.White;
			this.pnlDeathPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlDeathPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlDeathPending.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlDeathPending.Description = "Pending";
			this.pnlDeathPending.ForeColor = System.Drawing.Color.Black;
			this.pnlDeathPending.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlDeathPending.ForeColourZero = System.Drawing.Color.Black;
			this.pnlDeathPending.Location = new System.Drawing.Point(120, 192);
			this.pnlDeathPending.Name = "pnlDeathPending";
			this.pnlDeathPending.Qty = -1;
			this.pnlDeathPending.Size = new System.Drawing.Size(64, 56);
			this.pnlDeathPending.TabIndex = 92;
			this.pnlDeathPending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Deaths_Click);
			// 
			// pnlMovementPending
			// 
			this.pnlMovementPending.BackColor = System.Drawing.Color.White;
			this.pnlMovementPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlMovementPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlMovementPending.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlMovementPending.Description = "Pending";
			this.pnlMovementPending.ForeColor = System.Drawing.Color.Black;
			this.pnlMovementPending.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlMovementPending.ForeColourZero = System.Drawing.Color.Black;
			this.pnlMovementPending.Location = new System.Drawing.Point(120, 120);
			this.pnlMovementPending.Name = "pnlMovementPending";
			this.pnlMovementPending.Qty = -1;
			this.pnlMovementPending.Size = new System.Drawing.Size(64, 56);
			this.pnlMovementPending.TabIndex = 89;
			this.pnlMovementPending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Movements_MouseClick);
			// 
			// pnlMovementUnsent
			// 
			this.pnlMovementUnsent.BackColor = System.Drawing.Color.White;
			this.pnlMovementUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlMovementUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlMovementUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlMovementUnsent.Description = "Unsent";
			this.pnlMovementUnsent.ForeColor = System.Drawing.Color.Black;
			this.pnlMovementUnsent.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlMovementUnsent.ForeColourZero = System.Drawing.Color.Black;
			this.pnlMovementUnsent.Location = new System.Drawing.Point(56, 120);
			this.pnlMovementUnsent.Name = "pnlMovementUnsent";
			this.pnlMovementUnsent.Qty = -1;
			this.pnlMovementUnsent.Size = new System.Drawing.Size(64, 56);
			this.pnlMovementUnsent.TabIndex = 88;
			this.pnlMovementUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Movements_MouseClick);
			// 
			// pnlPassportUnreceived
			// 
			this.pnlPassportUnreceived.BackColor = System.Drawing.Color.White;
			this.pnlPassportUnreceived.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlPassportUnreceived.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlPassportUnreceived.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlPassportUnreceived.Description = "Unreceived";
			this.pnlPassportUnreceived.ForeColor = System.Drawing.Color.Black;
			this.pnlPassportUnreceived.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlPassportUnreceived.ForeColourZero = System.Drawing.Color.Black;
			this.pnlPassportUnreceived.Location = new System.Drawing.Point(248, 48);
			this.pnlPassportUnreceived.Name = "pnlPassportUnreceived";
			this.pnlPassportUnreceived.Qty = -1;
			this.pnlPassportUnreceived.Size = new System.Drawing.Size(64, 56);
			this.pnlPassportUnreceived.TabIndex = 83;
			this.pnlPassportUnreceived.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Passports_MouseClick);
			// 
			// pnlPassportPending
			// 
			this.pnlPassportPending.BackColor = System.Drawing.Color.White;
			this.pnlPassportPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlPassportPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlPassportPending.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlPassportPending.Description = "Pending";
			this.pnlPassportPending.ForeColor = System.Drawing.Color.Black;
			this.pnlPassportPending.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlPassportPending.ForeColourZero = System.Drawing.Color.Black;
			this.pnlPassportPending.Location = new System.Drawing.Point(184, 48);
			this.pnlPassportPending.Name = "pnlPassportPending";
			this.pnlPassportPending.Qty = -1;
			this.pnlPassportPending.Size = new System.Drawing.Size(64, 56);
			this.pnlPassportPending.TabIndex = 82;
			this.pnlPassportPending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Passports_MouseClick);
			// 
			// pnlPassportDeadline
			// 
			this.pnlPassportDeadline.BackColor = System.Drawing.Color.White;
			this.pnlPassportDeadline.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlPassportDeadline.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlPassportDeadline.Description = "Deadline";
			this.pnlPassportDeadline.ForeColor = System.Drawing.Color.Black;
			this.pnlPassportDeadline.ForeColourCalculating = System.Drawing.Color.White;
			this.pnlPassportDeadline.ForeColourZero = System.Drawing.Color.Black;
			this.pnlPassportDeadline.Location = new System.Drawing.Point(120, 48);
			this.pnlPassportDeadline.Name = "pnlPassportDeadline";
			this.pnlPassportDeadline.Qty = -1;
			this.pnlPassportDeadline.Size = new System.Drawing.Size(64, 56);
			this.pnlPassportDeadline.TabIndex = 81;
			this.pnlPassportDeadline.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Passports_MouseClick);
			// 
			// pnlPassportUnsent
			// 
			this.pnlPassportUnsent.BackColor = System.Drawing.Color.White;
			this.pnlPassportUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlPassportUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlPassportUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlPassportUnsent.Description = "Unsent";
			this.pnlPassportUnsent.ForeColor = System.Drawing.Color.Black;
			this.pnlPassportUnsent.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlPassportUnsent.ForeColourZero = System.Drawing.Color.Black;
			this.pnlPassportUnsent.Location = new System.Drawing.Point(56, 48);
			this.pnlPassportUnsent.Name = "pnlPassportUnsent";
			this.pnlPassportUnsent.Qty = -1;
			this.pnlPassportUnsent.Size = new System.Drawing.Size(64, 56);
			this.pnlPassportUnsent.TabIndex = 80;
			this.pnlPassportUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Passports_MouseClick);
			// 
			// pnlDeathUnsent
			// 
			this.pnlDeathUnsent.BackColor = System.Drawing.Color.White;
			this.pnlDeathUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlDeathUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlDeathUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlDeathUnsent.Description = "Unsent";
			this.pnlDeathUnsent.ForeColor = System.Drawing.Color.Black;
			this.pnlDeathUnsent.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlDeathUnsent.ForeColourZero = System.Drawing.Color.Black;
			this.pnlDeathUnsent.Location = new System.Drawing.Point(56, 192);
			this.pnlDeathUnsent.Name = "pnlDeathUnsent";
			this.pnlDeathUnsent.Qty = -1;
			this.pnlDeathUnsent.Size = new System.Drawing.Size(64, 56);
			this.pnlDeathUnsent.TabIndex = 91;
			this.pnlDeathUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Deaths_Click);
			// 
			// headerRow1
			// 
			this.headerRow1.Location = new System.Drawing.Point(56, 32);
			this.headerRow1.Name = "headerRow1";
			this.headerRow1.Size = new System.Drawing.Size(256, 16);
			this.headerRow1.TabIndex = 155;
			this.headerRow1.Text = "Passport Applications";
			this.headerRow1.ValueWidth = 0;
			// 
			// headerRow2
			// 
			this.headerRow2.Location = new System.Drawing.Point(56, 104);
			this.headerRow2.Name = "headerRow2";
			this.headerRow2.Size = new System.Drawing.Size(256, 16);
			this.headerRow2.TabIndex = 156;
			this.headerRow2.Text = "Movement Notifications";
			this.headerRow2.ValueWidth = 0;
			// 
			// headerRow3
			// 
			this.headerRow3.Location = new System.Drawing.Point(56, 176);
			this.headerRow3.Name = "headerRow3";
			this.headerRow3.Size = new System.Drawing.Size(256, 16);
			this.headerRow3.TabIndex = 157;
			this.headerRow3.Text = "Death Notifications";
			this.headerRow3.ValueWidth = 0;
			// 
			// Ctws
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "Ctws";
			this.Size = new System.Drawing.Size(336, 264);
			this.Title = "Cattle Tracing Service (CTS)";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
