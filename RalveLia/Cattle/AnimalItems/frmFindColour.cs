using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.AnimalItems
{
    /// <summary>
    /// Lists the colours already recorded on cattle of one breed, so one can be picked instead of
    /// typed. Double-clicking a colour or Save returns it in Colour.
    /// </summary>
    public class frmFindColour : EditForm
    {
        private readonly ListBox lstColour = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public frmFindColour(string breed)
        {
            SetHeader("Find Colour");
            Controls.Add(lstColour);
            lstColour.BringToFront();
            lstColour.DoubleClick += (sender, e) =>
            {
                if (lstColour.SelectedItem != null)
                    DialogResult = DialogResult.OK;
            };

            using (var connection = Farm.Connection.GetConnection())
            {
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT DISTINCT [Colour] FROM [CattleAnimal] WHERE [Breed] = @Breed AND [Colour] <> '' ORDER BY [Colour]";
                    command.AddParameter("@Breed", DbType.String).Value = breed ?? string.Empty;
                    using (DbDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            lstColour.Items.Add((string)reader["Colour"]);
                }
            }
            ActiveControl = lstColour;
        }

        /// <summary>
        /// The colour picked; read only after the dialog returns OK.
        /// </summary>
        public string Colour => lstColour.SelectedItem as string ?? string.Empty;
    }
}
