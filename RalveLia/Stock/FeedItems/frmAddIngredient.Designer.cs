using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Stock.FeedItems
{
    partial class frmAddIngredient
    {
        private Container components = null;

        private UltraPanel pnlBasicDetails;
        private UltraPanel panel8;
        private UltraLabel lblIngredientName;
        private UltraLabel lblDeparture;
        private DialogSectionHeader hdrPedigree;
        private MemoryDropDown ddIngredientName;
        private NumberEditor numAmount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numAmount = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ddIngredientName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblIngredientName = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIngredientName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 167);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 168);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.numAmount);
            this.panel8.ClientArea.Controls.Add(this.ddIngredientName);
            this.panel8.ClientArea.Controls.Add(this.lblIngredientName);
            this.panel8.ClientArea.Controls.Add(this.lblDeparture);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 64);
            this.panel8.TabIndex = 2;
            // 
            // numAmount
            // 
            this.numAmount.AllowNull = true;
            appearance1.TextHAlignAsString = "Right";
            this.numAmount.Appearance = appearance1;
            this.numAmount.AutoSize = false;
            this.numAmount.DecimalLength = 2;
            this.numAmount.Location = new System.Drawing.Point(128, 32);
            this.numAmount.Name = "numAmount";
            this.numAmount.NullText = "(trace)";
            this.numAmount.Size = new System.Drawing.Size(200, 23);
            this.numAmount.TabIndex = 2;
            this.numAmount.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ddIngredientName
            // 
            this.ddIngredientName.AutoSize = false;
            this.ddIngredientName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIngredientName.Key = "RalveLia.Medical.FeedName";
            this.ddIngredientName.Location = new System.Drawing.Point(128, 8);
            this.ddIngredientName.MaxLength = 100;
            this.ddIngredientName.Name = "ddIngredientName";
            this.ddIngredientName.Size = new System.Drawing.Size(200, 23);
            this.ddIngredientName.TabIndex = 1;
            this.ddIngredientName.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddIngredientName.Validating += new System.ComponentModel.CancelEventHandler(this.ddIngredientName_Validating);
            // 
            // lblIngredientName
            // 
            this.lblIngredientName.Location = new System.Drawing.Point(0, 8);
            this.lblIngredientName.Name = "lblIngredientName";
            this.lblIngredientName.Size = new System.Drawing.Size(120, 23);
            this.lblIngredientName.StyleSetName = "MandatoryLabel";
            this.lblIngredientName.TabIndex = 587;
            this.lblIngredientName.Text = "Ingredient Name:";
            // 
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(0, 32);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(120, 23);
            this.lblDeparture.StyleSetName = "OptionalLabel";
            this.lblDeparture.TabIndex = 587;
            this.lblDeparture.Text = "Amount:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Ingredient details";
            // 
            // frmAddIngredient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 263);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddIngredient";
            this.SaveText = "OK";
            this.Text = "Add Ingredient";            
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIngredientName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
