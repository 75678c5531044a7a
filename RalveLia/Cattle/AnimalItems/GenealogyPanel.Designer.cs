using System;
using System.ComponentModel;

namespace RalveLia.Cattle.AnimalItems
{
    public class GenealogyPanel : System.Windows.Forms.UserControl
    {
        public GenealogyPanel()
        {
            InitializeComponent();

            Generation = 0;
            Index = 0;
        }

        public event EventHandler EditAnimal;
        public event EventHandler SetSource;

        private RalveLia.Data.Cattle.Animal animal;
        private MenuModeEnum menuMode;

        public enum MenuModeEnum
        {
            Full,
            SetSource,
            None
        }

        [DefaultValue(MenuModeEnum.Full)]
        public MenuModeEnum MenuMode
        {
            get { return menuMode; }
            set
            {
                menuMode = value;

                switch (menuMode)
                {
                    case MenuModeEnum.Full:
                        ToolbarsManager.SetContextMenuUltra(pnlAnimal, "FullMenu");
                        break;
                    case MenuModeEnum.SetSource:
                        ToolbarsManager.SetContextMenuUltra(pnlAnimal, "SetSourceMenu");
                        break;
                    case MenuModeEnum.None:
                        ToolbarsManager.SetContextMenuUltra(pnlAnimal, null);
                        break;
                }
            }
        }

        public RalveLia.Data.Cattle.Animal Animal
        {
            get { return animal; }
            set
            {
                animal = value;

                if (animal == null)
                {
                    pnlAnimal.Visible = false;
                    lblNoRecord.Visible = true;
                    return;
                }

                pnlAnimal.Visible = true;
                lblNoRecord.Visible = false;

                lblName.Text = (animal.PedigreePrefix + " " + animal.PedigreeName).Trim();
                lblEartag.Text = animal.Eartag;
                lblMTag.Text = animal.ManagementTag;
                lblDateOfBirth.Text = animal.DateOfBirth == ValraLin.Data.Constants.BLANK_DATE ? string.Empty : animal.DateOfBirth.ToShortDateString();
                lblBreed.Text = animal.Breed;
                lblStatus.Text = RalveLia.Data.Cattle.Enums.CattleStatus.ToString(animal.CattleStatus);
            }
        }

        public int Generation { get; set; }

        public int Index { get; set; }

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal?.Invoke(this, EventArgs.Empty);
                    break;
                case "SetSource":
                    SetSource?.Invoke(this, EventArgs.Empty);
                    break;
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FullMenu");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetSource");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetSource");
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SetSourceMenu");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetSource");
                this.lblNoRecord = new Infragistics.Win.Misc.UltraLabel();
                this.pnlAnimal = new Infragistics.Win.Misc.UltraPanel();
                this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
                this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
                this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
                this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
                this.lblMTag = new Infragistics.Win.Misc.UltraLabel();
                this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
                this.lblName = new Infragistics.Win.Misc.UltraLabel();
                this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
                this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
                this.lblRight = new Infragistics.Win.Misc.UltraLabel();
                this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
                this.lblTop = new Infragistics.Win.Misc.UltraLabel();
                this._frmGenealogy_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this._frmGenealogy_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this._frmGenealogy_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this._frmGenealogy_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
                this.pnlAnimal.ClientArea.SuspendLayout();
                this.pnlAnimal.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
                this.SuspendLayout();
                // 
                // lblNoRecord
                // 
                this.lblNoRecord.Location = new System.Drawing.Point(8, 8);
                this.lblNoRecord.Name = "lblNoRecord";
                this.lblNoRecord.Size = new System.Drawing.Size(100, 16);
                this.lblNoRecord.TabIndex = 0;
                this.lblNoRecord.Text = "No Record";
                this.lblNoRecord.UseAppStyling = false;
                this.lblNoRecord.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                // 
                // pnlAnimal
                // 
                appearance1.BackColor = System.Drawing.Color.White;
                this.pnlAnimal.Appearance = appearance1;
                // 
                // pnlAnimal.ClientArea
                // 
                this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel10);
                this.pnlAnimal.ClientArea.Controls.Add(this.lblBreed);
                this.pnlAnimal.ClientArea.Controls.Add(this.lblDateOfBirth);
                this.pnlAnimal.ClientArea.Controls.Add(this.lblStatus);
                this.pnlAnimal.ClientArea.Controls.Add(this.lblMTag);
                this.pnlAnimal.ClientArea.Controls.Add(this.lblEartag);
                this.pnlAnimal.ClientArea.Controls.Add(this.lblName);
                this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel9);
                this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel8);
                this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel7);
                this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel6);
                this.pnlAnimal.ClientArea.Controls.Add(this.ultraLabel1);
                this.ToolbarsManager.SetContextMenuUltra(this.pnlAnimal, "FullMenu");
                this.pnlAnimal.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pnlAnimal.Location = new System.Drawing.Point(1, 1);
                this.pnlAnimal.Name = "pnlAnimal";
                this.pnlAnimal.Size = new System.Drawing.Size(254, 94);
                this.pnlAnimal.TabIndex = 1;
                this.pnlAnimal.UseAppStyling = false;
                this.pnlAnimal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                this.pnlAnimal.Visible = false;
                // 
                // ultraLabel10
                // 
                appearance2.TextHAlignAsString = "Right";
                appearance2.TextVAlignAsString = "Middle";
                this.ultraLabel10.Appearance = appearance2;
                this.ultraLabel10.Location = new System.Drawing.Point(128, 56);
                this.ultraLabel10.Name = "ultraLabel10";
                this.ultraLabel10.Size = new System.Drawing.Size(40, 16);
                this.ultraLabel10.TabIndex = 6;
                this.ultraLabel10.Text = "Breed:";
                this.ultraLabel10.UseAppStyling = false;
                this.ultraLabel10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                // 
                // lblBreed
                // 
                appearance3.TextTrimming = Infragistics.Win.TextTrimming.Word;
                appearance3.TextVAlignAsString = "Middle";
                this.lblBreed.Appearance = appearance3;
                this.lblBreed.Location = new System.Drawing.Point(168, 56);
                this.lblBreed.Name = "lblBreed";
                this.lblBreed.Size = new System.Drawing.Size(80, 16);
                this.lblBreed.TabIndex = 15;
                this.lblBreed.UseAppStyling = false;
                this.lblBreed.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                this.lblBreed.WrapText = false;
                // 
                // lblDateOfBirth
                // 
                appearance5.TextTrimming = Infragistics.Win.TextTrimming.Word;
                appearance5.TextVAlignAsString = "Middle";
                this.lblDateOfBirth.Appearance = appearance5;
                this.lblDateOfBirth.Location = new System.Drawing.Point(56, 56);
                this.lblDateOfBirth.Name = "lblDateOfBirth";
                this.lblDateOfBirth.Size = new System.Drawing.Size(80, 16);
                this.lblDateOfBirth.TabIndex = 14;
                this.lblDateOfBirth.UseAppStyling = false;
                this.lblDateOfBirth.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                this.lblDateOfBirth.WrapText = false;
                // 
                // lblStatus
                // 
                appearance6.TextTrimming = Infragistics.Win.TextTrimming.Word;
                appearance6.TextVAlignAsString = "Middle";
                this.lblStatus.Appearance = appearance6;
                this.lblStatus.Location = new System.Drawing.Point(56, 72);
                this.lblStatus.Name = "lblStatus";
                this.lblStatus.Size = new System.Drawing.Size(192, 16);
                this.lblStatus.TabIndex = 13;
                this.lblStatus.UseAppStyling = false;
                this.lblStatus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                this.lblStatus.WrapText = false;
                // 
                // lblMTag
                // 
                appearance9.TextTrimming = Infragistics.Win.TextTrimming.Word;
                appearance9.TextVAlignAsString = "Middle";
                this.lblMTag.Appearance = appearance9;
                this.lblMTag.Location = new System.Drawing.Point(56, 40);
                this.lblMTag.Name = "lblMTag";
                this.lblMTag.Size = new System.Drawing.Size(192, 16);
                this.lblMTag.TabIndex = 12;
                this.lblMTag.UseAppStyling = false;
                this.lblMTag.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                this.lblMTag.WrapText = false;
                // 
                // lblEartag
                // 
                appearance10.TextTrimming = Infragistics.Win.TextTrimming.Word;
                appearance10.TextVAlignAsString = "Middle";
                this.lblEartag.Appearance = appearance10;
                this.lblEartag.Location = new System.Drawing.Point(56, 24);
                this.lblEartag.Name = "lblEartag";
                this.lblEartag.Size = new System.Drawing.Size(192, 16);
                this.lblEartag.TabIndex = 11;
                this.lblEartag.UseAppStyling = false;
                this.lblEartag.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                this.lblEartag.WrapText = false;
                // 
                // lblName
                // 
                appearance12.TextTrimming = Infragistics.Win.TextTrimming.Word;
                appearance12.TextVAlignAsString = "Middle";
                this.lblName.Appearance = appearance12;
                this.lblName.Location = new System.Drawing.Point(56, 8);
                this.lblName.Name = "lblName";
                this.lblName.Size = new System.Drawing.Size(192, 16);
                this.lblName.TabIndex = 10;
                this.lblName.UseAppStyling = false;
                this.lblName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                this.lblName.WrapText = false;
                // 
                // ultraLabel9
                // 
                appearance13.TextHAlignAsString = "Right";
                appearance13.TextVAlignAsString = "Middle";
                this.ultraLabel9.Appearance = appearance13;
                this.ultraLabel9.Location = new System.Drawing.Point(0, 72);
                this.ultraLabel9.Name = "ultraLabel9";
                this.ultraLabel9.Size = new System.Drawing.Size(56, 16);
                this.ultraLabel9.TabIndex = 5;
                this.ultraLabel9.Text = "Status:";
                this.ultraLabel9.UseAppStyling = false;
                this.ultraLabel9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                // 
                // ultraLabel8
                // 
                appearance14.TextHAlignAsString = "Right";
                appearance14.TextVAlignAsString = "Middle";
                this.ultraLabel8.Appearance = appearance14;
                this.ultraLabel8.Location = new System.Drawing.Point(0, 56);
                this.ultraLabel8.Name = "ultraLabel8";
                this.ultraLabel8.Size = new System.Drawing.Size(56, 16);
                this.ultraLabel8.TabIndex = 4;
                this.ultraLabel8.Text = "DOB:";
                this.ultraLabel8.UseAppStyling = false;
                this.ultraLabel8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                // 
                // ultraLabel7
                // 
                appearance16.TextHAlignAsString = "Right";
                appearance16.TextVAlignAsString = "Middle";
                this.ultraLabel7.Appearance = appearance16;
                this.ultraLabel7.Location = new System.Drawing.Point(0, 39);
                this.ultraLabel7.Name = "ultraLabel7";
                this.ultraLabel7.Size = new System.Drawing.Size(56, 16);
                this.ultraLabel7.TabIndex = 3;
                this.ultraLabel7.Text = "MTag:";
                this.ultraLabel7.UseAppStyling = false;
                this.ultraLabel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                // 
                // ultraLabel6
                // 
                appearance25.TextHAlignAsString = "Right";
                appearance25.TextVAlignAsString = "Middle";
                this.ultraLabel6.Appearance = appearance25;
                this.ultraLabel6.Location = new System.Drawing.Point(0, 24);
                this.ultraLabel6.Name = "ultraLabel6";
                this.ultraLabel6.Size = new System.Drawing.Size(56, 16);
                this.ultraLabel6.TabIndex = 2;
                this.ultraLabel6.Text = "Eartag:";
                this.ultraLabel6.UseAppStyling = false;
                this.ultraLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                // 
                // ultraLabel1
                // 
                appearance26.TextHAlignAsString = "Right";
                appearance26.TextVAlignAsString = "Middle";
                this.ultraLabel1.Appearance = appearance26;
                this.ultraLabel1.Location = new System.Drawing.Point(0, 8);
                this.ultraLabel1.Name = "ultraLabel1";
                this.ultraLabel1.Size = new System.Drawing.Size(56, 16);
                this.ultraLabel1.TabIndex = 1;
                this.ultraLabel1.Text = "Name:";
                this.ultraLabel1.UseAppStyling = false;
                this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                // 
                // lblLeft
                // 
                this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
                this.lblLeft.Location = new System.Drawing.Point(0, 1);
                this.lblLeft.Name = "lblLeft";
                this.lblLeft.Size = new System.Drawing.Size(1, 95);
                this.lblLeft.StyleSetName = "CustomControlDivider";
                this.lblLeft.TabIndex = 3;
                // 
                // lblRight
                // 
                this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
                this.lblRight.Location = new System.Drawing.Point(255, 1);
                this.lblRight.Name = "lblRight";
                this.lblRight.Size = new System.Drawing.Size(1, 95);
                this.lblRight.StyleSetName = "CustomControlDivider";
                this.lblRight.TabIndex = 4;
                // 
                // lblBottom
                // 
                this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.lblBottom.Location = new System.Drawing.Point(1, 95);
                this.lblBottom.Name = "lblBottom";
                this.lblBottom.Size = new System.Drawing.Size(254, 1);
                this.lblBottom.StyleSetName = "CustomControlDivider";
                this.lblBottom.TabIndex = 5;
                // 
                // lblTop
                // 
                this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
                this.lblTop.Location = new System.Drawing.Point(0, 0);
                this.lblTop.Name = "lblTop";
                this.lblTop.Size = new System.Drawing.Size(256, 1);
                this.lblTop.StyleSetName = "CustomControlDivider";
                this.lblTop.TabIndex = 6;
                // 
                // _frmGenealogy_Toolbars_Dock_Area_Top
                // 
                this._frmGenealogy_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmGenealogy_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
                this._frmGenealogy_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
                this._frmGenealogy_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmGenealogy_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
                this._frmGenealogy_Toolbars_Dock_Area_Top.Name = "_frmGenealogy_Toolbars_Dock_Area_Top";
                this._frmGenealogy_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(256, 0);
                this._frmGenealogy_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
                // 
                // _frmGenealogy_Toolbars_Dock_Area_Bottom
                // 
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 96);
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.Name = "_frmGenealogy_Toolbars_Dock_Area_Bottom";
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(256, 0);
                this._frmGenealogy_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
                // 
                // _frmGenealogy_Toolbars_Dock_Area_Left
                // 
                this._frmGenealogy_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmGenealogy_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
                this._frmGenealogy_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
                this._frmGenealogy_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmGenealogy_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
                this._frmGenealogy_Toolbars_Dock_Area_Left.Name = "_frmGenealogy_Toolbars_Dock_Area_Left";
                this._frmGenealogy_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 96);
                this._frmGenealogy_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
                // 
                // _frmGenealogy_Toolbars_Dock_Area_Right
                // 
                this._frmGenealogy_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmGenealogy_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
                this._frmGenealogy_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
                this._frmGenealogy_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmGenealogy_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(256, 0);
                this._frmGenealogy_Toolbars_Dock_Area_Right.Name = "_frmGenealogy_Toolbars_Dock_Area_Right";
                this._frmGenealogy_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 96);
                this._frmGenealogy_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
                // 
                // ToolbarsManager
                // 
                this.ToolbarsManager.DesignerFlags = 1;
                this.ToolbarsManager.DockWithinContainer = this;
                this.ToolbarsManager.ShowFullMenusDelay = 500;
                popupMenuTool1.SharedProps.Caption = "FullMenu";
                popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                buttonTool1,
                buttonTool2});
                buttonTool3.SharedProps.Caption = "Edit Animal...";
                buttonTool4.SharedProps.Caption = "Set as Genealogy Source";
                popupMenuTool3.SharedProps.Caption = "SetSourceMenu";
                popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                buttonTool5});
                this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                popupMenuTool1,
                buttonTool3,
                buttonTool4,
                popupMenuTool3});
                this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
                // 
                // GenealogyPanel
                // 
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.BackColor = System.Drawing.Color.White;
                this.Controls.Add(this.pnlAnimal);
                this.Controls.Add(this.lblBottom);
                this.Controls.Add(this.lblRight);
                this.Controls.Add(this.lblLeft);
                this.Controls.Add(this.lblNoRecord);
                this.Controls.Add(this.lblTop);
                this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Left);
                this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Right);
                this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Bottom);
                this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Top);
                this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Name = "GenealogyPanel";
                this.Size = new System.Drawing.Size(256, 96);
                this.pnlAnimal.ClientArea.ResumeLayout(false);
                this.pnlAnimal.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
                this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblNoRecord;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        private Infragistics.Win.Misc.UltraLabel lblMTag;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
        private Infragistics.Win.Misc.UltraPanel pnlAnimal;
    }
}
