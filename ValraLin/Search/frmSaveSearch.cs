/*
 * Saves the given search criteria either as a new named search or over an existing one that shares
 * the prefix. The constructor loads the saved entries for the prefix into the dropdown. Two check
 * editors drawn as radio buttons pick the mode, and their handlers keep one of them checked.
 * Validation and Save both read which box is checked and build the key as prefix, underscore,
 * name.
 */
using Infragistics.Win;
using System;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Layout;
using ValraLin.Data.Search;
using ValraLin.Forms;
using ValraLin.Validation;
using ComponentModel = System.ComponentModel;
using Design = System.ComponentModel.Design;
using SESystem = System;
using SW = System.Windows;

namespace ValraLin.Search
{
	using Drawing = System.Drawing;

	public partial class frmSaveSearch : EditForm
	{
		private readonly SearchCriteria search;
		private readonly System.Collections.Generic.List<LayoutManager> searchList;
		private readonly string searchPrefix;
		/// <summary>
		/// True only while a CheckedChanged handler flips the other box, so its
		/// BeforeCheckStateChanged does not cancel that flip.
		/// </summary>
		private bool modeChanging;

		public frmSaveSearch(SearchCriteria search, string searchPrefix)
		{
			InitializeComponent();

			this.search = search;
			this.searchPrefix = searchPrefix;

			SetHeader("Save Search");

			this.modeChanging = false;
			this.chkNewSave.GlyphInfo = UIElementDrawParams.RadioButtonGlyphInfo;
			this.chkSaveAs.GlyphInfo = UIElementDrawParams.RadioButtonGlyphInfo;

			this.searchList = SearchCriteria.LoadPrefixList(searchPrefix);

			foreach (LayoutManager item in this.searchList)
			{
				// The display text drops the prefix and its separator, so prefix "Q" and key
				// "Q_Open" shows "Open". Save puts them back from the dropdown text.
				this.ddSaveAs.Items.Add(item.Key, item.Key.Substring(this.searchPrefix.Length + 1));
			}
		}

		protected override bool Validation()
		{
			ClearAllErrors();

			if (this.chkNewSave.Checked && txtNewSave.Empty())
			{
				AddError(-1, ValidationMessage.MissingEnter("Save name"));
			}
			else if (this.chkNewSave.Checked && this.searchList.Any(item => item.Key == this.searchPrefix + "_" + this.txtNewSave.Text.Trim()))
			{
				AddError(-1, new ValidationItem("Search name already exists"));
			}

			if (this.chkSaveAs.Checked && this.ddSaveAs.Text.Empty())
			{
				AddError(-1, ValidationMessage.MissingSelect("Save name"));
			}

			return CheckAllValidation();
		}

		protected override void Save()
		{
			this.Status = "Saving";

			if (this.chkNewSave.Checked)
			{
				this.search.Save(this.searchPrefix + "_" + this.txtNewSave.Text.Trim());
			}
			else
			{
				this.search.Save(this.searchPrefix + "_" + this.ddSaveAs.Text);
			}
		}

		#region Events and Helpers
		private void RefreshSelected()
		{
			this.pnlNewSaveClr.Appearance.BackColor = this.chkNewSave.Checked ? Drawing.Color.PaleGreen : Drawing.Color.Gainsboro;
			this.pnlSaveAsClr.Appearance.BackColor = this.chkSaveAs.Checked ? Drawing.Color.PaleGreen : Drawing.Color.Gainsboro;

			this.chkNewSave.Appearance.BackColor = this.chkNewSave.Checked ? Drawing.Color.PaleGreen : Drawing.Color.Gainsboro;
			this.chkSaveAs.Appearance.BackColor = this.chkSaveAs.Checked ? Drawing.Color.PaleGreen : Drawing.Color.Gainsboro;

			// Both inputs are cleared on each mode switch, so text typed in one mode does not
			// carry over to the other.
			this.txtNewSave.Text = string.Empty;
			this.ddSaveAs.Text = string.Empty;

			this.txtNewSave.Enabled = this.chkNewSave.Checked;
			this.ddSaveAs.Enabled = this.chkSaveAs.Checked;
		}

		private void chkNewSave_BeforeCheckStateChanged(object sender, ComponentModel.CancelEventArgs e)
		{
			// Blocks the user from unchecking the checked box. Switching mode only happens by
			// checking the other box.
			if (!this.modeChanging && this.chkNewSave.Checked)
				e.Cancel = true;
		}

		private void chkSaveAs_BeforeCheckStateChanged(object sender, ComponentModel.CancelEventArgs e)
		{
			if (!this.modeChanging && this.chkSaveAs.Checked)
				e.Cancel = true;
		}

		private void chkNewSave_CheckedChanged(object sender, SESystem.EventArgs e)
		{
			try
			{
				// Setting the other box raises its own events. The flag lets that change pass the
				// cancel check in BeforeCheckStateChanged.
				this.modeChanging = true;
				this.chkSaveAs.Checked = !this.chkNewSave.Checked;
				this.RefreshSelected();
			}
			finally
			{
				this.modeChanging = false;
			}
		}

		private void chkSaveAs_CheckedChanged(object sender, SESystem.EventArgs e)
		{
			try
			{
				this.modeChanging = true;
				this.chkNewSave.Checked = !this.chkSaveAs.Checked;
				this.RefreshSelected();
			}
			finally
			{
				this.modeChanging = false;
			}
		}
		#endregion
	}
}
