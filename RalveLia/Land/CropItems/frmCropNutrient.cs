/*
 * A settings dialog that lets the user choose the unit for crop nutrient values: kilograms per
 * hectare, kilograms per acre or units per acre. The constructor fills the drop-down from the
 * fixed unit list and preselects the code stored in the land settings. Save writes the chosen code
 * back and saves those settings. Key-up on the drop-down is passed to the base form's control
 * navigation.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Data.Enums;
using RalveLia.Data;
using Infragistics.Win.Misc;

namespace RalveLia.Land.CropItems
{
   #region frmCropNutrient

   public class frmCropNutrient : EditForm
   {
      /// <summary>
      /// These integer codes are the values stored in the land settings, so renumbering them would
      /// change the meaning of previously saved choices.
      /// </summary>
      public class CropNutrientUnits
      {
         public const int KgHa = 1;
         public const int KgAc = 2;
         public const int UnitAc = 3;

         public static DisplayPairList<int> ValuePairs()
         {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(KgHa, "Kilogram per Hectare");
            list.Add(KgAc, "Kilogram per Acre");
            list.Add(UnitAc, "Units per Acre");
            return list;
         }
      }
      private System.ComponentModel.IContainer components;
      private UltraPanel ultraPanel3;
      private UltraLabel ultraLabel10;
      private DialogSectionHeader dialogSectionHeader3;
      private ValraLin.Controls.DropDowns.IntDropDown ddNutrientUnit;
      private UltraPanel ultraPanel1;

      #region Constructors (1)

      public frmCropNutrient()
      {
         this.InitializeComponent();
         this.SetHeader("Nutrient Settings");
         // The list is filled first so that the stored code has an entry to select.
         ddNutrientUnit.Populate(CropNutrientUnits.ValuePairs());
         ddNutrientUnit.Value = Settings.Land.EditCropNutrientUnit;
         this.ActiveControl = ddNutrientUnit;
      }

      #endregion Constructors

      #region Methods (4)

      // Protected Methods (2) 

      protected override void Save()
      {
         // The code is assigned before the land settings are saved, so the saved state includes
         // the new choice.
         Settings.Land.EditCropNutrientUnit = ddNutrientUnit.Value;
         Settings.Land.Save();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The component container is disposed only on an explicit dispose and only if it was
         // created; base disposal runs in every case.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void OnNavigateControl(object sender, KeyEventArgs e)
      {
         NavigateControl(sender, e);
      }

      private void InitializeComponent()
      {
         this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
         this.ddNutrientUnit = new ValraLin.Controls.DropDowns.IntDropDown();
         this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
         this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
         this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
         this.pnlButtons.ClientArea.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.ultraPanel3.ClientArea.SuspendLayout();
         this.ultraPanel3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ddNutrientUnit)).BeginInit();
         this.ultraPanel1.ClientArea.SuspendLayout();
         this.ultraPanel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = new System.Drawing.Point(0, 295);
         this.pnlButtons.Size = new System.Drawing.Size(352, 48);
         this.pnlButtons.StyleSetName = "Configuration";
         // 
         // ultraPanel3
         // 
         this.ultraPanel3.ClientArea.Controls.Add(this.ddNutrientUnit);
         this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel10);
         this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
         this.ultraPanel3.Name = "ultraPanel3";
         this.ultraPanel3.Size = new System.Drawing.Size(352, 64);
         this.ultraPanel3.TabIndex = 629;
         this.ultraPanel3.TabStop = false;
         // 
         // ddNutrientUnit
         // 
         this.ddNutrientUnit.AutoSize = false;
         this.ddNutrientUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
         this.ddNutrientUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
         this.ddNutrientUnit.Location = new System.Drawing.Point(136, 8);
         this.ddNutrientUnit.Name = "ddNutrientUnit";
         this.ddNutrientUnit.Size = new System.Drawing.Size(184, 23);
         this.ddNutrientUnit.TabIndex = 642;
         this.ddNutrientUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // ultraLabel10
         // 
         this.ultraLabel10.Location = new System.Drawing.Point(16, 8);
         this.ultraLabel10.Name = "ultraLabel10";
         this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
         this.ultraLabel10.StyleSetName = "OptionalLabel";
         this.ultraLabel10.TabIndex = 639;
         this.ultraLabel10.Text = "Nutrient Units:";
         // 
         // dialogSectionHeader3
         // 
         this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader3.Name = "dialogSectionHeader3";
         this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
         this.dialogSectionHeader3.TabIndex = 630;
         this.dialogSectionHeader3.Title = "Nutrients";
         // 
         // ultraPanel1
         // 
         this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
         this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
         this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
         this.ultraPanel1.Name = "ultraPanel1";
         this.ultraPanel1.Size = new System.Drawing.Size(352, 248);
         this.ultraPanel1.TabIndex = 677;
         // 
         // frmCropNutrient
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(352, 343);
         this.Controls.Add(this.ultraPanel1);
         this.Name = "frmCropNutrient";
         this.Text = "Settings";
         this.Theme = ValraLin.Data.Enums.Theme.Blue;
         this.Controls.SetChildIndex(this.pnlButtons, 0);
         this.Controls.SetChildIndex(this.ultraPanel1, 0);
         this.pnlButtons.ClientArea.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ultraPanel3.ClientArea.ResumeLayout(false);
         this.ultraPanel3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ddNutrientUnit)).EndInit();
         this.ultraPanel1.ClientArea.ResumeLayout(false);
         this.ultraPanel1.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion Methods
   }

   #endregion frmCropNutrient
}
