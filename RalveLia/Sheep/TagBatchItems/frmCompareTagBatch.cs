/*
 * Shows two tag batches side by side and, once the form is shown, replaces each box with the tags
 * found only in that batch. The constructor loads both batches and fills the boxes with their full
 * tag lists. OnShown starts the background worker, which builds both differences from the loaded
 * batch fields; its completion handler then writes them back into the boxes. Each side has its own
 * print, save-as-new, sort and clear buttons, which act on that box's current text, and a line
 * count that refreshes on every text change.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data.Enums;
using ValraLin.Controls.Buttons;
using RalveLia.Data;
using RalveLia.Data.Sheep; 
using RalveLia.Sheep.Reports;

namespace RalveLia.Sheep.TagBatchItems
{
	public partial class frmCompareTagBatch : EditForm
	{
		#region Variables

		/// <summary>
		/// Loaded once in the constructor; the comparison reads these batches' Tags, not the text
		/// boxes, so edits made before the worker runs do not change its result.
		/// </summary>
		private readonly TagBatch batch1;
		private readonly TagBatch batch2;

		#endregion

		#region Constructors

		public frmCompareTagBatch(int batchIdA, int batchIdB) : base()
		{
			InitializeComponent();

			batch1 = TagBatchFactory.LoadBatch(batchIdA);
			batch2 = TagBatchFactory.LoadBatch(batchIdB);

			hdrBatch1.Title = batch1.BatchName;
			hdrBatch2.Title = batch2.BatchName;

			// Assigning Text fires TextChanged, so the count headers switch from the designer's "0
			// Entries" to "N Lines" here.
			txtTags1.Text = batch1.Tags;
			txtTags2.Text = batch2.Tags;

			this.SetHeader("Compare Tag Batches", "Tags shown only appear in one of the batches as shown below");

			this.btnPrint1.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			this.btnSave1.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
			this.btnSort1.LoadImages(Common.Images.Size32x32.Normal.SortAcending, Common.Images.Size32x32.Hot.SortAcending);
			this.btnClear1.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			this.btnPrint2.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			this.btnSave2.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
			this.btnSort2.LoadImages(Common.Images.Size32x32.Normal.SortAcending, Common.Images.Size32x32.Hot.SortAcending);
			this.btnClear2.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			this.ActiveControl = this.btnSort1;

		}

		#endregion

		#region Windows

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			this.Status = "Comparing";

			// RunWorkerAsync throws if the worker is already running, so a repeated Shown event
			// must not start it a second time.
			if (!this.compareWorker.IsBusy)
			{
				this.compareWorker.RunWorkerAsync();
			}
		}


		#endregion

		#region Events

		private void btnPrint1_Click(object sender, EventArgs e)
		{
			// Prints the box as it stands now, which after the comparison is only the tags unique
			// to this batch.
			Create.Tags(new TagBundle(this.txtTags1.Text));
		}

		private void btnSave1_Click(object sender, EventArgs e)
		{
			using (var dialog = new frmBatchName(string.Empty))
			{
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				// Saves the box's current text under the entered name as a new batch; cancelling
				// the name dialog saves nothing.
				TagBatch.CreateAndSave(dialog.BatchName, this.txtTags1.Text);
				PhsMessageDialog.Show("Save Tag Batch", "Tag batch saved successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnSort1_Click(object sender, EventArgs e)
		{
			var builder = new System.Text.StringBuilder();
			// Splits only on Environment.NewLine and drops exactly-empty lines; duplicates and
			// whitespace-only lines are kept. Example: "B\r\n\r\nA" gives A then B.
			foreach(var item in this.txtTags1.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Where(item => { return item != string.Empty; }).OrderBy(item => { return item; }))
			{
				builder.AppendLine(item);
			}
			// Trim removes the newline that AppendLine leaves after the last item, so the result
			// above becomes "A\r\nB".
			this.txtTags1.Text = builder.ToString().Trim();
		}

		private void btnClear1_Click(object sender, EventArgs e)
		{
			// Asks for confirmation only when there is something to clear.
			if (!this.txtTags1.Empty())
			{
				if(PhsMessageDialog.Show("Clear Tags", "Are you sure you want to clear these tags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				this.txtTags1.Text = string.Empty;
			}
		}


		private void btnPrint2_Click(object sender, EventArgs e)
		{
			Create.Tags(new TagBundle(this.txtTags2.Text));
		}

		private void btnSave2_Click(object sender, EventArgs e)
		{
			using (var dialog = new frmBatchName(string.Empty))
			{
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				TagBatch.CreateAndSave(dialog.BatchName, this.txtTags2.Text);
				PhsMessageDialog.Show("Save Tag Batch", "Tag batch saved successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnSort2_Click(object sender, EventArgs e)
		{
			var builder = new System.Text.StringBuilder();
			foreach (var item in this.txtTags2.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Where(item => { return item != string.Empty; }).OrderBy(item => { return item; }))
			{
				builder.AppendLine(item);
			}
			this.txtTags2.Text = builder.ToString().Trim();
		}

		private void btnClear2_Click(object sender, EventArgs e)
		{
			if (!this.txtTags2.Empty())
			{
				if (PhsMessageDialog.Show("Clear Tags", "Are you sure you want to clear these tags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				this.txtTags2.Text = string.Empty;
			}
		}


		private void txtTags1_TextChanged(object sender, EventArgs e)
		{
			// Counts non-empty lines, so "A\r\n\r\nB" shows "2 Lines".
			this.hdrCount1.Title = this.txtTags1.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Count(item => { return item != string.Empty; }).ToString() + " Lines";
		}

		private void txtTags2_TextChanged(object sender, EventArgs e)
		{
			this.hdrCount2.Title = this.txtTags2.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Count(item => { return item != string.Empty; }).ToString() + " Lines";
		}


		private void compareWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on a worker thread, so it reads only the batch fields and never the controls.
			var firstTags = batch1.Tags.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Where(item => { return item != string.Empty; }).ToList();
			var secondTags = batch2.Tags.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Where(item => { return item != string.Empty; }).ToList();

			// Except is a case-sensitive, exact-match set difference that also removes duplicates:
			// first A,B,B,C and second B,D give Item1 "A\r\nC" and Item2 "D".
			e.Result = System.Tuple.Create<string, string>(string.Join(Environment.NewLine, firstTags.Except(secondTags)), string.Join(Environment.NewLine, secondTags.Except(firstTags)));
		}

		private void compareWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On failure the boxes keep the full lists and Status stays "Comparing".
			if (e.Error != null)
			{
				this.NotifyError(e.Error);
				return;
			}

			var result = (Tuple<string, string>)e.Result;

			// These assignments fire TextChanged, so each count header now shows the number of
			// unique tags.
			this.txtTags1.Text = result.Item1;
			this.txtTags2.Text = result.Item2;

			this.Status = string.Empty;
		}

		#endregion

	}
}
