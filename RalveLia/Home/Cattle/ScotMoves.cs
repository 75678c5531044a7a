/*
 * Shows counts of outstanding ScotMoves applications on a cattle dashboard tile, one small
 * quantity panel per group. DoWork runs in the background, reads totals per application type and
 * status plus a separate passport deadline count through SmApplicationFactory, and passes them on
 * in a Results object through e.Result. Complete casts that result back and writes each panel's
 * Qty, while Reset returns every panel to -1. Every panel click navigates to the same ScotMoves
 * index screen.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System;

using ValraLin;
using ValraLin.Tiler;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Tiler.TileRows;

using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Data;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using Db = RalveLia.Data.Db;

namespace RalveLia.Home.Cattle
{
	public class ScotMoves : Tile
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        /// <summary>
        /// Each MiniQtyPanel shows one count and has separate zero and non-zero colours; adding a
        /// panel means setting it in Reset, reading its key in Complete and wiring a click handler
        /// in InitializeComponent.
        /// </summary>
        private MiniQtyPanel pnlPassportUnreceived;
        private MiniQtyPanel pnlPassportDeadline;
        private MiniQtyPanel pnlPassportUnsent;
		
		private MiniQtyPanel pnlMovementUnsent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private MiniQtyPanel pnlDeathPost;
        private MiniQtyPanel pnlDeathUnsent;
        private HeaderRow headerRow3;
        private HeaderRow headerRow2;
        private HeaderRow headerRow1;
		private MiniQtyPanel pnlWithinBusinessUnsent;
        private HeaderRow headerRow4;
        private MiniQtyPanel pnlBirthDiedUnsent;
		
		private System.ComponentModel.IContainer components;

		public ScotMoves()
		{
			InitializeComponent();

			key = PanelType.Cattle.ScotMoves;
			Button(RalveLia.Common.Images.Logos.Normal.ScotMoves80x80);
		}

		protected override void Reset()
		{
            // -1 is the same starting quantity the designer gives every panel, marking it as not
            // yet counted until Complete fills in real numbers.
            pnlPassportUnsent.Qty = -1;
            pnlPassportDeadline.Qty = -1;
            pnlPassportUnreceived.Qty = -1;

            pnlMovementUnsent.Qty = -1;
            pnlWithinBusinessUnsent.Qty = -1;

            pnlDeathUnsent.Qty = -1;
			pnlDeathPost.Qty = -1;
			
			pnlBirthDiedUnsent.Qty = -1;
		}

        /// <summary>
        /// Holds counts keyed by (application type, status) plus the separate deadline count.
        /// </summary>
        private class Results
        {
            public Dictionary<Tuple<int, int>, int> Values { get; } = new Dictionary<Tuple<int, int>, int>();
            public int PassportDeadline { get; set; }
        }

		/// <summary>
		/// Runs in the background; only the Results object crosses to Complete, which sets the
		/// panels.
		/// </summary>
		protected override void DoWork(DoWorkEventArgs e)
		{
			Results r = new Results();

            // The connection stays open for both factory calls and is disposed by the using block
            // even if one of them throws, in which case e.Result is never assigned.
            using (CyvirenConnection cnFarm = Db.Farm.Connection.DbConnection)
            {
                cnFarm.Open();
            
                // Each tuple is (application type, status, count); the first two become the
                // dictionary key, so a repeated type and status pair would make Add throw.
                foreach (Tuple<int,int,int> t in SmApplicationFactory.SumApplicationTypeStatus())
                {
                    r.Values.Add(Tuple.Create(t.Item1, t.Item2), t.Item3);
                }

                // Counted separately so that Complete can split the unsent passport group into
                // deadline and non-deadline figures.
                r.PassportDeadline = SmApplicationFactory.CountPassportDeadline();
            }

			// Complete reads this back with a cast, so the type set here and the cast there must
			// stay the same.
			e.Result = r;
		}

		protected override void Complete(RunWorkerCompletedEventArgs e)
		{
			Results r = (Results)e.Result;
            
            // Set without reference to the dictionary, so it shows even when no (0, 0) row exists;
            // Unsent then falls back to 0 rather than going negative.
            pnlPassportDeadline.Qty = r.PassportDeadline;
			// The unsent passport total from the (0, 0) group also includes those past their
			// deadline, so the deadline count is taken off to avoid showing them twice; for
			// example 12 unsent with 3 at deadline shows 9 here beside 3 under Deadline.
			pnlPassportUnsent.Qty = r.Values.TryGetValue(Tuple.Create(0, 0), out int n) ? n - r.PassportDeadline : 0;
            pnlPassportUnreceived.Qty = r.Values.TryGetValue(Tuple.Create(0, 50), out n) ? n : 0;

            // A type and status pair with no row means nothing is outstanding, so a missing key
            // shows 0 rather than leaving the panel at -1.
            pnlMovementUnsent.Qty = r.Values.TryGetValue(Tuple.Create(100, 0), out n) ? n : 0;
            pnlWithinBusinessUnsent.Qty = r.Values.TryGetValue(Tuple.Create(300, 0), out n) ? n : 0;

			// Type 200 uses statuses 0 and 50 in the same way as the passport group, feeding the
			// Unsent and To Post death panels.
			pnlDeathUnsent.Qty = r.Values.TryGetValue(Tuple.Create(200, 0), out n) ? n : 0;
            pnlDeathPost.Qty = r.Values.TryGetValue(Tuple.Create(200, 50), out n) ? n : 0;
            
            // Type 1 with status 0 feeds the Calf Deaths panel, which sits in the Deaths row
            // beside the other two death panels.
            pnlBirthDiedUnsent.Qty = r.Values.TryGetValue(Tuple.Create(1, 0), out n) ? n : 0;
		}

        /// <summary>
        /// Every count panel opens the same reporting screen, so these handlers differ only by
        /// which panels use them.
        /// </summary>
        private void Passports_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.Navigate(new FormNavigationItem(Common.MenuSections.CattleWebServicesScotMovesIndex));
        }

        private void Movements_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.Navigate(new FormNavigationItem(Common.MenuSections.CattleWebServicesScotMovesIndex));
        }

        /// <summary>
        /// Wired to this panel's Click event, while the same panel's MouseClick also goes to
        /// Movements_MouseClick.
        /// </summary>
        private void pnlWithinBusinessUnsent_Click(object sender, EventArgs e)
        {
            base.Navigate(new FormNavigationItem(Common.MenuSections.CattleWebServicesScotMovesIndex));
        }

        private void Deaths_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.Navigate(new FormNavigationItem(Common.MenuSections.CattleWebServicesScotMovesIndex));
        }

        private void BirthDied_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.Navigate(new FormNavigationItem(Common.MenuSections.CattleWebServicesScotMovesIndex));
        }

		/// <summary>
		/// Disposes the designer container only when disposing is true, then calls the base Dispose
		/// with the same flag.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent

		/// <summary>
		/// Builds a fixed layout: headers at y 32, 104 and 176 sit over panel rows at y 48, 120 and
		/// 192, and one-pixel divider labels sit at x 56 and 311 and at y 248. Every panel starts
		/// at Qty -1 until Complete runs.
		/// </summary>
		private void InitializeComponent()
		{
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.headerRow2 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.headerRow3 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.headerRow4 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.pnlDeathPost = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlWithinBusinessUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlMovementUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlPassportUnreceived = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlPassportDeadline = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlPassportUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlDeathUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlBirthDiedUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Size = new System.Drawing.Size(328, 260);
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.pnlBirthDiedUnsent);
            this.pnlContent.ClientArea.Controls.Add(this.headerRow3);
            this.pnlContent.ClientArea.Controls.Add(this.headerRow4);
            this.pnlContent.ClientArea.Controls.Add(this.headerRow2);
            this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlContent.ClientArea.Controls.Add(this.pnlDeathPost);
            this.pnlContent.ClientArea.Controls.Add(this.pnlMovementUnsent);
            this.pnlContent.ClientArea.Controls.Add(this.pnlPassportUnreceived);
            this.pnlContent.ClientArea.Controls.Add(this.pnlPassportDeadline);
            this.pnlContent.ClientArea.Controls.Add(this.pnlPassportUnsent);
            this.pnlContent.ClientArea.Controls.Add(this.pnlWithinBusinessUnsent);
            this.pnlContent.ClientArea.Controls.Add(this.pnlDeathUnsent);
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
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(56, 248);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(256, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 95;
            // 
            // headerRow1
            // 
            this.headerRow1.Location = new System.Drawing.Point(56, 32);
            this.headerRow1.Name = "headerRow1";
            this.headerRow1.Size = new System.Drawing.Size(256, 16);
            this.headerRow1.TabIndex = 155;
            this.headerRow1.Text = "Birth Registrations";
            this.headerRow1.ValueWidth = 0;
            // 
            // headerRow2
            // 
            this.headerRow2.Location = new System.Drawing.Point(56, 104);
            this.headerRow2.Name = "headerRow2";
            this.headerRow2.Size = new System.Drawing.Size(128, 16);
            this.headerRow2.TabIndex = 156;
            this.headerRow2.Text = "Movements";
            this.headerRow2.ValueWidth = 0;
            // 
            // headerRow3
            // 
            this.headerRow3.Location = new System.Drawing.Point(56, 176);
            this.headerRow3.Name = "headerRow3";
            this.headerRow3.Size = new System.Drawing.Size(256, 16);
            this.headerRow3.TabIndex = 157;
            this.headerRow3.Text = "Deaths";
            this.headerRow3.ValueWidth = 0;
            // 
            // headerRow4
            // 
            this.headerRow4.Location = new System.Drawing.Point(183, 104);
            this.headerRow4.Name = "headerRow4";
            this.headerRow4.Size = new System.Drawing.Size(129, 16);
            this.headerRow4.TabIndex = 156;
            this.headerRow4.Text = "Within Business";
            this.headerRow4.ValueWidth = 0;
            // 
            // pnlDeathPost
            // 
            this.pnlDeathPost.BackColor = System.Drawing.Color.White;
            this.pnlDeathPost.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlDeathPost.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlDeathPost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeathPost.Description = "To Post";
            this.pnlDeathPost.ForeColor = System.Drawing.Color.Black;
            this.pnlDeathPost.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlDeathPost.ForeColourZero = System.Drawing.Color.Black;
            this.pnlDeathPost.Location = new System.Drawing.Point(141, 192);
            this.pnlDeathPost.Name = "pnlDeathPost";
            this.pnlDeathPost.Qty = -1;
            this.pnlDeathPost.Size = new System.Drawing.Size(85, 56);
            this.pnlDeathPost.TabIndex = 94;
            this.pnlDeathPost.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Deaths_Click);
            // 
            // pnlWithinBusinessUnsent
            // 
            this.pnlWithinBusinessUnsent.BackColor = System.Drawing.Color.White;
            this.pnlWithinBusinessUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlWithinBusinessUnsent.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlWithinBusinessUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlWithinBusinessUnsent.Description = "Unsent";
            this.pnlWithinBusinessUnsent.ForeColor = System.Drawing.Color.Black;
            this.pnlWithinBusinessUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlWithinBusinessUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlWithinBusinessUnsent.Location = new System.Drawing.Point(184, 120);
            this.pnlWithinBusinessUnsent.Name = "pnlWithinBusinessUnsent";
            this.pnlWithinBusinessUnsent.Qty = -1;
            this.pnlWithinBusinessUnsent.Size = new System.Drawing.Size(128, 56);
            this.pnlWithinBusinessUnsent.TabIndex = 88;
            this.pnlWithinBusinessUnsent.Click += new System.EventHandler(this.pnlWithinBusinessUnsent_Click);
            this.pnlWithinBusinessUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Movements_MouseClick);
            // 
            // pnlMovementUnsent
            // 
            this.pnlMovementUnsent.BackColor = System.Drawing.Color.White;
            this.pnlMovementUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlMovementUnsent.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlMovementUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMovementUnsent.Description = "Unsent";
            this.pnlMovementUnsent.ForeColor = System.Drawing.Color.Black;
            this.pnlMovementUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlMovementUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlMovementUnsent.Location = new System.Drawing.Point(56, 120);
            this.pnlMovementUnsent.Name = "pnlMovementUnsent";
            this.pnlMovementUnsent.Qty = -1;
            this.pnlMovementUnsent.Size = new System.Drawing.Size(128, 56);
            this.pnlMovementUnsent.TabIndex = 88;
            this.pnlMovementUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Movements_MouseClick);
            // 
            // pnlPassportUnreceived
            // 
            this.pnlPassportUnreceived.BackColor = System.Drawing.Color.White;
            this.pnlPassportUnreceived.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlPassportUnreceived.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlPassportUnreceived.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlPassportUnreceived.Description = "Unreceived";
            this.pnlPassportUnreceived.ForeColor = System.Drawing.Color.Black;
            this.pnlPassportUnreceived.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlPassportUnreceived.ForeColourZero = System.Drawing.Color.Black;
            this.pnlPassportUnreceived.Location = new System.Drawing.Point(226, 48);
            this.pnlPassportUnreceived.Name = "pnlPassportUnreceived";
            this.pnlPassportUnreceived.Qty = -1;
            this.pnlPassportUnreceived.Size = new System.Drawing.Size(86, 56);
            this.pnlPassportUnreceived.TabIndex = 82;
            this.pnlPassportUnreceived.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Passports_MouseClick);
            // 
            // pnlPassportDeadline
            // 
            this.pnlPassportDeadline.BackColor = System.Drawing.Color.White;
            this.pnlPassportDeadline.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlPassportDeadline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlPassportDeadline.Description = "Deadline";
            this.pnlPassportDeadline.ForeColor = System.Drawing.Color.White;
            this.pnlPassportDeadline.ForeColourCalculating = System.Drawing.Color.White;
            this.pnlPassportDeadline.ForeColourZero = System.Drawing.Color.Black;
            this.pnlPassportDeadline.Location = new System.Drawing.Point(141, 48);
            this.pnlPassportDeadline.Name = "pnlPassportDeadline";
            this.pnlPassportDeadline.Qty = -1;
            this.pnlPassportDeadline.Size = new System.Drawing.Size(85, 56);
            this.pnlPassportDeadline.TabIndex = 81;
            this.pnlPassportDeadline.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Passports_MouseClick);
            // 
            // pnlPassportUnsent
            // 
            this.pnlPassportUnsent.BackColor = System.Drawing.Color.White;
            this.pnlPassportUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlPassportUnsent.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlPassportUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlPassportUnsent.Description = "Unsent";
            this.pnlPassportUnsent.ForeColor = System.Drawing.Color.Black;
            this.pnlPassportUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlPassportUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlPassportUnsent.Location = new System.Drawing.Point(56, 48);
            this.pnlPassportUnsent.Name = "pnlPassportUnsent";
            this.pnlPassportUnsent.Qty = -1;
            this.pnlPassportUnsent.Size = new System.Drawing.Size(85, 56);
            this.pnlPassportUnsent.TabIndex = 80;
            this.pnlPassportUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Passports_MouseClick);
            // 
            // pnlDeathUnsent
            // 
            this.pnlDeathUnsent.BackColor = System.Drawing.Color.White;
            this.pnlDeathUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlDeathUnsent.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlDeathUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeathUnsent.Description = "Unsent";
            this.pnlDeathUnsent.ForeColor = System.Drawing.Color.Black;
            this.pnlDeathUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlDeathUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlDeathUnsent.Location = new System.Drawing.Point(56, 192);
            this.pnlDeathUnsent.Name = "pnlDeathUnsent";
            this.pnlDeathUnsent.Qty = -1;
            this.pnlDeathUnsent.Size = new System.Drawing.Size(85, 56);
            this.pnlDeathUnsent.TabIndex = 91;
            this.pnlDeathUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Deaths_Click);
            // 
            // pnlBirthDiedUnsent
            // 
            this.pnlBirthDiedUnsent.BackColor = System.Drawing.Color.White;
            this.pnlBirthDiedUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlBirthDiedUnsent.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlBirthDiedUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBirthDiedUnsent.Description = "Calf Deaths";
            this.pnlBirthDiedUnsent.ForeColor = System.Drawing.Color.Black;
            this.pnlBirthDiedUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlBirthDiedUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.pnlBirthDiedUnsent.Location = new System.Drawing.Point(226, 192);
            this.pnlBirthDiedUnsent.Name = "pnlBirthDiedUnsent";
            this.pnlBirthDiedUnsent.Qty = -1;
            this.pnlBirthDiedUnsent.Size = new System.Drawing.Size(86, 56);
            this.pnlBirthDiedUnsent.TabIndex = 158;
            this.pnlBirthDiedUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BirthDied_MouseClick);
            // 
            // ScotMoves
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ScotMoves";
            this.Size = new System.Drawing.Size(336, 267);
            this.Title = "Cattle ScotMoves";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
