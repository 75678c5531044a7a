/*
 * Merges several sheep types into one master type. The dialog pre-fills the master's name and
 * joins the notes of all the types, and validation requires a non-empty name. On save, inside one
 * transaction, it updates the master, passes the other types' ids to SheepTypeFactory.Merge,
 * deletes those types, and folds duplicate event rows. It then resets the global type list before
 * committing.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using static ValraLin.Extensions;

namespace RalveLia.Sheep.SheepTypeItems {
	public partial class frmMergeSheepType : EditForm {
		private readonly SheepType master;
		private readonly List<SheepType> slaves;

		public frmMergeSheepType(SheepType master, List<SheepType> slaves) {
			InitializeComponent();
			this.master = master;
			this.slaves = slaves;
			// The count includes the master, so two slaves show "3 Sheep Types".
			SetHeader("Merge Sheep Types", (slaves.Count + 1) + " Sheep Types");
			txtTypeName.Text = master.TypeName;
			pnlNotes.Notes = master.Notes;
			// Slave notes for which Empty() is true are skipped, and the rest are appended on new
			// lines: master "A" with slaves "B" and "" gives "A", newline, "B".
			foreach (var item in slaves.Where(item => !item.Notes.Empty())) pnlNotes.Notes += Environment.NewLine + item.Notes;
			ActiveControl = txtTypeName;
		}

		protected override bool Validation() {
			ClearAllErrors();
			TypeName_Validation();
			return CheckAllValidation();
		}

		protected override void Save() {
			Status = "Preparing Save";
			master.TypeName = txtTypeName.Text;
			master.Notes = pnlNotes.Notes;

			using (var tx = Farm.Connection.DbConnection) {
				tx.Open(true);

				Status = "Merging Sheep Types";
				master.Update();
				SheepTypeFactory.Merge(master.TypeId, slaves.Select(item => item.TypeId).ToList());
				foreach (var item in slaves.ToList()) item.DeleteAndUpdate();

				// Event rows loaded for the master are grouped by (SheepTypeId, FlockId), and each
				// group of two or more is collapsed into its first row: quantities 5 and 3 become
				// one row of 8, and the second row is deleted.
				foreach (var grouped in EventFactory.LoadSheepTypeEventType(master.TypeId).GroupBy(item => Tuple.Create(item.SheepTypeId, item.FlockId)).ToList()) {
					if (grouped.Count() >= 2) {
						var to_merge = grouped.ToList();
						var first = to_merge.First();
						for (var x = 1; x < to_merge.Count; x++) {
							first.Qty += to_merge[x].Qty;
							to_merge[x].DeleteAndUpdate();
						}
						first.Update();
					}
				}
				Globals.ResetSheepTypes();
				tx.Commit();
			}
		}

		private void txtTypeName_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			TypeName_Validation();
		}

		private void TypeName_Validation() {
			ClearErrors(-1);
			if (txtTypeName.Empty()) AddError(-1, ValidationMessage.MissingEnter("Type name"), txtTypeName, lblTypeName);
		}

		private void OnNavigateControl(object sender, KeyEventArgs e) {
			NavigateControl(sender, e);
		}
	}
}
