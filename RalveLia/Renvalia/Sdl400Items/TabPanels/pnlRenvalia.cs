/*
 * Base Windows Forms panel whose subclasses show grids of reader data and turn the user's grid
 * selection into recorded livestock events. The base class never reads a grid itself: every action
 * method calls the virtual selection hooks, which subclasses override. Those hooks map grid rows
 * to sessions, cattle rows, sheep rows or eartags. The result goes to EventPerformer or to tag
 * printing. When an EventPerformer call returns true, IncrementActionCount receives the same grid
 * rows, so the selection is read once per action and reused for both the event and the count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.Membership;
using RalveLia.Cattle.MovementItems;
using RalveLia.Data.Hardware.Renvalia;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Reports;

using ValraLin.Data.EntityList;

namespace RalveLia.Renvalia.Sdl400Items.TabPanels
{
	/// <summary>
	/// Most members are empty or return null, so a subclass supplies the selection and view
	/// behaviour, and the action methods give the shared flow.
	/// </summary>
	public class pnlRenvalia : UserControl
	{
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private IContainer components;

		public pnlRenvalia() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Raised only through OnRefreshCounters; nothing in this class calls that method.
		/// </summary>
		public event EventHandler RefreshCounters;

		public event EventHandler RequestDataDownload;

		protected virtual void OnRefreshCounters (EventArgs e) {
			// The null-conditional invoke makes this a no-op when there are no subscribers.
			this.RefreshCounters?.Invoke(this, e);
		}

		protected virtual void OnRequestDataDownload (EventArgs e) {
			this.RequestDataDownload?.Invoke(this, e);
		}

		/// <summary>
		/// No-op defaults for host-driven commands; a panel that does not override them silently
		/// ignores the command.
		/// </summary>
		public virtual void Print () { }

		public virtual void ExcelExport () { }

		public virtual void SelectAll () { }

		public virtual void UpdateView () { }

		/// <summary>
		/// A null tag list prints nothing, but an empty list still calls Create.Tags with an empty
		/// bundle. Each eartag string becomes one IndividualTag.
		/// </summary>
		protected virtual void PrintTags () {
			var rows = this.SelectedRows();
			var selectedTags = this.SelectedEartags(rows);
			if (selectedTags != null) {
				Create.Tags(
					new TagBundle {
						IndividualTags = new BatchableList<IndividualTag>(selectedTags.Select(item => new IndividualTag(item)))
					});
			}
		}

		/// <summary>
		/// These hooks return null here. AddCattleMovement tolerates a null session list, but the
		/// other cattle methods and AddSheepWeight and AddSheepBcs read sessions.Count directly, so
		/// a subclass using them must return a list.
		/// </summary>
		protected virtual List<UltraGridRow> SelectedRows () {
			return null;
		}

		protected virtual List<RenvaliaSdl400Row> SelectedHrRows (List<UltraGridRow> rows) {
			return null;
		}

		protected virtual List<RenvaliaSdl400Group> SelectedSessions (List<UltraGridRow> rows) {
			return null;
		}

		/// <summary>
		/// Only overrides give mustExist its effect. Movement can pass false; purchase always
		/// passes false, and every other cattle action passes true.
		/// </summary>
		protected virtual List<RenvaliaSdl400Row> SelectedCattle (List<RenvaliaSdl400Group> sessions, bool mustExist) {
			return null;
		}

		protected virtual List<string> SelectedEartags (List<UltraGridRow> rows) {
			return null;
		}

		/// <summary>
		/// Called only after EventPerformer reports success, with the rows read before the action,
		/// not a fresh selection.
		/// </summary>
		protected virtual void IncrementActionCount (List<UltraGridRow> rows) { }

		/// <summary>
		/// A session is passed only when exactly one is selected. One session passes sessions[0];
		/// three sessions pass null, so EventPerformer gets no single-session context.
		/// </summary>
		protected virtual void AddCattlePurchase () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattlePurchase(
				this.SelectedCattle(sessions, false),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleMovement () {
			// Read-only users get no dialog and no event. Other actions here do not check this
			// themselves.
			if (Authentication.IsReadOnly()) {
				return;
			}

			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);
			// Stopping before the dialog means a null session list never reaches the Count check
			// below.
			if (sessions == null) {
				return;
			}

			// The using block disposes the dialog whether or not the user confirms.
			using (var dialog = new frmMovementType(-1)) {
				if (dialog.ShowDialog() == DialogResult.OK) {
					// mustExist is false only when the chosen movement type is 112; any other type
					// asks for existing cattle. The dialog's Transit value passes through
					// unchanged.
					if (EventPerformer.AddCattleMovement(
						this.SelectedCattle(sessions, dialog.MovementType != 112),
						sessions.Count == 1 ? sessions[0] : null,
						dialog.MovementType,
						dialog.Transit)) {
						this.IncrementActionCount(rows);
					}
				}
			}
		}

		/// <summary>
		/// Sale and the cattle actions below share one shape: mustExist true, a single-session
		/// context, and the count raised on success.
		/// </summary>
		protected virtual void AddCattleSale () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleSale(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleDeath () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleDeath(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleTreatment () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleTreatment(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleService () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleService(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleWeight () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleWeight(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleNourish () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleNourish(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleWeaning () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleWeaning(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleTemperature () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleTemperature(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleCastration () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleCastration(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleTbTest () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleTbTest(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleLactation () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleLactation(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddCattleBodyCondition () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);

			if (EventPerformer.AddCattleBodyCondition(
				this.SelectedCattle(sessions, true),
				sessions.Count == 1 ? sessions[0] : null)) {
				this.IncrementActionCount(rows);
			}
		}

		/// <summary>
		/// Most sheep actions skip sessions entirely and pass only the rows from SelectedHrRows.
		/// </summary>
		protected virtual void AddSheepBirth () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepBirth(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}

		}

		protected virtual void AddSheepPurchase () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepPurchase(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepSale () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepSale(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepDeath () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepDeath(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepMovement () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepMovement(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepMissing () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepMissing(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepFound () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepFound(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepTagging () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepTagging(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepTreatment () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepTreatment(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		/// <summary>
		/// Weight, and Bcs below, also pass a session when exactly one is selected, so they need a
		/// non-null session list like the cattle actions.
		/// </summary>
		protected virtual void AddSheepWeight () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);
			if (EventPerformer.AddSheepWeight(sessions.Count == 1 ? sessions[0] : null, this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepScan () {
			var rows = this.SelectedRows();
			if (EventPerformer.AddSheepScan(this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		protected virtual void AddSheepBcs () {
			var rows = this.SelectedRows();
			var sessions = this.SelectedSessions(rows);
			if (EventPerformer.AddSheepBcs(sessions.Count == 1 ? sessions[0] : null, this.SelectedHrRows(rows))) {
				this.IncrementActionCount(rows);
			}
		}

		/// <summary>
		/// The result is discarded, so a batch never raises the action count, unlike every other
		/// action.
		/// </summary>
		protected virtual void AddSheepBatch () {
			EventPerformer.AddSheepBatch(this.SelectedHrRows(this.SelectedRows()));
		}

		/// <summary>
		/// Standard designer dispose pattern: components is disposed only on explicit disposal,
		/// then base cleanup runs in either case.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent () {
			this.SuspendLayout();
			// With scaling off, child layout keeps the fixed 786 by 554 design size instead of
			// adjusting to system font or DPI.
			this.AutoScaleMode = AutoScaleMode.None;
			this.Name = "pnlAwr";
			this.Size = new Size(786, 554);
			this.ResumeLayout(false);
		}
	}
}
