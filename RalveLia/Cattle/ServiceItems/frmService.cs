/*
 * Lists cattle services in a grid and lets the user record service outcomes against the selected
 * rows. OnLoad chooses which services to load from loadArgs.LoadType, wraps them in a
 * BindingListView as MainList and subscribes the form to animal change notifications, which
 * OnDispose removes again. Toolbar clicks and the bare C and P keys lead to actions that either
 * open a dialog (edit, pregnancy diagnosis, birth) or update every selected service inside one
 * database connection. Each action that changes data then calls UpdateView and
 * OnNotificationChange so the grid and notifications show the new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Prompts.Messages;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Hardware.EIDReading.EnhancedIDReading;
using ValraLin.Printing;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ServiceItems
{
    public partial class frmService : frmServiceGeneric, IAnimalListing
    {
        #region constructor

        /// <summary>
        /// loadArgs must be set here, before the form loads, because OnLoad branches on its
        /// LoadType to pick the data set.
        /// </summary>
        public frmService(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        #endregion

        #region Overriden function

        /// <summary>
        /// Edit item function for frmedit service
        /// </summary>
        protected override void EditItem()
        {
            // One selected row opens the single edit dialog and more than one opens the multi edit
            // dialog; with none selected nothing happens, and the grid is refreshed only when the
            // dialog returns OK.
            if (SelectedRowCount() == 1)
            {
                using (var frm = new frmEditService(SelectedObject()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using (var frm = new frmEditServiceMulti(SelectedObjects().ToList()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }

        #endregion

        #region Methods 

        /// <summary>
        /// Opens Pd Page
        /// </summary>
        private void Pd()
        {
            // Read-only users and an empty selection leave without opening the form; otherwise
            // every selected service goes to the diagnosis form.
            if (Authentication.IsReadOnly())
                return;

            if (!AnySelectedRows())
                return;

            using (var add = new frmAddPd(SelectedObjects().ToList()))
            {
                if (add.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                    OnNotificationChange();
                }
            }
        }

        /// <summary>
        /// Opens the add birth form using the currently selected service and animal
        /// </summary>
        private void AddBirth()
        {
            if (Authentication.IsReadOnly())
                return;

            if (!AnySelectedRows())
                return;

            // Only the first selected service is used. The loop reopens the birth form while the
            // last result was a twin: for example, OK with Twin set stores that calf and opens the
            // form again with it, then OK without Twin sets calf to null and ends the loop, while
            // Cancel stops at once.
            var calf = (Animal)null;
            var service = SelectedObject();
            do
            {
                using (var frm = new frmAddBirth(service.Animal, calf))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        calf = frm.Twin ? frm.Calf : null;

                        // In the pending list a service that has calved no longer belongs there,
                        // so it is removed from the main source and, when a batch source exists,
                        // from that too.
                        if (loadArgs.LoadType == (int)ServiceLoadType.ToCheck)
                        {
                            mSource.Remove(service);
                            if (bSource != null)
                                bSource.Remove(service);
                        }
                    }
                    else
                        break;
                }
            } while (calf != null);

            // These run even when the first dialog was cancelled.
            OnNotificationChange();
            UpdateView();
        }

        /// <summary>
        /// Performs the add in calf function.
        /// </summary>
        private void InCalf()
        {
            // The count of selected rows both guards an empty selection and fills the confirmation
            // text, e.g. 3 rows gives "the 3 selected services".
            var nbr = SelectedRowCount();
            if (nbr == 0)
                return;

            if (PhsMessageDialog.Show("In Calf", string.Format("Are you sure you want to mark the {0} selected services as in calf?", nbr),
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var svcs = SelectedObjects().ToList();

            // All services are updated on one connection, and Commit is reached only after the
            // loop has handled every service.
            using (var con = Farm.Connection.DbConnection)
            {
                con.Open(true);
                foreach (var svc in svcs)
                {
                    svc.PdResult = ValraLin.Data.Cattle.Enums.PdResult.Positive;
                    svc.Update();

                    // A heifer-type animal is moved to status 105, saved, and the change is
                    // recorded with today's date, before ReSync reloads the animal so it reflects
                    // the positive result.
                    if (CattleStatus.IsHeiferType(svc.Animal.CattleStatus))
                    {
                        svc.Animal.CattleStatus = 105;
                        svc.Animal.Update();
                        StatusAlteration.RecordStatusChange(svc.Animal.AnimalId, DateTime.Today, 105, 5);
                    }

                    svc.Animal.ReSync();
                }
                con.Commit();
            }

            UpdateView();
            OnNotificationChange();
        }

        /// <summary>
        /// performs the add not in calf function.
        /// </summary>
        private void NotInCalf()
        {
            // Works like InCalf but sets a negative result and leaves the animal's status
            // unchanged.
            if (!AnySelectedRows())
                return;

            DialogResult dr = PhsMessageDialog.Show("Not In Calf", "Are you sure you want to mark the " + SelectedRowCount() + " selected services as not in calf?",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
                return;

            var svcs = SelectedObjects().ToList();

            using (var con = Farm.Connection.DbConnection)
            {
                con.Open(true);
                foreach (var svc in svcs)
                {
                    svc.PdResult = ValraLin.Data.Cattle.Enums.PdResult.Negative;
                    svc.Update();
                    svc.Animal.ReSync();
                }
                con.Commit();
            }

            UpdateView();
            OnNotificationChange();
        }

        /// <summary>
        /// performs the aborted service function
        /// </summary>
        private void Aborted()
        {
            if (!AnySelectedRows())
                return;

            // Only an explicit No cancels; with Yes/No buttons this is the same as requiring Yes.
            if (PhsMessageDialog.Show("Aborted", "Are you sure you want to mark the result of this service as aborted?",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            var svcs = SelectedObjects().ToList();

            using (var con = Farm.Connection.DbConnection)
            {
                con.Open(true);
                foreach (var svc in svcs)
                {
                    svc.Aborted = true;
                    svc.Update();
                    svc.Animal.ReSync();
                }
                con.Commit();
            }

            UpdateView();

            OnNotificationChange();

            // The count in this message is read after UpdateView has refreshed the grid.
            PhsMessageDialog.Show("Aborted", string.Format("The {0} selected services have been aborted", SelectedRowCount()),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion


        /// <summary>
        /// Retrns the default layout table
        /// </summary>
        /// <returns>GridLayoutTable</returns>
        protected override GridLayoutTable DefaultLayout()
        {
            // Each column takes layout.Count as its position, so columns appear in the order they
            // are added; the date column sorts descending, putting the newest services first.
            var layout = new GridLayoutTable();

            layout.Add("EventDate", false, layout.Count, 90, "Date Of Service", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Eartag", false, layout.Count, 170, "Eartag");
            layout.Add("Bull", false, layout.Count, 170, "Bull");
            layout.Add("DueDate", false, layout.Count, 90, "Due Date");
            layout.Add("DueDays", false, layout.Count, 90, "Due Days");

            return layout;
        }

        /// <summary>
        /// Formats the list grid
        /// </summary>
        /// <param name="grd"></param>
        protected override void FormatGrid(CyvirenGrid grd)
        {
            // Animal, event and service formats are applied to the grid in that order.
            GridFormat.Animal.Load(grd, "");

            GridFormat.Event.Load(grd);

            GridFormat.Service.Load(grd);
        }

        #region Overide events

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, and then the batch type, heading and data source are set
            // for this listing.
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.CattleService;
            switch (loadArgs.LoadType)
            {
                case (int)ServiceLoadType.ToCheck:
                    heading = "Services Pending ";
                    mSource = ServiceFactory.LoadToCalf();
                    break;
                case (int)ServiceLoadType.ToPd:
                    heading = "Require Pregnancy Diagnosis ";
                    mSource = ServiceFactory.LoadPdRequired();
                    break;
                    
                // Any LoadType other than the two named cases shows every service.
                default:
                    heading = "All Services ";
                    mSource = ServiceFactory.LoadAll();
                    break;
            }

            MainList = new BindingListView<Service>(mSource);
            // This subscription is paired with the Unsubscribe in OnDispose.
            AnimalChangeListener.Subscribe(this);
            SetContextMenu(Toolbars);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Shortcuts fire only for a bare key press, and not while a filter box has focus, so
            // typing C or P into a filter does not start an action.
            if (e.Control || e.Alt || e.Shift)
                return;

            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus) 
                return;

            switch (e.KeyCode)
            {
                case Keys.C: AddBirth(); break;
                case Keys.P: Pd(); break;
            }
        }
        protected override void OnDispose(bool disposing)
        {
            // Unsubscribing before the base dispose stops animal change notifications from
            // reaching a disposed form.
            AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }
        #endregion

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base handler sees every tool key first; the keys below are then handled here,
            // and any other key does nothing further.
            base.ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "AddBirth" :
                    AddBirth();
                    break;
                case "Pd" :
                    Pd();
                    break;
                case "InCalf":
                    InCalf();
                    break;
                case "NotInCalf":
                    NotInCalf();
                    break;
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "Aborted":
                    Aborted();
                    break;
                default :
                    break;
            }
        }
    }
}
