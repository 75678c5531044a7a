using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Cattle.ServiceItems
{
    partial class frmService
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the main toolbars collection
        /// </summary>
        private UltraToolbarsManager Toolbars;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupBatches = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupGridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolInCalf = new Infragistics.Win.UltraWinToolbars.ButtonTool("InCalf");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolNotInCalf = new Infragistics.Win.UltraWinToolbars.ButtonTool("NotInCalf");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupEvents = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupManagement = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupBatchesPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolGrdSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditItemPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolDeleteItemPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolGrdSetupPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditAnimalPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupManagementPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolAbortedPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("Aborted");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolDeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolAbortedPopup2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Aborted");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupEventsPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolVaccination = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pd");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolHooves = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolVaccinationPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pd");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolInCalfPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("InCalf");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolNotInCalfPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("NotInCalf");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolHoovesPopup = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBirth");
            Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(sptForm)).BeginInit();
            sptForm.Panel1.SuspendLayout();
            sptForm.Panel2.SuspendLayout();
            sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainfilter
            // 
            this.mainfilter.Size = new System.Drawing.Size(924, 22);
            // 
            // mainheader
            // 
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Location = new System.Drawing.Point(0, 25);
            this.sptForm.Size = new System.Drawing.Size(924, 672);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmServiceGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            toolInCalf.InstanceProps.IsFirstInGroup = true;
            popupEvents.InstanceProps.IsFirstInGroup = true;
            popupBatches.SharedPropsInternal.Caption = "Batches";
            toolGrdSetup.InstanceProps.IsFirstInGroup = true;
            popupGridMenu.SharedPropsInternal.Caption = "GridMenu";
            popupGridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolEditItem,
            toolEditAnimal,
            toolInCalf,
            toolNotInCalf,
            popupEvents,
            popupManagement,
            popupBatchesPopup,
            toolGrdSetup});
            appearance1.FontData.BoldAsString = "True";
            toolEditItemPopup.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            toolEditItemPopup.SharedPropsInternal.Caption = "View/Edit Service...";
            toolDeleteItemPopup.SharedPropsInternal.Caption = "Undo Service...";
            toolGrdSetupPopup.SharedPropsInternal.Caption = "Grid Setup...";
            toolEditAnimalPopup.SharedPropsInternal.Caption = "View/Edit Animal...";
            popupManagementPopup.SharedPropsInternal.Caption = "Management";
            toolDeleteItem.InstanceProps.IsFirstInGroup = true;
            popupManagementPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolAbortedPopup,
            toolDeleteItem});
            toolAbortedPopup2.SharedPropsInternal.Caption = "Aborted...";
            popupEventsPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolVaccination,
            toolHooves});
            popupEventsPopup.SharedPropsInternal.Caption = "Events";
            toolVaccinationPopup.SharedPropsInternal.Caption = "Pregnancy Diagnosis... (P)";
            toolInCalfPopup.SharedPropsInternal.Caption = "In Calf (Successful Service)...";
            toolNotInCalfPopup.SharedPropsInternal.Caption = "Not In Calf (Service Failed)...";
            toolHoovesPopup.SharedPropsInternal.Caption = "Calving... (C)";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupBatches,
            popupGridMenu,
            toolEditItemPopup,
            toolDeleteItemPopup,
            toolGrdSetupPopup,
            toolEditAnimalPopup,
            popupManagementPopup,
            toolAbortedPopup2,
            popupEventsPopup,
            toolVaccinationPopup,
            toolInCalfPopup,
            toolNotInCalfPopup,
            toolHoovesPopup});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmService
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmService";
            this.Text = "Service";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            sptForm.Panel1.ResumeLayout(false);
            sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sptForm)).EndInit();
            sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
