/*
 * Provides a home tile that shows the running software version and the outcome of an update check
 * in a small two-row grid. The constructor registers UpdateCheck with the shared Updater under a
 * fresh Guid, and disposal removes that registration with the same Guid. LoadEmpty shows a
 * placeholder row while a check is pending. A button click shows that placeholder again, sets
 * autorun and asks the Updater to check. UpdateCheck turns the exit code into a result row on the
 * UI thread, and it forces an update only when a click-started check finds a new version.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using RalveLia.Common;
using RalveLia.Common.Update;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Update;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.General {
	public class Version : ValraLin.Tiler.Tile {
		
		// --------------------------------------------------------------------------
		#region Fields & Properties
		
		private readonly Guid updateId;
		/// <summary>
		/// This flag is true only between a button click and the next UpdateCheck callback, and it
		/// decides whether a found update is installed straight away.
		/// </summary>
		private bool autorun;
		
		private System.ComponentModel.IContainer components;
		private PhsEditGrid gridHome;
		
		#endregion
		// --------------------------------------------------------------------------
		#region Constructors
		
		public Version() {
			InitializeComponent();
			
			autorun = false;
			key = PanelType.General.Version;
			// The same Guid is the key for Add here and for Remove in OnDispose.
			updateId = Guid.NewGuid();
			Button(Images.Size32x32.Normal.Gauge, Images.Size32x32.Hot.Gauge);
			ButtonToolTip(
				"Software Version",
				"Displays the current version number of the software and information " +
				"about whether this is the latest version. Click this button to check for an update."
			);
			
			Updater.Instance.Add(updateId, UpdateCheck, true);
			// The grid shows the placeholder rows until the first callback arrives.
			LoadEmpty();
		}
		
		#endregion
		// --------------------------------------------------------------------------
		//                             Handlers
		// --------------------------------------------------------------------------
		#region HOME WINDOW Event Handlers
		
		protected override void OnButtonClick(EventArgs e) {
			base.OnButtonClick(e);
			
			// Set for the check this click starts; the callback clears it once the result arrives,
			// so later background checks do not start the update.
			autorun = true;
			// Resetting to the placeholder first keeps the previous result from showing while the
			// new check runs.
			LoadEmpty();
			Updater.Instance.Check();
		}
		
		#endregion
		// --------------------------------------------------------------------------
		#region Update Methods
		
		private void UpdateCheck(int exitCode) {
			// The whole grid update is wrapped in a delegate so it can be queued onto the
			// control's thread when the callback arrives from elsewhere.
			var showAction = new MethodInvoker(
				() => {
					var items = new List<Result> { new Result { State = "Current version", Version = Settings.Software.Version } };
					var result = new Result();
					
					// 0 - Latest version
					// 1 - Checking for Updates Error
					// 2 - New version
					// 3 - Disabled Update Check
					
					switch (exitCode) {
						// For example, exit code 2 after a click gives a pale yellow "New Version
						// Available" / "Update" row and calls ForceUpdate. A code outside 0–3
						// leaves the row with no text.
						case 0:
							result.State = "Latest Version";
							result.Version = Settings.Software.Version;
							break;
						case 1:
							result.State = "Error Checking for Updates";
							result.Version = "-";
							break;
						case 3:
							result.State = "Updates Disabled";
							result.Version = "Disabled";
							result.AlertColour = System.Drawing.Color.FromArgb(255, 200, 200);
							break;
						case 2:
							result.State = "New Version Available";
							result.Version = "Update";
							result.AlertColour = System.Drawing.Color.FromArgb(255, 255, 200);

							if (autorun)
								Updater.Instance.ForceUpdate();
							break;
					}
					
					// The flag is cleared for every exit code, so later background checks never
					// force an update.
					autorun = false;
					items.Add(result);

					// Any exception from rebinding is swallowed, which leaves the previously bound
					// rows in place.
					try {
						gridHome.DataSource = items;
					}
					catch { }
				}
				
			);

			// BeginInvoke queues the delegate without waiting for it to run.
			if (InvokeRequired)
				BeginInvoke(showAction);
			else
				showAction();
		}

		#endregion
		// --------------------------------------------------------------------------
		#region Private Methods
		
		private void LoadEmpty() {
			var items = new List<Result> {
				new Result { State = "Current version", Version = Settings.Software.Version },
				new Result { State = "Checking for updates", Version = string.Empty }
			};
			
			gridHome.DataSource = items;
			// Refresh repaints immediately, so the placeholder is drawn before the check is
			// requested.
			Refresh();
		}
		
		private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			gridHome.HomeTileSetup();

			// Columns are shown as State then Version; Version is fixed at 64 pixels and centred.
			var b = e.Layout.Bands[0];
			b.ColumnsShowInOrder("State", "Version");
			b.Columns["Version"].StaticWidth(64);
			
			b.Columns["State"].Header.Caption = "State";
			b.Columns["Version"].Header.Caption = "Version";
			b.CellAppearance(Infragistics.Win.HAlign.Center, "Version");
			
			e.Layout.Scrollbars = Scrollbars.Default;
		}
		
		private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e) {
			// Each row's ListObject is one Result from the bound list.
			var item = (Result)e.Row.ListObject;
			// Rows whose colour equals Transparent keep the grid's own background.
			if(!item.AlertColour.Equals(System.Drawing.Color.Transparent))
				e.Row.Appearance.BackColor = item.AlertColour;
		}
		
		#endregion
		// --------------------------------------------------------------------------
		//                             Framework
		// --------------------------------------------------------------------------
		#region DISPOSE
		
		protected override void OnDispose(bool disposing) {
			base.OnDispose(disposing);
			// Removing the registration stops the Updater from calling into a disposed tile.
			Updater.Instance.Remove(updateId);
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		
		#endregion
		// --------------------------------------------------------------------------
		#region Component Designer generated code
		
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.gridHome = new PhsEditGrid();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.gridHome);
			this.pnlContent.Size = new System.Drawing.Size(328, 89);
			// 
			// gridHome
			// 
			this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
			this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridHome.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gridHome.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridHome.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gridHome.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gridHome.LayoutName = null;
			this.gridHome.Location = new System.Drawing.Point(48, 30);
			this.gridHome.Name = "gridHome";
			this.gridHome.PhsLayout = null;
			this.gridHome.Size = new System.Drawing.Size(272, 58);
			this.gridHome.StyleSetName = "HomeGrid";
			this.gridHome.TabIndex = 673;
			this.gridHome.Text = "grid1";
			this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.gridHome.InitializeLayout += new InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
			this.gridHome.InitializeRow += new InitializeRowEventHandler(this.gridHome_InitializeRow);
			// 
			// Version
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "Version";
			this.Size = new System.Drawing.Size(336, 96);
			this.Title = "Version";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
		// --------------------------------------------------------------------------
		
		private class Result {
			/// <summary>
			/// Holds the data for one grid row: a state label, a version text and an optional row
			/// background colour.
			/// </summary>
			public string State { get; set; }
			public string Version { get; set; }
			public System.Drawing.Color AlertColour { get; set; }
		}
	}
}
