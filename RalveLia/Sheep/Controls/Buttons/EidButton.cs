/*
 * Toolbar button that opens the read dialog, sets which of its columns show from five Boolean
 * properties and forwards the dialog's Tags through ReadComplete once the user confirms. Notes and
 * RemoveButton start visible; the other three start hidden.
 */
using System;
using System.ComponentModel;
using RalveLia.Sheep.EidItems;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;

namespace RalveLia.Sheep.Controls.Buttons
{
	public class EidButton : ToolbarButton
	{
		#region Constructor

		public EidButton()
		{
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return;
			}
			this.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Normal.EidReader);
		}

		#endregion

		#region Events

		public event ReadCompleteEventHandler ReadComplete;

		#endregion

		#region Controls Events

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (var @frm = new frmRead())
			{
				// The flags are copied on every click before ShowDialog, so the dialog gets the
				// values current at that moment.
				@frm.DisplayColumns.Weight = this.Weight;
				@frm.DisplayColumns.Score = this.Score;
				@frm.DisplayColumns.Scanned = this.Scanned;
				@frm.DisplayColumns.Notes = this.Notes;
				@frm.DisplayColumns.RemoveButton = this.RemoveButton;

				// Cancel returns without an event; the using block still disposes the form.
				if (@frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
				if (@frm.Tags != null)
				{
					OnReadComplete(new ReadCompleteEventArgs() { ReadItems = @frm.Tags });
				}
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Raises ReadComplete with this button as sender; with no subscribers nothing happens.
		/// </summary>
		protected virtual void OnReadComplete(ReadCompleteEventArgs e)
		{
			ReadComplete?.Invoke(this, e);
		}

		#endregion

        #region DisplayColumns

        /// <summary>
        /// Initializer and DefaultValue both say true; keep them matching so designer serialization
        /// stays correct.
        /// </summary>
        [DefaultValue(true)]
        public Boolean Notes { get; set; } = true;

        [DefaultValue(true)]
        public Boolean RemoveButton { get; set; } = true;

        [DefaultValue(false)]
        public Boolean Weight { get; set; }

        [DefaultValue(false)]
        public Boolean Score { get; set; }

        [DefaultValue(false)]
        public Boolean Scanned { get; set; }

        #endregion

		#region Component Designer generated code

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}

		#endregion
    }
}
