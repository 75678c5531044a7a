/*
 * Toolbar button that turns the flock mark, start number and quantity entered in the add-range
 * dialog into a list of generated ear tags and reports them through ReadComplete. The generated
 * items carry only tag text, with no animal attached.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using RalveLia.Sheep.EartagItems;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;

namespace RalveLia.Sheep.Controls.Buttons
{
    public class RangeButton : ToolbarButton
    {
        #region Constructor

        public RangeButton()
        {
            InitializeComponent();
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            this.LoadImages(Common.Images.Size24x24.Normal.Range, Common.Images.Size24x24.Hot.Range);
        }

        #endregion

        #region Events

        public event ReadCompleteEventHandler ReadComplete;

        #endregion

        #region Controls Events

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var @frmAddRange = new frmAddRange())
            {
                if (@frmAddRange.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // Example: FlockMark "XY", Start 98 and Qty 3 give "XY 00098", "XY 00099" and "XY
                // 00100"; PadLeft only adds zeros, so numbers longer than five digits keep their
                // length.
                var @readItems = new List<ReadItem>();
                // A Qty of zero or less leaves the list empty, and the event is still raised with
                // it.
                for (Int32 @i = 0; @i < @frmAddRange.Qty; @i++)
                {
                    @readItems.Add(new ReadItem() { EarTag = @frmAddRange.FlockMark + @" " + (@frmAddRange.Start + @i).ToString().PadLeft(5, '0') });
                }
                OnReadComplete(new ReadCompleteEventArgs() { ReadItems = @readItems });
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Raises ReadComplete once with the whole generated list.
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
