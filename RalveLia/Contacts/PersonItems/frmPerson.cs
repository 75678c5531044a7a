/*
 * Lists people from the shared Globals.Contacts collection in a grid form built on the generic
 * listing base, and handles add, edit, delete and merge through modal dialogs. OnLoad points
 * mSource at that shared collection and wraps it in a BindingListView as MainList, so people added
 * or removed here change the global collection itself. Each action calls UpdateView only when its
 * dialog returns OK. Toolbar clicks arrive at Toolbars_ToolClick, which passes every key to the
 * base ToolClick and runs MergeItems itself.
 */
using RalveLia.Common.Membership;
using RalveLia.Data.Contacts;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using RalveLia.Common.Forms;
using RalveLia.Data;

namespace RalveLia.Contacts.PersonItems
{
    /// <summary>
    /// Closes the generic listing base over Person and PersonFactory so that frmPerson derives from
    /// a non-generic class; the toolbar setup names this type as its dock container base type.
    /// </summary>
    public class frmPersonGeneric : RalveLia.Common.Forms.Listing<Person, PersonFactory> { }

    public partial class frmPerson : frmPersonGeneric
    {
        #region Constructor

        public frmPerson(FormLoadArgs args)
        {
            InitializeComponent();

            // Stored here and read later in OnLoad.
            loadArgs = args;
        }
        #endregion

        #region Events

        protected override void AddItem()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (frmAddPerson form = new frmAddPerson())
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // After OnLoad, mSource is Globals.Contacts. The view is refreshed before
                // SelectRow looks up the new row by its ContactId.
                mSource.Add(form.Person);
                this.UpdateView();

                // Select the new Person Row
                SelectRow(form.Person.ContactId);
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with none or several selected, nothing
            // happens.
            if (SelectedRowCount() != 1)
            {
                return;
            }

            using (frmEditPerson form = new frmEditPerson(SelectedObject()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
            {
                return;
            }

            using (frmDeletePerson form = new frmDeletePerson(SelectedObjects()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateView();
                    // Only a confirmed delete raises the notification change; a cancelled dialog
                    // leaves the view as it was.
                    OnNotificationChange();
                }
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            // Each column's position is LayoutTable.Count at the time it is added, so the order of
            // the Add calls sets the order: ContactName at 0, Address1 at 1, and so on up to
            // IsArablePurchaser at 11.
            GridLayoutTable LayoutTable = new GridLayoutTable();

            LayoutTable.Add("ContactName", false, LayoutTable.Count, 210, "Contact Name");
            LayoutTable.Add("Address1", false, LayoutTable.Count, 160, "Address1");
            LayoutTable.Add("Telephone", false, LayoutTable.Count, 110, "Telephone");
            LayoutTable.Add("IsLocation", false, LayoutTable.Count, 80, "Location");
            LayoutTable.Add("IsHaulier", false, LayoutTable.Count, 80, "Haulier");
            LayoutTable.Add("IsStaff", false, LayoutTable.Count, 80, "Staff");
            LayoutTable.Add("IsVet", false, LayoutTable.Count, 80, "Vet");
            LayoutTable.Add("IsAgronomist", false, LayoutTable.Count, 80, "Agronomist");
            LayoutTable.Add("IsContractor", false, LayoutTable.Count, 80, "Contractor");
            LayoutTable.Add("IsLivestockPurchaser", false, LayoutTable.Count, 80, "L Purchaser");
            LayoutTable.Add("IsLivestockSupplier", false, LayoutTable.Count, 80, "L Supplier");
            LayoutTable.Add("IsArablePurchaser", false, LayoutTable.Count, 80, "A Purchaser");

            return LayoutTable;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Contacts.Person.Load(grd);
        }

        private void MergeItems()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (SelectedRowCount() < 2)
            {
                return;
            }

            // The selected record is the destination
            var destination = SelectedObject();

            // All other selected records are merged into the destination
            List<Person> SourceObjects = SelectedObjects().ToList();
            // For example, if A, B and C are selected and SelectedObject returns B, then B is the
            // destination and A and C are merged into it.
            SourceObjects.Remove(destination);

            using (frmMergePerson form = new frmMergePerson(destination, SourceObjects))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // This modifies the both collections
                foreach (var s in SourceObjects)
                {
                    // Only the merged sources are removed, from mSource and also from bSource when
                    // it is not null; the destination stays in both.
                    mSource.Remove(s);
                    bSource?.Remove(s);
                }

                UpdateView();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, then this override sets the batch type, heading, data
            // source and context menu.
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.ContactsPerson;

            // We've already preloaded!
            var loadType = loadArgs.LoadType;

            heading = "All Contacts ";

            // Get the Datasource -> should be connected to the globals
            mSource = Globals.Contacts;

            // Set the Source using a Binding List View which won't do anything to the local source
            MainList = new ValraLin.Data.Binding.BindingListView<Person>(mSource);

            // Initialise the Context Menu and apply to the toolbars
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The base ToolClick handles the standard keys first; MergeItems is private to this
            // form, so its key is also checked here.
            ToolClick(e.Tool.Key);

            // Special Items that need injecting here
            if (e.Tool.Key == "MergeItems") MergeItems();
        }


        #endregion
    }
}
