using System.Windows.Forms;
using RalveLia.Data.Cattle;
using ValraLin.Forms;

namespace RalveLia
{
    /// <summary>
    /// Lists the log of deleted cattle (CattleAnimalDelete): when, on which computer, and the
    /// animal's tags.
    /// </summary>
    public class frmDeletion : EditForm
    {
        public frmDeletion()
        {
            SetHeader("Animal Deletions");
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            grid.DataSource = new AnimalDeleteFactory().LoadAllItems();
            Controls.Add(grid);
            grid.BringToFront();
        }
    }
}
