using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Allflex.Rs420Items.TabPanels;
using RalveLia.Data.Hardware.Allflex;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;

namespace RalveLia.Allflex.Rs420Items.SessionItems
{
    /// <summary>
    /// The animals read in one RS420 session, as the other readers' frmStandard: the right-click
    /// menu records events for the selected animals, and animals can be removed from the session.
    /// </summary>
    public class frmStandard : EditForm
    {
        private readonly PhsGrid gridAnimals = new PhsGrid { Dock = DockStyle.Fill, StyleSetName = "PrintScreen" };
        private readonly Strip ftrAnimals = new Strip { Dock = DockStyle.Top };
        private readonly BindingListView<AllflexRs420Row> animalsView;

        public frmStandard(AllflexRs420Group session)
        {
            Session = session;
            SetHeader(session.GroupName);
            Text = "Allflex RS420";
            SaveText = string.Empty;
            CancelText = "Close";
            ClientSize = new System.Drawing.Size(824, 560);

            var toolbar = new UltraPanel { Dock = DockStyle.Top, Height = 32, StyleSetName = "Toolbar" };
            AddButton(toolbar, ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet, () => gridAnimals.ExcelExport());
            AddButton(toolbar, ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print, () => gridAnimals.PrintGrid());
            var pnlAnimals = new UltraPanel { Location = new System.Drawing.Point(0, 48), Size = new System.Drawing.Size(824, 464), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            pnlAnimals.ClientArea.Controls.AddRange(new Control[] { gridAnimals, ftrAnimals, toolbar });
            Controls.Add(pnlAnimals);

            gridAnimals.LayoutName = GetType().ToString() + ".Animals";
            gridAnimals.InitializeLayout += gridAnimals_InitializeLayout;
            gridAnimals.ClickCell += gridAnimals_ClickCell;
            gridAnimals.MouseUp += pnlAllflex.SelectRowUnderMouse;
            ftrAnimals.FilterChanged += (sender, e) => animalsView.Filter = e.FilterString;
            pnlAllflex.CreateMenu(this, gridAnimals, ToolbarsManager_ToolClick, "PrintTags", "Print Tags", "RemoveSelected", "Remove Selected");
            gridAnimals.DataSource = animalsView = new BindingListView<AllflexRs420Row>(Animals = AllflexRs420RowFactory.LoadGroup(session.GroupName));
        }

        public AllflexRs420Group Session { get; }

        public List<AllflexRs420Row> Animals { get; }

        private static void AddButton(UltraPanel toolbar, System.Drawing.Image normal, System.Drawing.Image hot, Action click)
        {
            var button = new ImageButton { Dock = DockStyle.Left, Size = new System.Drawing.Size(32, 32), ImageSize = new System.Drawing.Size(24, 24), StyleSetName = "Toolbar" };
            button.LoadImages(normal, hot);
            button.Click += (sender, e) => click();
            toolbar.ClientArea.Controls.Add(button);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.Control && e.KeyCode == Keys.A) gridAnimals.SelectAll();
        }

        private List<AllflexRs420Row> SelectedAnimals() => gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (AllflexRs420Row)item.ListObject).ToList();

        /// <summary>Deletes the rows from the session; the session's count drops by one a row.</summary>
        private void Remove(List<AllflexRs420Row> animals)
        {
            using (PhsConnection connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (AllflexRs420Row item in animals)
                {
                    item.DeleteAndUpdate();
                    Animals.Remove(item);
                    Session.GroupCount--;
                }

                connection.Commit();
            }

            animalsView.UpdateView();
        }

        private void RemoveSelected()
        {
            var animals = SelectedAnimals();
            if (animals.Count == 0 || PhsMessageDialog.Show("Remove Animals", string.Format("Are you sure you want to remove the {0} selected animal{1} from session '{2}'?", animals.Count, animals.Count.PluralSuffix(), Session.GroupName), MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
                return;

            Remove(animals);
            PhsMessageDialog.Show("Remove Animals", string.Format("Removed {0} animal{1} from the session", animals.Count, animals.Count.PluralSuffix()), MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band0 = e.Layout.Bands[0];
            band0.AddColumnRemove();
            band0.ColumnsShowInOrder("TimeStamp", "Eartag", "Remove");
            band0.Columns["TimeStamp"].StaticWidth(160);
            band0.Columns["TimeStamp"].Format = "dd/MM/yyyy";
            band0.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove") return;
            var animal = (AllflexRs420Row)e.Cell.Row.ListObject;
            if (PhsMessageDialog.Show("Remove Animal", "Are you sure you want to remove animal '" + animal.Eartag + "' from session '" + Session.GroupName + "'", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) == DialogResult.Yes)
                Remove(new List<AllflexRs420Row> { animal });
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "RemoveSelected":
                    RemoveSelected();
                    break;
                case "PrintTags":
                    pnlAllflex.PrintTags(SelectedAnimals());
                    break;
                default:
                    pnlAllflex.PerformEvent(e.Tool.Key, SelectedAnimals(), Session);
                    break;
            }
        }
    }
}
