using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using ValraLin.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.ManagementGroupItems
{
    /// <summary>
    /// Asks to delete the given management groups and deletes them, taking their animals out of
    /// them first, as the management pen's delete dialog does for pens.
    /// </summary>
    public class frmDeleteManagementGroup : ValraLin.Forms.EditForm
    {
        private readonly List<ManagementGroup> groups;

        public frmDeleteManagementGroup(List<ManagementGroup> groups)
        {
            this.groups = groups;
            SetHeader("Delete Management Group");
            SaveText = "Yes";
            CancelText = "No";
            ClientSize = new Size(368, 300);
            var lblConfirmation = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = $"Do you want to delete the management group{(groups.Count > 1 ? "s" : string.Empty)} below? "
                       + "The animals in them will be left without a group." + Environment.NewLine + Environment.NewLine
                       + string.Join(Environment.NewLine, groups.Select(item => item.GroupName))
            };
            Controls.Add(lblConfirmation);
            lblConfirmation.BringToFront();
        }

        protected override void Save()
        {
            Status = "Deleting";
            SaveText = string.Empty;
            CancelText = string.Empty;

            // Holds back broker updates for groups until OnAfterSave resumes them.
            Globals.Broker.SuspendCattleManagementGroup();

            try
            {
            foreach (ManagementGroup group in groups)
            {
                using (PhsConnection sqlConnection = Db.Farm.Connection.DbConnection)
                {
                    sqlConnection.Open(true);

                    foreach (Animal animal in AnimalFactory.LoadManagementGroup(group.ManagementGroupId).Cast<Animal>())
                    {
                        animal.ManagementGroup = -1;
                        animal.Update();
                    }

                    group.DeleteAndUpdate();

                    sqlConnection.Commit();
                }
            }
            }
            catch
            {
                Globals.Broker.ResumeCattleManagementGroup();
                throw;
            }
        }

        protected override void OnAfterSave(EventArgs e)
        {
            base.OnAfterSave(e);
            ManagementGroupChangeListener.GroupChanged();
            Globals.Broker.ResumeCattleManagementGroup();
        }
    }
}
