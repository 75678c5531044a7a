/*
 * A dialog that collects a flock mark, a start number and a quantity, and previews the first and
 * last tags of the resulting range. Editing any of the three inputs runs Range_ValueChanged, which
 * rebuilds the From and To labels. Both leaving the flock mark box and the overall Validation pass
 * run FlockMark_Validation. That method either writes the formatted mark back into the box or
 * records an error against it. Callers read FlockMark, Start and Qty once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Labels;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Data.Eartag;
using ValraLin.Validation;

namespace RalveLia.Sheep.EartagItems
{
    public class frmAddRange : EditForm
    {
        private IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraLabel lblFlockMark;
        private UltraLabel lblQty;
        private UltraLabel lblStart;
        private NumberEditor numQty;
        private NumberEditor numStart;
        private MemoryDropDown ddFlockMark;
        private UltraLabel lblRangeFrom;
        private UltraPanel pnlPreview;
        private DialogSectionHeader hdrPreview;
        private UltraLabel lblRangeTo;
        private UltraPanel pnlRange;
        private DialogSectionHeader hdrRange;
        private DataDisplayLabel ddlRangeFrom;
        private DataDisplayLabel ddlRangeTo;

        public frmAddRange()
            : base()
        {
            InitializeComponent();

            this.SetHeader("Add Range");

            // Focus starts on the flock mark because the preview stays blank until it has text.
            this.ActiveControl = ddFlockMark;
        }

        /// <summary>
        ///     Get the flock mark, trimmed and converted to upper case
        /// </summary>
        public string FlockMark
        {
            get
            {
                return FlockParser.FormatFlockMark(ddFlockMark.Text);
            }
        }

        /// <summary>
        ///     Get the start value
        /// </summary>
        public int Start
        {
            get
            {
                return numStart.AsInteger;
            }
        }

        /// <summary>
        ///     Get the qty
        /// </summary>
        public int Qty
        {
            get
            {
                return numQty.AsInteger;
            }
        }

        /// <summary>
        ///     Validate the entire screen for ok to save
        /// </summary>
        /// <returns></returns>
        protected override bool Validation()
        {
            // Errors left by earlier focus-loss checks are cleared, so only this pass decides
            // whether the dialog may save.
            this.ClearAllErrors();

            //  flock number
            FlockMark_Validation();

            return this.CheckAllValidation();
        }

        private void Range_ValueChanged(object sender, EventArgs e)
        {
            // With no flock mark, the preview is blanked rather than showing numbers without their
            // mark.
            if (ddFlockMark.Empty())
            {
                ddlRangeFrom.Text = String.Empty;
                ddlRangeTo.Text = String.Empty;
                return;
            }

            string flockMark = FlockParser.FormatFlockMark(ddFlockMark.Text);

            ddlRangeFrom.Text = String.Format("{0} {1:00000}", flockMark, numStart.AsInteger);
            // The last tag is Start + Qty - 1, padded to five digits, so start 120 with qty 30
            // previews 00120 to 00149. Both inputs allow up to 99999, so this value can reach
            // 199997 and then prints with six digits.
            ddlRangeTo.Text = String.Format("{0} {1:00000}", flockMark, numStart.AsInteger + numQty.AsInteger - 1);

        }

        /// <summary>
        ///     Validate the FlockMark when the control loses focus
        /// </summary>
        private void txtFlockMark_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            this.FlockMark_Validation();

        }

        private void FlockMark_Validation()
        {

            // This control's error is cleared first, so a corrected entry does not keep an earlier
            // message.
            this.ClearError(-1, ddFlockMark);

            if (ddFlockMark.Empty())
                this.AddError(-1, ValidationMessage.MissingEnter("Flock mark", 0), ddFlockMark, lblFlockMark);

            else
            {
                string message;
                // On success, the out value holds the formatted mark and is written back into the
                // box. Setting the text raises TextChanged, which refreshes the preview.
                if (true == FlockParser.FormatFlockMark(ddFlockMark.Text, out message))
                    ddFlockMark.Text = message;
                else
                    this.AddError(-1, new ValidationItem("Flock mark format incorrect; should be UK NNNNNN", 0), ddFlockMark, lblFlockMark);

            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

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
            Infragistics.Win.Appearance qtyAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance startAppearance = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new UltraPanel();
            this.pnlPreview = new UltraPanel();
            this.hdrPreview = new DialogSectionHeader();
            this.lblRangeTo = new UltraLabel();
            this.lblRangeFrom = new UltraLabel();
            this.pnlRange = new UltraPanel();
            this.hdrRange = new DialogSectionHeader();
            this.lblFlockMark = new UltraLabel();
            this.ddFlockMark = new MemoryDropDown();
            this.lblStart = new UltraLabel();
            this.numQty = new NumberEditor();
            this.lblQty = new UltraLabel();
            this.numStart = new NumberEditor();
            this.ddlRangeFrom = new DataDisplayLabel();
            this.ddlRangeTo = new DataDisplayLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlPreview.ClientArea.SuspendLayout();
            this.pnlPreview.SuspendLayout();
            this.pnlRange.ClientArea.SuspendLayout();
            this.pnlRange.SuspendLayout();
            ((ISupportInitialize)(this.ddFlockMark)).BeginInit();
            ((ISupportInitialize)(this.numQty)).BeginInit();
            ((ISupportInitialize)(this.numStart)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 295);
            this.pnlButtons.Size = new Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPreview);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlRange);
            this.pnlBasicDetails.Location = new Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new Size(352, 248);
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlPreview
            // 
            this.pnlPreview.ClientArea.Controls.Add(this.hdrPreview);
            this.pnlPreview.ClientArea.Controls.Add(this.lblRangeTo);
            this.pnlPreview.ClientArea.Controls.Add(this.lblRangeFrom);
            this.pnlPreview.ClientArea.Controls.Add(this.ddlRangeTo);
            this.pnlPreview.ClientArea.Controls.Add(this.ddlRangeFrom);
            this.pnlPreview.Dock = DockStyle.Top;
            this.pnlPreview.Location = new Point(0, 112);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new Size(352, 88);
            this.pnlPreview.TabIndex = 683;
            // 
            // hdrPreview
            // 
            this.hdrPreview.Dock = DockStyle.Top;
            this.hdrPreview.Location = new Point(0, 0);
            this.hdrPreview.Name = "hdrPreview";
            this.hdrPreview.Size = new Size(352, 24);
            this.hdrPreview.TabIndex = 683;
            this.hdrPreview.Title = "Preview";
            // 
            // lblRangeTo
            // 
            this.lblRangeTo.Location = new Point(8, 56);
            this.lblRangeTo.Name = "lblRangeTo";
            this.lblRangeTo.Size = new Size(112, 23);
            this.lblRangeTo.StyleSetName = "OptionalLabel";
            this.lblRangeTo.TabIndex = 680;
            this.lblRangeTo.Text = "To:";
            // 
            // lblRangeFrom
            // 
            this.lblRangeFrom.Location = new Point(8, 32);
            this.lblRangeFrom.Name = "lblRangeFrom";
            this.lblRangeFrom.Size = new Size(112, 23);
            this.lblRangeFrom.StyleSetName = "OptionalLabel";
            this.lblRangeFrom.TabIndex = 680;
            this.lblRangeFrom.Text = "From:";
            // 
            // pnlRange
            // 
            this.pnlRange.ClientArea.Controls.Add(this.hdrRange);
            this.pnlRange.ClientArea.Controls.Add(this.lblFlockMark);
            this.pnlRange.ClientArea.Controls.Add(this.ddFlockMark);
            this.pnlRange.ClientArea.Controls.Add(this.lblStart);
            this.pnlRange.ClientArea.Controls.Add(this.numQty);
            this.pnlRange.ClientArea.Controls.Add(this.lblQty);
            this.pnlRange.ClientArea.Controls.Add(this.numStart);
            this.pnlRange.Dock = DockStyle.Top;
            this.pnlRange.Location = new Point(0, 0);
            this.pnlRange.Name = "pnlRange";
            this.pnlRange.Size = new Size(352, 112);
            this.pnlRange.TabIndex = 681;
            // 
            // hdrRange
            // 
            this.hdrRange.Dock = DockStyle.Top;
            this.hdrRange.Location = new Point(0, 0);
            this.hdrRange.Name = "hdrRange";
            this.hdrRange.Size = new Size(352, 24);
            this.hdrRange.TabIndex = 681;
            this.hdrRange.Title = "Range";
            // 
            // lblFlockMark
            // 
            this.lblFlockMark.Location = new Point(8, 32);
            this.lblFlockMark.Name = "lblFlockMark";
            this.lblFlockMark.Size = new Size(112, 23);
            this.lblFlockMark.StyleSetName = "MandatoryLabel";
            this.lblFlockMark.TabIndex = 678;
            this.lblFlockMark.Text = "Flock Mark:";
            // 
            // ddFlockMark
            // 
            this.ddFlockMark.AutoSize = false;
            this.ddFlockMark.DropDownButtonDisplayStyle = (ButtonDisplayStyle)2;
            this.ddFlockMark.Key = "RalveLia.Sheep.FlockMark";
            this.ddFlockMark.Location = new Point(128, 32);
            this.ddFlockMark.MaxLength = 9;
            this.ddFlockMark.Name = "ddFlockMark";
            this.ddFlockMark.Size = new Size(184, 23);
            this.ddFlockMark.TabIndex = 1;
            this.ddFlockMark.TextChanged += new EventHandler(this.Range_ValueChanged);
            this.ddFlockMark.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddFlockMark.Validating += new CancelEventHandler(this.txtFlockMark_Validating);
            // 
            // lblStart
            // 
            this.lblStart.Location = new Point(8, 56);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new Size(112, 23);
            this.lblStart.StyleSetName = "MandatoryLabel";
            this.lblStart.TabIndex = 679;
            this.lblStart.Text = "Start:";
            // 
            // numQty
            // 
            qtyAppearance.TextHAlignAsString = "Right";
            this.numQty.Appearance = qtyAppearance;
            this.numQty.AsDecimal = 1m;
            this.numQty.AutoSize = false;
            this.numQty.Location = new Point(128, 80);
            this.numQty.Maximum = 99999m;
            this.numQty.MaxLength = 5;
            this.numQty.Minimum = 1m;
            this.numQty.Name = "numQty";
            this.numQty.Size = new Size(184, 23);
            this.numQty.TabIndex = 3;
            this.numQty.ValueChanged += new EventHandler(this.Range_ValueChanged);
            this.numQty.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblQty
            // 
            this.lblQty.Location = new Point(8, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 680;
            this.lblQty.Text = "Qty:";
            // 
            // numStart
            // 
            startAppearance.TextHAlignAsString = "Right";
            this.numStart.Appearance = startAppearance;
            this.numStart.AsDecimal = 1m;
            this.numStart.AutoSize = false;
            this.numStart.Location = new Point(128, 56);
            this.numStart.Maximum = 99999m;
            this.numStart.MaxLength = 5;
            this.numStart.Minimum = 1m;
            this.numStart.Name = "numStart";
            this.numStart.Size = new Size(184, 23);
            this.numStart.TabIndex = 2;
            this.numStart.ValueChanged += new EventHandler(this.Range_ValueChanged);
            this.numStart.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ddlRangeFrom
            // 
            this.ddlRangeFrom.Location = new Point(128, 32);
            this.ddlRangeFrom.Name = "ddlRangeFrom";
            this.ddlRangeFrom.Size = new Size(184, 23);
            this.ddlRangeFrom.TabIndex = 684;
            // 
            // ddlRangeTo
            // 
            this.ddlRangeTo.Location = new Point(128, 56);
            this.ddlRangeTo.Name = "ddlRangeTo";
            this.ddlRangeTo.Size = new Size(184, 23);
            this.ddlRangeTo.TabIndex = 684;
            // 
            // frmAddRange
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = BaseDialog.MotifType.Edit;
            this.Name = "frmAddRange";
            this.SaveText = "OK";
            this.Text = "Range";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlPreview.ClientArea.ResumeLayout(false);
            this.pnlPreview.ResumeLayout(false);
            this.pnlRange.ClientArea.ResumeLayout(false);
            this.pnlRange.ResumeLayout(false);
            ((ISupportInitialize)(this.ddFlockMark)).EndInit();
            ((ISupportInitialize)(this.numQty)).EndInit();
            ((ISupportInitialize)(this.numStart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
