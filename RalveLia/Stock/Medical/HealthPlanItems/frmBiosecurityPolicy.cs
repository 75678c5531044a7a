using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data;

namespace RalveLia.Medical.HealthPlanItems
{
    /// <summary>
    /// The farm's biosecurity policy, kept in the business's medical settings.
    /// </summary>
    public class frmBiosecurityPolicy : SubForm
    {
        private readonly UltraTextEditor txtAnimals, txtPeople, txtBuildings, txtEquipment, txtMisc;

        public frmBiosecurityPolicy(FormLoadArgs args)
        {
            var policy = Globals.BusinessDetails.Medical.BiosecurityPolicy;
            var table = new FieldTable();
            txtAnimals = table.Add("Animals:", new UltraTextEditor { Multiline = true, Text = policy.Animals }, 90);
            txtPeople = table.Add("People:", new UltraTextEditor { Multiline = true, Text = policy.People }, 90);
            txtBuildings = table.Add("Buildings:", new UltraTextEditor { Multiline = true, Text = policy.Buildings }, 90);
            txtEquipment = table.Add("Equipment:", new UltraTextEditor { Multiline = true, Text = policy.Equipment }, 90);
            txtMisc = table.Add("Miscellaneous:", new UltraTextEditor { Multiline = true, Text = policy.Misc }, 90);
            var btnSave = table.Add(string.Empty, new UltraButton { Text = "Save", Dock = DockStyle.Left, Width = 90 }, 28);
            btnSave.Click += btnSave_Click;
            Controls.Add(table);
            Text = "Farm Biosecurity Policy";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Authentication.IsReadOnly())
                return;
            var business = Globals.BusinessDetails;
            var policy = business.Medical.BiosecurityPolicy;
            policy.Animals = txtAnimals.Text;
            policy.People = txtPeople.Text;
            policy.Buildings = txtBuildings.Text;
            policy.Equipment = txtEquipment.Text;
            policy.Misc = txtMisc.Text;
            business.SaveMedical();
        }
    }
}
