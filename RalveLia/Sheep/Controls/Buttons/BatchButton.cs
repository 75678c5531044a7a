/*
 * Toolbar button that opens a tag batch dialog and, once the user confirms it, passes the dialog's
 * selected items to ReadComplete subscribers. The dialog is modal, so the event fires before
 * OnClick returns and while the dialog still exists.
 */
using System;
using System.ComponentModel;
using RalveLia.Sheep.TagBatchItems;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;

namespace RalveLia.Sheep.Controls.Buttons
{
    public class BatchButton : ToolbarButton
    {
        #region Constructor

        public BatchButton()
        {
            InitializeComponent();
            // Inside the designer the constructor stops here, so image resources are only loaded
            // at run time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            this.LoadImages(Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open);
        }

        #endregion

        #region Events

        public event ReadCompleteEventHandler ReadComplete;

        #endregion

        #region Controls Events

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The using block disposes the dialog after the event handlers have returned, whatever
            // result the dialog gave.
            using (var @frmTagBatch = new frmTagBatch(1, true))
            {
                if (@frmTagBatch.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    OnReadComplete(new ReadCompleteEventArgs() { ReadItems = @frmTagBatch.SelectedItems });
                }
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Raises ReadComplete with this button as sender; with no subscribers the null-conditional
        /// makes it a no-op, and a subclass can override it to intercept the results.
        /// </summary>
        protected virtual void OnReadComplete(ReadCompleteEventArgs e)
        {
            ReadComplete?.Invoke(this, e);
        }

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
