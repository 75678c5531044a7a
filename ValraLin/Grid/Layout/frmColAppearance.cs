/*
 * Shows a dialog for picking a grid column's back and fore colours and its bold and italic font
 * flags, with a sample label that previews the choice. The caller sets the four public properties,
 * which write straight into the editor controls, and reads them back after the dialog closes. Each
 * editor's change handler copies its value onto the sample label's appearance. The preview
 * therefore tracks both user edits and values set through the properties once construction has
 * wired the handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Forms;
using Infragistics.Win;

namespace ValraLin.Grid.Layout
{
    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Grid Column Appearance form
    /// </summary>
    public class frmColAppearance : EditForm
    {
        private IContainer components;
        /// <summary>
        /// Fills the area above the button panel and hosts the editors and the preview label.
        /// </summary>
        protected Infragistics.Win.Misc.UltraPanel pnlMove;
        /// <summary>
        /// Preview label whose appearance the change handlers keep in step with the editors.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblSample;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrBack;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrFore;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkItalic;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBold;
        
        /// -----------------------------------------------------------------------------
        /// <summary>
        /// Form constructor
        /// </summary>
        /// -----------------------------------------------------------------------------
        public frmColAppearance()
        {
            // Must run first: it creates the controls the properties read and hooks up the change
            // handlers.
            InitializeComponent();
            SetHeader("Columns");
        }
        
        /// <summary>
        /// Gets or sets the Back Colour of the Column.
        /// </summary>
        public Color BackColour
        {
            get
            {
                // No separate field backs this property; the picker's current colour is the value.
                return clrBack.Color;
            }
            set
            {
                clrBack.Color = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Fore Colour of the Column
        /// </summary>
        public Color ForeColour
        {
            get
            {
                return clrFore.Color;
            }
            set
            {
                clrFore.Color = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Font is Bold.
        /// </summary>
        public DefaultableBoolean FontBold
        {
            get
            {
                // Only True or False ever comes back. For example, setting Default leaves the box
                // unchecked, so a later read returns False.
                if (!chkBold.Checked)
                    return DefaultableBoolean.False;
                return DefaultableBoolean.True;
            }
            set
            {
                // Default and False both clear the box; only True checks it.
                chkBold.Checked = (value == DefaultableBoolean.True);
            }
        }

        /// <summary>
        /// Gets or sets the Font is Italic.
        /// </summary>
        public DefaultableBoolean FontItalic
        {
            get
            {
                if (!chkItalic.Checked)
                    return DefaultableBoolean.False;
                return DefaultableBoolean.True;
            }
            set
            {
                // Same mapping as FontBold: only True checks the box.
                chkItalic.Checked = (value == DefaultableBoolean.True);
            }
        }

        private void clrBack_ValueChanged(object sender, EventArgs e)
        {
            // Until the first change, the preview keeps the designer's White background even
            // though the picker starts at Control.
            lblSample.Appearance.BackColor = clrBack.Color;
        }

        private void clrFore_ValueChanged(object sender, EventArgs e)
        {
            // Fires on user picks and on ForeColour assignments alike.
            lblSample.Appearance.ForeColor = clrFore.Color;
        }

        private void chkBold_CheckedChanged(object sender, EventArgs e)
        {
            // Writes an explicit True or False, never Default, so the preview font never falls
            // back to an inherited bold setting.
            lblSample.Appearance.FontData.Bold = chkBold.Checked ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        private void chkItalic_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the bold handler for the italic flag.
            lblSample.Appearance.FontData.Italic = chkItalic.Checked ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        // ReSharper disable InconsistentNaming
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        // ReSharper restore InconsistentNaming
        {
            // When disposing is false, managed components are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called last so EditForm releases its own resources after this form's components.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // ReSharper disable InconsistentNaming
        // ReSharper disable ArrangeThisQualifier
        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
            // ReSharper restore InconsistentNaming
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            pnlMove = new Infragistics.Win.Misc.UltraPanel();
            chkItalic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkBold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            clrFore = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            clrBack = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            lblSample = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlMove.ClientArea.SuspendLayout();
            pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkItalic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clrFore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clrBack)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 215);
            this.pnlButtons.Size = new System.Drawing.Size(343, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlMove
            // 
            // 
            // pnlMove.ClientArea
            // 
            pnlMove.ClientArea.Controls.Add(chkItalic);
            pnlMove.ClientArea.Controls.Add(chkBold);
            pnlMove.ClientArea.Controls.Add(ultraLabel5);
            pnlMove.ClientArea.Controls.Add(ultraLabel4);
            pnlMove.ClientArea.Controls.Add(clrFore);
            pnlMove.ClientArea.Controls.Add(ultraLabel3);
            pnlMove.ClientArea.Controls.Add(clrBack);
            pnlMove.ClientArea.Controls.Add(ultraLabel18);
            pnlMove.ClientArea.Controls.Add(lblSample);
            pnlMove.ClientArea.Controls.Add(ultraLabel2);
            pnlMove.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMove.Location = new System.Drawing.Point(0, 48);
            pnlMove.Name = "pnlMove";
            pnlMove.Size = new System.Drawing.Size(343, 167);
            pnlMove.StyleSetName = "DialogPanel";
            pnlMove.TabIndex = 119;
            // 
            // chkItalic
            // 
            chkItalic.Location = new System.Drawing.Point(128, 136);
            chkItalic.Name = "chkItalic";
            chkItalic.Size = new System.Drawing.Size(16, 23);
            chkItalic.TabIndex = 629;
            chkItalic.CheckedChanged += new System.EventHandler(this.chkItalic_CheckedChanged);
            // 
            // chkBold
            // 
            chkBold.Location = new System.Drawing.Point(128, 112);
            chkBold.Name = "chkBold";
            chkBold.Size = new System.Drawing.Size(16, 23);
            chkBold.TabIndex = 628;
            chkBold.CheckedChanged += new System.EventHandler(this.chkBold_CheckedChanged);
            // 
            // ultraLabel5
            // 
            ultraLabel5.Location = new System.Drawing.Point(16, 136);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(104, 23);
            ultraLabel5.StyleSetName = "OptionalLabel";
            ultraLabel5.TabIndex = 605;
            ultraLabel5.Text = "Font Italic:";
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(16, 112);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(104, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 604;
            ultraLabel4.Text = "Font Bold:";
            // 
            // clrFore
            // 
            this.clrFore.AutoSize = false;
            clrFore.Color = SystemColors.Control;
            clrFore.DefaultColor = Color.Black;
            clrFore.Location = new System.Drawing.Point(128, 80);
            clrFore.Name = "clrFore";
            clrFore.Size = new System.Drawing.Size(200, 23);
            clrFore.TabIndex = 603;
            clrFore.Text = "Control";
            clrFore.ValueChanged += new System.EventHandler(this.clrFore_ValueChanged);
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(16, 80);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(104, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 602;
            ultraLabel3.Text = "Fore Colour:";
            // 
            // clrBack
            // 
            this.clrBack.AutoSize = false;
            clrBack.Color = SystemColors.Control;
            clrBack.DefaultColor = Color.White;
            clrBack.Location = new System.Drawing.Point(128, 56);
            clrBack.Name = "clrBack";
            clrBack.Size = new System.Drawing.Size(200, 23);
            clrBack.TabIndex = 601;
            clrBack.Text = "Control";
            clrBack.ValueChanged += new System.EventHandler(this.clrBack_ValueChanged);
            // 
            // ultraLabel18
            // 
            ultraLabel18.Location = new System.Drawing.Point(16, 56);
            ultraLabel18.Name = "ultraLabel18";
            ultraLabel18.Size = new System.Drawing.Size(104, 23);
            ultraLabel18.StyleSetName = "OptionalLabel";
            ultraLabel18.TabIndex = 600;
            ultraLabel18.Text = "Back Colour:";
            // 
            // lblSample
            // 
            appearance1.BackColor = Color.White;
            appearance1.BorderColor = Color.Gray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            lblSample.Appearance = appearance1;
            lblSample.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblSample.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSample.Location = new System.Drawing.Point(16, 16);
            lblSample.Name = "lblSample";
            lblSample.Size = new System.Drawing.Size(312, 32);
            lblSample.TabIndex = 112;
            lblSample.Text = "Sample";
            lblSample.UseAppStyling = false;
            lblSample.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraLabel2.Location = new System.Drawing.Point(0, 0);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(343, 1);
            ultraLabel2.StyleSetName = "PanelHeader";
            ultraLabel2.TabIndex = 111;
            // 
            // frmColAppearance
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(343, 263);
            Controls.Add(pnlMove);
            Name = "frmColAppearance";
            SaveText = "OK";
            Text = "Column Appearance";
            Theme = Data.Enums.Theme.Office2010Blue;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlMove, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlMove.ClientArea.ResumeLayout(false);
            pnlMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkItalic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clrFore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clrBack)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
