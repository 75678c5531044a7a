/*
 * Collects a name for a new grid layout and adds that layout to a GridLayoutSet, built from copies
 * of the columns of the set's current layout. The name must not be empty and must not already be
 * used by a layout in group.Layouts. That check runs when focus leaves the text box and again
 * through the Validation override. Save builds the new table and appends it to the group's shared
 * Layouts list.
 */
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Validation;

namespace ValraLin.Grid.Layout
{
    public class frmAddLayout : EditForm
    {
        private readonly GridLayoutSet group;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblLayoutName;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLayoutName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSns;

        public frmAddLayout(GridLayoutSet group)
        {
            InitializeComponent();
            this.group = group;
            SetHeader("Add Layout");
            ActiveControl = txtLayoutName;
        }

        public string LayoutName => txtLayoutName.Text;

        /// <summary>
        /// Clears every error first, so messages from earlier attempts are gone before the name
        /// check runs again and CheckAllValidation gives the result.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            LayoutName_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            // Adds Clone results to the new table instead of the current layout's own column
            // objects.
            GridLayoutTable table = group.CurrentLayout;
            GridLayoutTable copy = new GridLayoutTable();
            copy.LayoutName = txtLayoutName.Text;
            foreach (GridLayoutColumn column in table.Columns)
                copy.Columns.Add(column.Clone());
            group.Layouts.Add(copy);
        }

        private void txtLayoutName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LayoutName_Validation();
        }

        private void LayoutName_Validation()
        {
            // Clears the error in slot -1 before checking again, so a corrected name drops its
            // earlier message.
            ClearError(-1, txtLayoutName);
            // The duplicate test uses string ==, which is exact and case-sensitive, so "Main" and
            // "main" count as different names.
            if (txtLayoutName.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Layout name"), txtLayoutName, lblLayoutName);
            else if (group.Layouts.Any(item => item.LayoutName == txtLayoutName.Text))
                AddError(-1, ValidationMessage.Exists("Layout name"), txtLayoutName, lblLayoutName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddLayout));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.txtLayoutName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLayoutName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkSns = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 175);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lnkSns);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 176);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 679;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.ClientArea.Controls.Add(this.txtLayoutName);
            this.panel4.ClientArea.Controls.Add(this.lblLayoutName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 48);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // txtLayoutName
            // 
            this.txtLayoutName.AutoSize = false;
            this.txtLayoutName.Location = new System.Drawing.Point(128, 8);
            this.txtLayoutName.MaxLength = 40;
            this.txtLayoutName.Name = "txtLayoutName";
            this.txtLayoutName.Size = new System.Drawing.Size(200, 23);
            this.txtLayoutName.TabIndex = 1;
            this.txtLayoutName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLayoutName_Validating);
            // 
            // lblLayoutName
            // 
            this.lblLayoutName.Location = new System.Drawing.Point(8, 8);
            this.lblLayoutName.Name = "lblLayoutName";
            this.lblLayoutName.Size = new System.Drawing.Size(112, 23);
            this.lblLayoutName.StyleSetName = "MandatoryLabel";
            this.lblLayoutName.TabIndex = 588;
            this.lblLayoutName.Text = "Layout Name:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Create layout";
            // 
            // lnkSns
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(175, 255, 175);
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75f;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkSns.Appearance = appearance1;
            this.lnkSns.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lnkSns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkSns.Location = new System.Drawing.Point(0, 128);
            this.lnkSns.Name = "lnkSns";
            this.lnkSns.Padding = new System.Drawing.Size(5, 0);
            this.lnkSns.Size = new System.Drawing.Size(368, 48);
            this.lnkSns.StyleSetName = "Custom";
            this.lnkSns.TabIndex = 694;
            this.lnkSns.TabStop = true;
            this.lnkSns.Value = resources.GetString("lnkSns.Value");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 127);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 695;
            // 
            // frmAddLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 271);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmAddLayout";
            this.Text = "Add Layout";
            this.Theme = ValraLin.Data.Enums.Theme.Standard;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
