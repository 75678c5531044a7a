using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;

namespace RalveLia.Sheep.RetagItems
{
    /// <summary>
    /// The defaults frmAddRetag starts with (location, flock, breed) and whether it shows its notes page,
    /// in the manner of frmAddCollectionSettings. The Original values let the caller replace only fields
    /// still holding the old default.
    /// </summary>
    public class frmAddRetagSettings : EditForm
    {
        private readonly LocationDropDown ddFarm = new LocationDropDown();
        private readonly FlockDropDown ddFlock = new FlockDropDown();
        private readonly MemoryDropDown ddBreed = new MemoryDropDown { Key = "SheepBreed" };
        private readonly UltraCheckEditor chkNotes = new UltraCheckEditor { Text = "Show the notes page" };

        public frmAddRetagSettings()
        {
            SetHeader("Add Tag Replacement");
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(12) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(table, "Location", ddFarm);
            AddRow(table, "Flock", ddFlock);
            AddRow(table, "Breed", ddBreed);
            AddRow(table, string.Empty, chkNotes);
            Controls.Add(table);
            table.BringToFront();
            ClientSize = new System.Drawing.Size(380, 260);

            ddFarm.LocationId = OriginalFarm = Data.Settings.Sheep.Farm;
            ddFlock.FlockId = OriginalFlock = Data.Settings.Sheep.Flock;
            ddBreed.Text = OriginalBreed = Data.Settings.Sheep.Breed;
            chkNotes.Checked = Data.Settings.Sheep.WizardPage.RetagNotes;
        }

        public int OriginalFarm { get; }

        public int OriginalFlock { get; }

        public string OriginalBreed { get; }

        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            editor.Dock = DockStyle.Fill;
            table.Controls.Add(new UltraLabel { Text = caption, Dock = DockStyle.Fill });
            table.Controls.Add(editor);
        }

        protected override void Save()
        {
            Status = "Saving Settings";
            Data.Settings.Sheep.Farm = ddFarm.LocationId;
            Data.Settings.Sheep.Flock = ddFlock.FlockId;
            Data.Settings.Sheep.Breed = ddBreed.Text;
            Data.Settings.Sheep.WizardPage.RetagNotes = chkNotes.Checked;
            Data.Settings.Sheep.Save();
        }
    }
}
