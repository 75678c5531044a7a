/*
 * A dialog that appends one note text to every animal in the list it is given. Save returns at
 * once when the notes panel is empty. Otherwise it opens a database connection, appends the
 * panel's text to each animal in turn while advancing the progress bar, and then commits once.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using ValraLin.Data;

using CyvirenData = ValraLin.Data;

using CatItems = RalveLia.Cattle.AnimalItems;
using FarmSettings = RalveLia.Data.Settings;
using FarData = RalveLia.Data;
using FarDb = RalveLia.Data.Db;
using FarEnums = RalveLia.Data.Enums;

#endregion

namespace RalveLia.Cattle.AnimalItems
{
	public class frmAppendNotes : ValraLin.Forms.EditForm
	{

		# region Controls

		private IContainer components = null;

		private Infragistics.Win.Misc.UltraPanel pnlQty;
		private ValraLin.Panels.NotesSingle pnlNotes;

		# endregion

		public frmAppendNotes(List<FarData.Cattle.Animal> animals)
		{
			InitializeComponent();

			base.SetHeader("Append Notes");

			this.Animals = animals;
			// Focus starts in the notes panel so the user can type straight away.
			base.ActiveControl = this.pnlNotes;
		}

		public List<FarData.Cattle.Animal> Animals { get; }

		public String Note { get; set; }

		protected override void Save()
		{
			this.Status = "Appending Notes";
			if (this.pnlNotes.Notes.Empty()) { return; }

			// The progress total equals the animal count, and the loop below takes one step per
			// animal.
			base.ProgressStart(this.Animals.Count);
			using (var conn = FarDb.Farm.Connection.DbConnection)
			{
				conn.Open(true);

				this.Status = "Appending Notes";
				foreach (var animal in this.Animals)
				{
					animal.AppendNotes(this.pnlNotes.Notes, true);
					base.ProgressOne();
				}
				// Commit runs only after every animal has been processed; an exception inside the
				// loop skips it.
				conn.Commit();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pnlQty = new Infragistics.Win.Misc.UltraPanel();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlQty.ClientArea.SuspendLayout();
			this.pnlQty.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlQty
			// 
			// 
			// pnlQty.ClientArea
			// 
            this.pnlQty.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlQty.Location = new System.Drawing.Point(0, 48);
			this.pnlQty.Name = "pnlQty";
			this.pnlQty.Size = new System.Drawing.Size(368, 416);
			this.pnlQty.StyleSetName = "DialogPanel";
			this.pnlQty.TabIndex = 676;
			this.pnlQty.Tag = "1";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(-1, 0);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(370, 416);
			this.pnlNotes.TabIndex = 135;
			// 
			// frmAppendNotes
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlQty);
			this.Name = "frmAppendNotes";
			this.Text = "Append Notes";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlQty, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlQty.ClientArea.ResumeLayout(false);
			this.pnlQty.ResumeLayout(false);
			this.ResumeLayout(false);

		}

    }
}
