/*
 * A contact search dialog built on a find form over Person records. It shows the global contacts
 * list in a grid, cut down to name, address, postcode and telephone columns, and hides rows as the
 * search text changes. Adding opens an add dialog for the stored contact type, appends the new
 * person to the global list and sets the dialog result to OK. Editing opens an edit dialog and
 * refreshes the view when it returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Forms;

namespace RalveLia.Contacts.PersonItems
{
    public class frmFindPerson : frmFindPersonGeneric
    {
        /// <summary>
        /// Contact type passed to frmAddPerson; the parameterless constructor supplies -1.
        /// </summary>
        private readonly int personType;
        private IContainer components;
        private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Bottom;

        public UltraToolbarsManager ToolbarsManager;

        public frmFindPerson()
            : this(-1)
        {
        }

        public frmFindPerson(int contactType)
        {
            InitializeComponent();

            personType = contactType;
            allowAdd = true;
            prePopulate = true;

            // The grid's data comes from the shared global contacts collection, so additions made
            // in AddItem show up here.
            source = RalveLia.Data.Globals.Contacts;
            SetHeader("Find Contact");
        }

        #region Overrides

        /// <summary>
        /// Returns null when the user is read-only or cancels the add dialog. Otherwise the new
        /// person is added to the global list, stored as the selection and returned, and
        /// DialogResult becomes OK.
        /// </summary>
        protected override Data.Contacts.Person AddItem()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return null;
            }

            using (var frm = new frmAddPerson(personType))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Data.Globals.Contacts.Add(frm.Person);

                    selected = frm.Person;
                    DialogResult = DialogResult.OK;
                }
                else
                { 
                    return null;
                }
            }
            
            return selected;
        }

        protected override void EditItem(Data.Contacts.Person person)
        {
            using (var frm = new frmEditPerson(person))
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
        }

        /// <summary>
        /// Hides every column, then reveals six and fixes their order with positions 1 to 6: Tick,
        /// Name, Address1, Postcode, Telephone, Edit. The base layout runs only after these
        /// settings.
        /// </summary>
        protected override void FormatGrid(InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnTick();

            band.AddColumnEdit();

            band.ColumnsHidden(true);

            band.ColumnsHidden(false, "Tick", "ContactName", "Address1", "Postcode", "Telephone", "Edit");

            band.StaticWidth(band.Columns["Address1"], 150);

            band.StaticWidth(band.Columns["Postcode"], 90);

            band.StaticWidth(band.Columns["Telephone"], 95);

            band.Columns["Tick"].Header.VisiblePosition = 1;

            band.Columns["ContactName"].Header.VisiblePosition = 2;

            band.Columns["Address1"].Header.VisiblePosition = 3;

            band.Columns["Postcode"].Header.VisiblePosition = 4;

            band.Columns["Telephone"].Header.VisiblePosition = 5;

            band.Columns["Edit"].Header.VisiblePosition = 6;

            band.Columns["ContactName"].Header.Caption = "Name";

            band.ViewOnly();

            e.Layout.Override.AllowColMoving = AllowColMoving.WithinBand;

            e.Layout.Override.AllowColSwapping = AllowColSwapping.WithinBand;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            base.FormatGrid(e);
        }

        /// <summary>
        /// Empty; filtering is done in OnSearchTextChanged instead.
        /// </summary>
        protected override void Find()
        {
        }

        /// <summary>
        /// Does a case-insensitive substring match against six fields. A row stays visible on the
        /// first field that matches and is hidden if none match. For example, "ab12" matches a
        /// postcode of "AB12 3CD". An empty string matches at index 0, so every row shows.
        /// </summary>
        protected override void OnSearchTextChanged(string strFind)
        {
            foreach (UltraGridRow x in Rows)
            {
                var info = (Data.Contacts.Person)x.ListObject;

                if (info.HoldingNumber.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
                    x.Hidden = false;
                else if (info.FormattedHoldingNumber.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
                    x.Hidden = false;
                else if (info.ContactName.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
                    x.Hidden = false;
                else if (info.Address1.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
                    x.Hidden = false;
                else if (info.Postcode.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
                    x.Hidden = false;
                else if (info.Telephone.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
                    x.Hidden = false;
                else
                    x.Hidden = true;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the toolbar manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Tools share the keys "SelectItem", "AddItem" and "GridSetup" between the popup menu and
        /// the manager. Select is bold and bound to F4.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectItemTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItemTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetupTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool FindAnimalTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
            Infragistics.Win.Appearance fontBoldAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetupTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddAnimalTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FindForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FindForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FindForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FindForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            //
            //pnlButtons
            //
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            this.pnlButtons.Size = new System.Drawing.Size(528, 48);
            //
            //ToolbarsManager
            //
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.BaseDialog);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            GridSetupTool1.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {SelectItemTool1, AddItemTool1, GridSetupTool1});
            fontBoldAppearance.FontData.BoldAsString = "True";
            FindAnimalTool.SharedPropsInternal.AppearancesSmall.Appearance = fontBoldAppearance;
            FindAnimalTool.SharedPropsInternal.Caption = "Select Animal...";
            FindAnimalTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
            GridSetupTool2.SharedPropsInternal.Caption = "Grid Setup...";
            AddAnimalTool.SharedPropsInternal.Caption = "Add Animal...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {PopupMenuTool1, FindAnimalTool, GridSetupTool2, AddAnimalTool});
            //
            //_FindForm_Toolbars_Dock_Area_Top
            //
            this._FindForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FindForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FindForm_Toolbars_Dock_Area_Top.Name = "_FindForm_Toolbars_Dock_Area_Top";
            this._FindForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(528, 0);
            this._FindForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            //
            //_FindForm_Toolbars_Dock_Area_Bottom
            //
            this._FindForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FindForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
            this._FindForm_Toolbars_Dock_Area_Bottom.Name = "_FindForm_Toolbars_Dock_Area_Bottom";
            this._FindForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(528, 0);
            this._FindForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            //
            //_FindForm_Toolbars_Dock_Area_Left
            //
            this._FindForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FindForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FindForm_Toolbars_Dock_Area_Left.Name = "_FindForm_Toolbars_Dock_Area_Left";
            this._FindForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 510);
            this._FindForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            //
            //_FindForm_Toolbars_Dock_Area_Right
            //
            this._FindForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FindForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(528, 0);
            this._FindForm_Toolbars_Dock_Area_Right.Name = "_FindForm_Toolbars_Dock_Area_Right";
            this._FindForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
            this._FindForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            //
            //frmFindPerson
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 510);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Top);
            this.Name = "frmFindPerson";
            this.Text = "Find Contact";
            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    /// <summary>
    /// Closes the generic FindForm over Person so that frmFindPerson derives from a non-generic
    /// type.
    /// </summary>
    public class frmFindPersonGeneric : FindForm<Data.Contacts.Person>
    {
    }
}
