using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Forms;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.TagBatchItems
{
	public partial class frmEditTagBatch : EditForm
	{
		private readonly TagBatch batch;

		public frmEditTagBatch(int tagBatchId) : base()
		{
			InitializeComponent();

			// Load the batch with the passed id
			batch = RalveLia.Data.Sheep.TagBatchFactory.LoadBatch(tagBatchId);

			// Set the header
			SetHeader("View/Edit Tag Batch", batch.BatchName);

			// Load our images
			btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			btnSort.LoadImages(RalveLia.Common.Images.Size32x32.Normal.SortAcending, RalveLia.Common.Images.Size32x32.Hot.SortAcending);
			btnSaveAs.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
			btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			// Load our tags into the text box
			txtTags.Text = batch.Tags;
			
			// Set the initial focus to the tags
			ActiveControl = txtTags;
		}

		protected override void Save()
		{
			// Start of by updating our status
			Status = "Preparing";

			// Put our tags back into the batch
			batch.Tags = txtTags.Text;

			// Save the batch
			Status = "Updating Tag Batch";
			batch.Update();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			RalveLia.Sheep.Reports.Create.Tags(new RalveLia.Data.Sheep.TagBundle(txtTags.Text));
		}

		private void btnSort_Click(object sender, EventArgs e)
		{
			// Create a string builder for the tags
			StringBuilder sb = new StringBuilder();

			// Loop through the sorted items, adding each one to the string builder
			foreach (var item in txtTags.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(item => item != string.Empty).OrderBy(item => item))
			{
				sb.AppendLine(item);
			}
			
			// Put the sorted tags back into the text box
			txtTags.Text = sb.ToString().Trim();
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			using (frmBatchName dialog = new frmBatchName(string.Empty))
			{
				if (dialog.ShowDialog() == DialogResult.OK)
					//Save with a new name
					TagBatch.CreateAndSave(dialog.BatchName, txtTags.Text);
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// If there are no tags in the tag textbox, do not ask to clear
			if (txtTags.Empty())
				return;

			// Give the user a chance to change their mind
			if (PhsMessageDialog.Show("Clear Tags", "Are you sure you want to clear these tags?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				txtTags.Text = string.Empty;
		}

		/// <summary>
		/// Shared by the CSV and EID buttons. It replaces the existing tags rather than appending
		/// to them.
		/// </summary>
		private void Button_ReadComplete(object sender, ReadCompleteEventArgs e)
		{
			StringBuilder sb = new StringBuilder();

			// Loop through our read items and populate the tags
			foreach (var item in e.ReadItems)
				sb.AppendLine(item.EarTag);

			txtTags.Text = sb.ToString();
		}

		private void txtTags_TextChanged(object sender, EventArgs e)
		{
			// Only empty lines are dropped, so whitespace-only lines still count: "A\r\n\r\nB\r\n"
			// shows "2 Lines". This also fires when the constructor loads the tags, so the count
			// is right on open.
			hdrCount.Title = txtTags.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(item => item != string.Empty).Count().ToString() + " Lines";
		}
	}
}
