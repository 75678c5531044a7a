using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.ManagementGroupItems
{
    public partial class frmAddManagementGroup : EditForm
    {
        /// <summary>
        /// Default ctor
        /// </summary>
        public frmAddManagementGroup()
        {
            InitializeComponent();

            this.SetHeader("Add Management Group");

            ActiveControl = txtGroupName;
        }

        /// <summary>
        /// The management group created using the form.
        /// </summary>
        public Data.Cattle.ManagementGroup ManagementGroup
        {
            // Unset until Save runs; only this form assigns it.
            get; private set;
        }

        /// <summary>
        /// Validate the form.
        /// </summary>
        /// <returns></returns>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            GroupName_Validation();

            return CheckAllValidation();
        }

        #region Save methods

        /// <summary>
        /// Save the changes
        /// </summary>
        protected override void Save()
        {
            // Preparing Save
            Status = "Preparing Save";

            // Paired with the resume at the end of OnAfterSave, so the shared-list add and the
            // change notice both happen while the broker is suspended.
            Globals.Broker.SuspendCattleManagementGroup();

            // Each Save builds a fresh group from the typed name.
            ManagementGroup = new ManagementGroup { GroupName = txtGroupName.Text };

            try
            {
                using (var cn = Data.Db.Farm.Connection.DbConnection)
                {
                    cn.Open(true);

                    // Creating Management Group
                    Status = "Creating Management Group";
                    // Update stores the new group, and the commit comes only after Update returns.
                    ManagementGroup.Update();

                    cn.Commit();
                }
            }
            catch
            {
                Globals.Broker.ResumeCattleManagementGroup();
                throw;
            }
        }

        /// <summary>
        /// Any actions which need to be performed after the save process has ended
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnAfterSave(EventArgs e)
        {
            // The group joins the shared list before the notice goes out, so listeners already
            // find it there, and the broker resumes last.
            base.OnAfterSave(e);

            // Add the item to the global list
            Globals.CattleManagementGroups.Add(ManagementGroup);

            // Call the change notifier
            ManagementGroupChangeListener.GroupChanged();

            Globals.Broker.ResumeCattleManagementGroup();
        }

        #endregion Save methods

        /// <summary>
        /// Validate when the group name is entered.
        /// </summary>
        /// <param name="sender">The object which raised the event</param>
        /// <param name="e">The event parameters</param>
        private void txtGroupName_Validating(object sender, CancelEventArgs e)
        {
            GroupName_Validation();
        }

        /// <summary>
        /// Validate the group name
        /// </summary>
        private void GroupName_Validation()
        {
            // Clear this field's earlier error first, so a name fixed since the last check stops
            // showing it.
            ClearError(-1, txtGroupName);

            if (txtGroupName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Group name"), txtGroupName, lblGroupName);
            }
        }

        /// <summary>
        /// Navigate to the next or previous control when the enter key or keyboard arrows are pressed
        /// </summary>
        /// <param name="sender">The object which raised the event</param>
        /// <param name="e">The event parameters</param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
