/*
 * Lets the user edit one breed's gestation period. The constructor loads the record's breed code
 * and day count into a breed dropdown and a number editor. Each editor's Validating handler, and
 * Validation for the whole form, checks the breed for emptiness or duplication against the passed
 * list, and the days against a 200 to 400 range. Save writes the values to the record and to the
 * business details' gestation entries, persists them, then resyncs cattle for the old and new
 * breed inside a connection that is opened and committed.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.BreedItems
{
    public class frmEditGestation : EditForm
    {
              /// <summary>
              /// Used only to reject a breed that already has a gestation entry; the form never
              /// changes this list.
              /// </summary>
              private readonly List<BreedGestation> breeds;

        /// <summary>
        /// The record being edited. Its BreedCode keeps the pre-edit value until Save, so
        /// Breed_Validation can let the record's own breed through.
        /// </summary>
        private readonly BreedGestation gestation;

        public frmEditGestation(BreedGestation breedGestation, List<BreedGestation> breedList)
        {
            InitializeComponent();

            this.breeds = breedList;
            this.gestation = breedGestation;
            SetHeader("View/Edit Breed Gestation");

            
            // Runs after InitializeComponent, so these values replace the designer's placeholder
            // BreedCode.
            ddBreed.BreedCode = gestation.BreedCode;
            numGestation.Value = gestation.GestationPeriod;
            

            ActiveControl = ddBreed;
        }

        protected override bool Validation()
        {
            // Errors left by earlier field-level checks are cleared, then every field is checked
            // again.
            ClearAllErrors();
            Breed_Validation();
            Gestation_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            
            Status = "Saving";
            var previousBreedCode = gestation.BreedCode;
            var newBreedCode = ddBreed.BreedCode;
            
            // Removing the old key before adding lets an unchanged breed code be stored again
            // without meeting its own earlier entry.
            Globals.BusinessDetails.Cattle.Gestation.BreedGestations.Remove(previousBreedCode);

            gestation.BreedCode = newBreedCode;
            gestation.GestationPeriod = numGestation.AsInteger;
            // Stores the same day count just written to the record, under the possibly new breed
            // code.
            Globals.BusinessDetails.Cattle.Gestation.BreedGestations.Add(newBreedCode, numGestation.AsInteger);
            Globals.BusinessDetails.SaveCattle();

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                // Animals of the breed being left and of the breed being taken on both need their
                // records updated. If the code did not change, the same breed is resynced twice.
                BreedGestation.ResyncCattle(previousBreedCode);
                BreedGestation.ResyncCattle(newBreedCode);
                connection.Commit();
            }
        }

        #region dropdown finds

        private void picFindBreed_Click(object sender, EventArgs e)
        {
            ddBreed.Find();
        }

        #endregion dropdown finds



        #region validating


        private void ddBreed_Validating(object sender, CancelEventArgs e)
        {
            Breed_Validation();
        }
        private void numGestation_Validating(object sender, CancelEventArgs e)
        {
            Gestation_Validation();
        }


        private void Breed_Validation()
        {
            // Clears only this control's error, so the other field's message stays.
            ClearError(-1, ddBreed);

            if (ddBreed.Empty)
            {
                // An empty dropdown gets only the missing-selection error; the duplicate test
                // below is skipped.
                AddError(-1, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
            }
            else if (ddBreed.BreedCode != gestation.BreedCode &&
                   breeds.Any(item => item.BreedCode == ddBreed.BreedCode))
            {
                // Example: editing breed A to B when the list already holds B gives this error.
                // Leaving A as A passes, because the code still equals the record's own.
                AddError(-1, new ValidationItem("Breed already exists in the gestations list"), ddBreed, lblBreed);
            }
        }

        private void Gestation_Validation()
        {
            ClearError(-1, numGestation);

            // Zero counts as no value entered and is an error.
            if (numGestation.AsInteger == 0)
            {
                // Zero is a hard error, while out-of-range values below get Warning severity. The
                // bounds are exclusive, so 200 and 400 pass.
                AddError(-1, ValidationMessage.MissingSelect("Gestation period"), numGestation, lblGestation);
            }
            else if (numGestation.AsInteger < 200)
            {
                // Example: 150 gives this warning, and 283 gives no message.
                AddError(-1, new ValidationItem("Gestation period is too short", ValidationItem.Severities.Warning), numGestation, lblGestation);
            }
            else if (numGestation.AsInteger > 400)
            {
                // Example: 420 gives this warning.
                AddError(-1, new ValidationItem("Gestation period is too long", ValidationItem.Severities.Warning), numGestation, lblGestation);
            }
            
        }
        #endregion validating


        #region navigation

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Wired to KeyUp on both the breed dropdown and the gestation editor.
            NavigateControl(sender, e);
        }

        #endregion navigation



        #region Windows Form Designer generated code

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base dispose still runs when disposing is false or there are no components.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlBasicDetails = new UltraPanel();
            this.panel8 = new UltraPanel();
            this.picFindBreed = new ValraLin.Controls.Buttons.FindButton();
            this.ddBreed = new BreedDropDown();
            this.numGestation = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblGestation = new UltraLabel();
            this.lblBreed = new UltraLabel();
            this.hdrPedigree = new DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 240);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 677;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.picFindBreed);
            this.panel8.ClientArea.Controls.Add(this.ddBreed);
            this.panel8.ClientArea.Controls.Add(this.numGestation);
            this.panel8.ClientArea.Controls.Add(this.lblGestation);
            this.panel8.ClientArea.Controls.Add(this.lblBreed);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 72);
            this.panel8.TabIndex = 2;
            // 
            // picFindBreed
            // 
            this.picFindBreed.Location = new System.Drawing.Point(336, 8);
            this.picFindBreed.Name = "picFindBreed";
            this.picFindBreed.Size = new System.Drawing.Size(23, 23);
            this.picFindBreed.TabIndex = 684;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find location", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            ultraToolTipInfo1.ToolTipText = "Find location";
            this.ToolTipController.SetUltraToolTip(this.picFindBreed, ultraToolTipInfo1);
            this.picFindBreed.Click += new System.EventHandler(this.picFindBreed_Click);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.BreedCode = "breedDropDown1";
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance22;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance25;
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance24;
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance21;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            appearance19.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance18;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 8);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 1;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // numGestation
            // 
            this.numGestation.DecimalLength = 0;
            this.numGestation.Location = new System.Drawing.Point(128, 32);
            this.numGestation.Name = "numGestation";
            this.numGestation.RightText = "days";
            this.numGestation.Size = new System.Drawing.Size(200, 23);
            this.numGestation.TabIndex = 2;
            this.numGestation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numGestation.Validating += new System.ComponentModel.CancelEventHandler(this.numGestation_Validating);
            // 
            // lblGestation
            // 
            this.lblGestation.Location = new System.Drawing.Point(0, 32);
            this.lblGestation.Name = "lblGestation";
            this.lblGestation.Size = new System.Drawing.Size(120, 23);
            this.lblGestation.StyleSetName = "MandatoryLabel";
            this.lblGestation.TabIndex = 587;
            this.lblGestation.Text = "Gestation Period:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(0, 8);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(120, 23);
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 587;
            this.lblBreed.Text = "Breed:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Gestation details";
            // 
            // frmEditGestation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 335);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Medical;
            this.Name = "frmEditGestation";
            this.Text = "View/Edit Breed Gestation";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ResumeLayout(false);

        }




        /// <summary>
        /// The editor and label fields are passed to AddError and ClearError so messages attach to
        /// the right control and label.
        /// </summary>
        private UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblGestation;
        private ValraLin.Controls.NumberEditors.PaddedEditor numGestation;
        private ValraLin.Controls.Buttons.FindButton picFindBreed;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        #endregion Windows Form Designer generated code




    }
}
