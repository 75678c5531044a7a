using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.ManagementGroupItems
{
    public partial class frmEditManagementGroup : EditForm
    {
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="managementGroup"></param>
        public frmEditManagementGroup(Data.Cattle.ManagementGroup managementGroup)
        {
            InitializeComponent();

            // Save writes the new name into this group before the database update.
            ManagementGroup = managementGroup;

            this.SetHeader("View/Edit Management Group", managementGroup.GroupName);
            txtGroupName.Text = managementGroup.GroupName;

            ActiveControl = txtGroupName;
        }

        /// <summary>
        /// The management group
        /// </summary>
        public Data.Cattle.ManagementGroup ManagementGroup { get; }

        /// <summary>
        /// Validate the form.
        /// </summary>
        /// <returns></returns>
        protected override bool Validation()
        {
            // Every error is cleared before the checks run again, so CheckAllValidation reports
            // only what is wrong now.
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

            // The name goes onto the group before Update, which writes it to the database.
            ManagementGroup.GroupName = txtGroupName.Text;

            using (var cn = Data.Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                // Updating Management Group
                Status = "Updating Management Group";
                ManagementGroup.Update();

                // Commit runs only once Update has returned inside the open connection.
                cn.Commit();
            }
        }

        /// <summary>
        /// Any actions which need to be performed after the save process has ended
        /// </summary>
        /// <param name="e">The event arguments</param>
        protected override void OnAfterSave(EventArgs e)
        {
            // Listeners are notified only after the save has ended, so they read the saved name.
            base.OnAfterSave(e);

            // Call the change notifier
            Data.Cattle.Listeners.ManagementGroupChangeListener.GroupChanged();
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
                // An empty name is flagged against both the box and its label.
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
