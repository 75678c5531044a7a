/*
 * Lets the user fill cattle status, breed and assurance on every movement in a list at once. The
 * constructor loads the two code dropdowns and blanks all three fields. Save then writes each
 * field the user filled onto every item, and skips any field left empty. The list is shared with
 * the caller, so the items are changed in place rather than copied.
 */
namespace RalveLia.Cattle.MovementItems.On
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin;
    using ValraLin.Cattle.BreedItems;
    using ValraLin.Controls;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Forms;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.Common.Enums;

    /// <summary>
    /// Pop up window to populate one or more movements with values
    /// </summary>
    public class frmPopulateMovementOn : EditForm
    {
        /// <summary>
        /// List owned by the caller. Save writes into these same objects.
        /// </summary>
        private readonly BindingList<MovementOnExtension> movements;

        public frmPopulateMovementOn(BindingList<MovementOnExtension> movements)
        {
            this.InitializeComponent();
            this.movements = movements;

            this.SetHeader("Populate Movement");

            ddStatus.Populate(CattleStatus.ValuePairs());
            ddAssurance.Populate(LivestockAssurance.ValuePairs());

            // Runs after InitializeComponent, so it overrides the designer's placeholder breed
            // code and assurance value of 0, leaving every field blank until the user picks one.
            ddStatus.Clear();
            ddBreed.BreedCode = string.Empty;
            ddAssurance.Clear();

            this.ActiveControl = ddAssurance;
        }
        
        /// <summary>
        /// Save the details
        /// </summary>
        protected override void Save()
        {
            this.Status = "Updating";
            // Each field is checked on its own. For example, choosing only a breed changes Breed
            // on every item and leaves the status and assurance already on each item alone. An
            // empty list changes nothing.
            if (!ddStatus.Empty)
            {
                foreach (var movementOnExtension in movements)
                {
                    movementOnExtension.CattleStatus = ddStatus.Value;
                }
            }

            if (!ddBreed.Empty)
            {
                foreach (var movementOnExtension in movements)
                {
                    movementOnExtension.Breed = ddBreed.BreedCode;
                }
            }

            if (!ddAssurance.Empty)
            {
                foreach (var movementOnExtension in movements)
                {
                    movementOnExtension.AssuranceScheme = ddAssurance.Value;
                }
            }
        }

        /// <summary>
        /// Shared KeyUp handler for all three dropdowns, handing each key to the base form's
        /// navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #region Designer

        /// <summary>
        /// Tidy up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it may be null here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 279);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 232);
            this.ultraPanel1.TabIndex = 678;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ddStatus);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblCattleStatus);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddAssurance);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 184);
            this.ultraPanel2.TabIndex = 664;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Fill values";
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 8);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 1;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.BreedCode = "breedDropDown1";
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance1;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance8;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance11;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 32);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 2;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(16, 8);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(104, 23);
            this.lblCattleStatus.StyleSetName = "OptionalLabel";
            this.lblCattleStatus.TabIndex = 692;
            this.lblCattleStatus.Text = "Cattle Status:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 32);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 693;
            this.lblBreed.Text = "Breed:";
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DefaultValue = 0;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 56);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 3;
            this.ddAssurance.Value = 0;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 691;
            this.ultraLabel5.Text = "Assurance:";
            // 
            // frmPopulateMovementOn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 327);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Office2010;
            this.Name = "frmPopulateMovementOn";
            this.SaveText = "OK";
            this.Text = "Populate Movements";
            this.Theme = ValraLin.Data.Enums.Theme.Office2010;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel ultraPanel2;
        private IntDropDown ddStatus;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private UltraLabel lblCattleStatus;
        private UltraLabel lblBreed;
        private IntDropDown ddAssurance;
        private UltraLabel ultraLabel5;

        #endregion Designer
    }
}
