using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.BatchItems
{
    /// <summary>
    /// The batch listing of an event screen (sales, purchases): the saved batches of its batch
    /// type and the days on which its events were recorded (the groups). The user opens or loads
    /// a batch, loads a group, or views the animals of either; ReturnAction says which, and
    /// IdList holds those animals.
    /// </summary>
    public abstract class EventBatchListing<TGroup> : EditForm where TGroup : class
    {
        public static class ReturnActionType
        {
            public const int None = 0;
            public const int OpenBatch = 1;
            public const int LoadBatch = 2;
            public const int LoadGroup = 3;
            public const int ViewAnimalsBatch = 4;
            public const int ViewAnimalsGroup = 5;
        }

        private readonly ListBox lstBatches = new ListBox { Dock = DockStyle.Fill, DisplayMember = "BatchName" };
        private readonly ListBox lstGroups = new ListBox { Dock = DockStyle.Fill, FormatString = "dd/MM/yyyy", FormattingEnabled = true };
        private readonly ComboBox ddAction = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Bottom };
        private readonly Func<Batch, IEnumerable<int>> batchAnimals;
        private readonly Func<DateTime, TGroup> group;
        private readonly Func<TGroup, IEnumerable<int>> groupAnimals;

        protected EventBatchListing(string title, int batchType, IEnumerable<DateTime> days, Func<Batch, IEnumerable<int>> batchAnimals,
            Func<DateTime, TGroup> group, Func<TGroup, IEnumerable<int>> groupAnimals)
        {
            this.batchAnimals = batchAnimals;
            this.group = group;
            this.groupAnimals = groupAnimals;
            SetHeader(title);
            SaveText = "OK";
            ClientSize = new Size(520, 440);

            lstBatches.DataSource = BatchFactory.LoadByType(batchType, RalveLia.Data.Db.Farm.Connection.DbConnection).ToList();
            lstGroups.DataSource = days.Select(day => day.Date).Distinct().OrderByDescending(day => day).ToList();
            // Picking in one list clears the other, so one batch or one group is chosen.
            lstBatches.Click += (sender, e) => lstGroups.ClearSelected();
            lstGroups.Click += (sender, e) => lstBatches.ClearSelected();
            lstBatches.ClearSelected();
            lstGroups.ClearSelected();
            ddAction.Items.AddRange(new object[] { "Open", "Load", "View animals" });
            ddAction.SelectedIndex = 0;

            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            panel.Controls.Add(new Label { Text = "Batches", AutoSize = true }, 0, 0);
            panel.Controls.Add(new Label { Text = "Groups", AutoSize = true }, 1, 0);
            panel.Controls.Add(lstBatches, 0, 1);
            panel.Controls.Add(lstGroups, 1, 1);
            Controls.Add(panel);
            Controls.Add(ddAction);
            panel.BringToFront();
        }

        /// <summary>Raised when a screen asked for from here should be opened by the listing.</summary>
        public event FormNavigatorEventHandler NavigatorCall;

        public int ReturnAction { get; private set; }

        public Batch SelectedBatch { get; private set; }

        public TGroup SelectedGroup { get; private set; }

        /// <summary>The animals of the chosen batch or group.</summary>
        public List<int> IdList { get; private set; } = new List<int>();

        protected void Navigate(FormNavigationItem item) => NavigatorCall?.Invoke(this, item);

        /// <summary>
        /// Also takes the choice from the lists here, on the form's thread; Save then finds its
        /// animals.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            if (lstBatches.SelectedItem == null && lstGroups.SelectedItem == null)
                AddError(new ValidationItem("Select a batch or a group"));
            // A group is not a saved batch, so it can be loaded or viewed but not opened.
            else if (lstGroups.SelectedItem != null && ddAction.SelectedIndex == 0)
                AddError(new ValidationItem("A group can be loaded or its animals viewed, but not opened"), ddAction);
            else if (lstBatches.SelectedItem is Batch batch)
            {
                SelectedBatch = batch;
                SelectedGroup = null;
                ReturnAction = new[] { ReturnActionType.OpenBatch, ReturnActionType.LoadBatch, ReturnActionType.ViewAnimalsBatch }[ddAction.SelectedIndex];
            }
            else
            {
                SelectedBatch = null;
                SelectedGroup = group((DateTime)lstGroups.SelectedItem);
                ReturnAction = ddAction.SelectedIndex == 1 ? ReturnActionType.LoadGroup : ReturnActionType.ViewAnimalsGroup;
            }
            return CheckAllValidation();
        }

        protected override void Save()
        {
            IdList = (SelectedBatch != null ? batchAnimals(SelectedBatch) : groupAnimals(SelectedGroup)).Distinct().ToList();
        }
    }
}
