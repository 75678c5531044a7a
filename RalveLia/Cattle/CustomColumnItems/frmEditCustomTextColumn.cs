/*
 * Dialog that edits one grid column's caption, back and fore colours, and bold and italic flags.
 * The constructor copies the column's current cell appearance into the editors. The colour and
 * checkbox handlers mirror each change onto a sample label as a preview. On save, the edits are
 * written to the column, the caption is stored in settings when the key matches a custom text
 * column, the settings are saved, and the dialog returns OK.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Cattle.CustomColumnItems
{
    public class frmEditCustomTextColumn : EditForm
    {
        /// <summary>
        /// The grid column being edited; it is only written to in OnSaveClick, so the caller's grid
        /// changes only when the user saves.
        /// </summary>
        private readonly UltraGridColumn column;

        private System.ComponentModel.IContainer components;
        protected Infragistics.Win.Misc.UltraPanel pnlMove;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblSample;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHeader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrBack;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkItalic;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrFore;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBold;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;

        public frmEditCustomTextColumn(UltraGridColumn column)
        {
            InitializeComponent();
            this.column = column;
            SetHeader(column.Header.Caption);

            txtHeader.Text = column.Header.Caption;
            // A colour whose alpha is not 255, such as a transparent or unset back colour, falls
            // back to white, so the picker never starts on a see-through value; the fore colour
            // falls back to black in the same way.
            clrBack.Color = column.CellAppearance.BackColor.A == 255 ? column.CellAppearance.BackColor : Color.White;
            clrFore.Color = column.CellAppearance.ForeColor.A == 255 ? column.CellAppearance.ForeColor : Color.Black;
            // Only an explicit True counts as checked; both False and Default leave the box clear.
            chkBold.Checked = column.CellAppearance.FontData.Bold == DefaultableBoolean.True;
            chkItalic.Checked = column.CellAppearance.FontData.Italic == DefaultableBoolean.True;
        }

        protected override void OnSaveClick(EventArgs e)
        {
            column.Width = column.Width;
            column.Header.Caption = txtHeader.Text;
            column.CellAppearance.BackColor = clrBack.Color;
            column.CellAppearance.ForeColor = clrFore.Color;
            // Saving always writes True or False, so a Default font flag becomes an explicit False
            // after OK.
            column.CellAppearance.FontData.Bold = chkBold.Checked ? DefaultableBoolean.True : DefaultableBoolean.False;
            column.CellAppearance.FontData.Italic = chkItalic.Checked ? DefaultableBoolean.True : DefaultableBoolean.False;

            // Only the CustomText1 and CustomText2 keys persist their caption; any other key skips
            // the switch, but the column still changes and the settings are still saved.
            switch (column.Key)
            {
                case "CustomText1": Data.Settings.Cattle.CustomColumn.CustomText1Name = txtHeader.Text; break;
                case "CustomText2": Data.Settings.Cattle.CustomColumn.CustomText2Name = txtHeader.Text; break;
            }
            Data.Settings.Cattle.Save();
            // On a modal form this also closes the dialog and tells the caller the edits were
            // applied.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each preview handler copies one control's value onto lblSample, so the sample shows the
        /// look before anything reaches the column.
        /// </summary>
        private void clrBack_ValueChanged(object sender, EventArgs e)
        {
            lblSample.Appearance.BackColor = clrBack.Color;
        }

        private void clrFore_ValueChanged(object sender, EventArgs e)
        {
            lblSample.Appearance.ForeColor = clrFore.Color;
        }

        private void chkBold_CheckedChanged(object sender, EventArgs e)
        {
            lblSample.Appearance.FontData.Bold = chkBold.Checked ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        private void chkItalic_CheckedChanged(object sender, EventArgs e)
        {
            lblSample.Appearance.FontData.Italic = chkItalic.Checked ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels docked Top stack in the reverse of the order they are added, so hdrPedigree sits
        /// at the top, then panel8, the Sample header and the sample panel; pnlButtons is not
        /// declared here and comes from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlMove = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblSample = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.txtHeader = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.clrBack = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkItalic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.clrFore = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.chkBold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlMove.ClientArea.SuspendLayout();
            this.pnlMove.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItalic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBold)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 326);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlMove
            // 
            // 
            // pnlMove.ClientArea
            // 
            this.pnlMove.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlMove.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlMove.ClientArea.Controls.Add(this.panel8);
            this.pnlMove.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlMove.Location = new System.Drawing.Point(0, 48);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(368, 280);
            this.pnlMove.StyleSetName = "DialogPanel";
            this.pnlMove.TabIndex = 675;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSample);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 199);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel1.TabIndex = 651;
            // 
            // lblSample
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblSample.Appearance = appearance1;
            this.lblSample.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
            this.lblSample.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSample.Location = new System.Drawing.Point(28, 8);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(312, 32);
            this.lblSample.TabIndex = 112;
            this.lblSample.Text = "Sample";
            this.lblSample.UseAppStyling = false;
            this.lblSample.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 175);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Sample";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.txtHeader);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel18);
            this.panel8.ClientArea.Controls.Add(this.clrBack);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.chkItalic);
            this.panel8.ClientArea.Controls.Add(this.clrFore);
            this.panel8.ClientArea.Controls.Add(this.chkBold);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 151);
            this.panel8.TabIndex = 649;
            // 
            // txtHeader
            // 
            this.txtHeader.AutoSize = false;
            this.txtHeader.Location = new System.Drawing.Point(128, 8);
            this.txtHeader.MaxLength = 30;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(200, 23);
            this.txtHeader.TabIndex = 1;
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(16, 40);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 600;
            this.ultraLabel18.Text = "Back Colour:";
            // 
            // clrBack
            // 
            this.clrBack.AutoSize = false;
            this.clrBack.Color = System.Drawing.Color.White;
            this.clrBack.DefaultColor = System.Drawing.Color.White;
            this.clrBack.Location = new System.Drawing.Point(128, 40);
            this.clrBack.Name = "clrBack";
            this.clrBack.Size = new System.Drawing.Size(200, 23);
            this.clrBack.TabIndex = 2;
            this.clrBack.Text = "Control";
            this.clrBack.ValueChanged += new System.EventHandler(this.clrBack_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 630;
            this.ultraLabel1.Text = "Column Header:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 602;
            this.ultraLabel3.Text = "Fore Colour:";
            // 
            // chkItalic
            // 
            this.chkItalic.Location = new System.Drawing.Point(128, 120);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(16, 23);
            this.chkItalic.TabIndex = 5;
            this.chkItalic.CheckedChanged += new System.EventHandler(this.chkItalic_CheckedChanged);
            // 
            // clrFore
            // 
            this.clrFore.AutoSize = false;
            this.clrFore.Color = System.Drawing.Color.Black;
            this.clrFore.DefaultColor = System.Drawing.Color.Black;
            this.clrFore.Location = new System.Drawing.Point(128, 64);
            this.clrFore.Name = "clrFore";
            this.clrFore.Size = new System.Drawing.Size(200, 23);
            this.clrFore.TabIndex = 3;
            this.clrFore.Text = "Control";
            this.clrFore.ValueChanged += new System.EventHandler(this.clrFore_ValueChanged);
            // 
            // chkBold
            // 
            this.chkBold.Location = new System.Drawing.Point(128, 96);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(16, 23);
            this.chkBold.TabIndex = 4;
            this.chkBold.CheckedChanged += new System.EventHandler(this.chkBold_CheckedChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 96);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 604;
            this.ultraLabel4.Text = "Font Bold:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 120);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 605;
            this.ultraLabel5.Text = "Font Italic:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Appearance";
            // 
            // frmEditCustomTextColumn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 374);
            this.Controls.Add(this.pnlMove);
            this.Name = "frmEditCustomTextColumn";
            this.SaveText = "OK";
            this.Text = "Column Appearance";
            this.Theme = ValraLin.Data.Enums.Theme.Gold;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlMove, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlMove.ClientArea.ResumeLayout(false);
            this.pnlMove.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItalic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBold)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
