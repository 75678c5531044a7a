using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Sheep;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Sheep.ConsoleGroupItems
{
    /// <summary>
    /// Weighs untagged sheep one after another. Each weight is stored as a ConsoleGroupItem as it is
    /// entered, so a closed console carries on where it stopped; Finish hands the weights to frmFinish,
    /// which saves them as one anonymous weighing and clears the console.
    /// </summary>
    public class frmConsole : EditForm
    {
        private readonly BindingList<ConsoleGroupItem> animals;
        private readonly UltraGrid grid = new UltraGrid { Dock = DockStyle.Fill };
        private readonly PaddedEditor numWeight = new PaddedEditor { DecimalLength = 2, Minimum = 0, Dock = DockStyle.Fill };
        private readonly UltraLabel lblCount = new UltraLabel { Dock = DockStyle.Right, Width = 160 };

        public frmConsole()
        {
            SetHeader("Sheep Console (Untagged)");
            SaveText = "Finish";
            ClientSize = new System.Drawing.Size(420, 560);

            var btnAdd = new UltraButton { Text = "Add", Dock = DockStyle.Right, Width = 80 };
            var btnRemove = new UltraButton { Text = "Remove Last", Dock = DockStyle.Right, Width = 110 };
            var pnlInput = new Panel { Dock = DockStyle.Top, Height = 32, Padding = new Padding(8, 4, 8, 4) };
            pnlInput.Controls.Add(numWeight);
            pnlInput.Controls.Add(btnAdd);
            pnlInput.Controls.Add(btnRemove);
            var pnlCount = new Panel { Dock = DockStyle.Bottom, Height = 24 };
            pnlCount.Controls.Add(lblCount);
            Controls.Add(grid);
            Controls.Add(pnlInput);
            Controls.Add(pnlCount);
            pnlCount.BringToFront();
            pnlInput.BringToFront();
            grid.BringToFront();

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                animals = new BindingList<ConsoleGroupItem>(ConsoleGroupItemFactory.LoadAll().ToList());
            }
            grid.DataSource = animals;
            grid.InitializeLayout += (o, e) =>
            {
                foreach (var column in e.Layout.Bands[0].Columns.Cast<UltraGridColumn>().Where(item => item.Key != "ConsoleWeight")) column.Hidden = true;
                e.Layout.Bands[0].Columns["ConsoleWeight"].Header.Caption = "Weight";
            };

            btnAdd.Click += (o, e) => AddWeight();
            btnRemove.Click += (o, e) => RemoveLast();
            numWeight.KeyUp += (o, e) => { if (e.KeyCode == Keys.Enter) AddWeight(); };
            Count();
            ActiveControl = numWeight;
        }

        /// <summary>Stores the typed weight as the next sheep.</summary>
        private void AddWeight()
        {
            if (numWeight.AsDecimal <= 0) return;
            var item = new ConsoleGroupItem { ConsoleWeight = numWeight.AsDecimal };
            item.Update();
            animals.Add(item);
            numWeight.Value = 0;
            Count();
        }

        private void RemoveLast()
        {
            if (animals.Count == 0) return;
            var item = animals[animals.Count - 1];
            item.Delete();
            animals.Remove(item);
            Count();
        }

        private void Count()
        {
            lblCount.Text = animals.Count == 0 ? "No sheep" : $"{animals.Count} sheep, avg {animals.Average(item => item.ConsoleWeight):#,##0.00}";
        }

        protected override void OnSaveClick(EventArgs e)
        {
            ClearAllErrors();
            if (animals.Count == 0)
            {
                AddError(-1, new ValidationItem("Please weigh at least one sheep"));
                CheckAllValidation();
                return;
            }

            using (var frm = new frmFinish(animals.ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK) DialogResult = DialogResult.OK;
            }
        }
    }
}
