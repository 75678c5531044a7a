using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.BirthItems;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using CalvingLegend = RalveLia.TruTest.Xrs2Items.SessionItems.CalvingLegend;
using ExtensionMethods = ValraLin.Data.Extensions;

namespace RalveLia.Gallagher.SessionItems
{
    /// <summary>
    /// The cows of an HR5 mothering session with up to four calves each, as the XRS2 frmCalving: a
    /// click on a calf's add cell records its birth against the known dam.
    /// </summary>
    public class frmCalving : EditForm
    {
        private readonly CyvirenGrid gridAnimals = new CyvirenGrid { Dock = DockStyle.Fill, StyleSetName = "PrintScreen" };
        private readonly Strip ftrAnimals = new Strip { Dock = DockStyle.Top };
        private readonly ImageButton btnLegend = new ImageButton { Dock = DockStyle.Right, Size = new Size(32, 32), ImageSize = new Size(24, 24), Cursor = Cursors.Help, StyleSetName = "Toolbar" };
        private readonly CalvingLegend calvingLegend = new CalvingLegend { Visible = false };
        private readonly BackgroundWorker loadWorker = new BackgroundWorker();
        private BindingListView<Hr5MotheringCattle> animalsView;

        public frmCalving(Hr5Session session)
        {
            Session = session;
            SetHeader(session.SessionName);
            Text = "Mothering - Cattle";
            Theme = ValraLin.Data.Enums.Theme.Cattle;
            SaveText = string.Empty;
            CancelText = "Close";
            ClientSize = new Size(824, 560);

            var toolbar = new UltraPanel { Dock = DockStyle.Top, Height = 32, StyleSetName = "Toolbar" };
            toolbar.ClientArea.Controls.Add(btnLegend);
            AddButton(toolbar, ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet, () => gridAnimals.ExcelExport());
            AddButton(toolbar, ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print, () => gridAnimals.PrintGrid());
            var pnlMothering = new UltraPanel { Location = new Point(0, 48), Size = new Size(824, 464) };
            pnlMothering.ClientArea.Controls.AddRange(new Control[] { gridAnimals, ftrAnimals, toolbar });
            Controls.Add(pnlMothering);
            Controls.Add(calvingLegend);

            btnLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;
            btnLegend.MouseEnter += (sender, e) =>
            {
                calvingLegend.Location = new Point(btnLegend.Right - calvingLegend.Width, btnLegend.Bottom + 48);
                calvingLegend.BringToFront();
                calvingLegend.Visible = true;
            };
            btnLegend.MouseLeave += (sender, e) => calvingLegend.Visible = false;

            // Named appearances used by InitializeRow to mark dams and calves.
            gridAnimals.CreateAppearance("UnknownDam", Color.FromArgb(255, 210, 210));
            gridAnimals.CreateAppearance("BirthExists", Color.FromArgb(210, 255, 210));
            gridAnimals.CreateAppearance("AddBirth", ValraLin.Images.Size20x20.Normal.Add, Cursors.Hand);
            gridAnimals.LayoutName = GetType().ToString() + ".Animals";
            gridAnimals.InitializeLayout += gridAnimals_InitializeLayout;
            gridAnimals.InitializeRow += gridAnimals_InitializeRow;
            gridAnimals.ClickCell += gridAnimals_ClickCell;
            ftrAnimals.FilterChanged += (sender, e) => animalsView.Filter = e.FilterString;

            loadWorker.DoWork += (sender, e) =>
            {
                Status = "Loading Offspring Records";
                Motherings = Hr5MotheringCattle.Load(Session);
            };
            loadWorker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    NotifyError(e.Error);
                    return;
                }

                gridAnimals.DataSource = animalsView = new BindingListView<Hr5MotheringCattle>(Motherings);
                Status = string.Empty;
            };
        }

        public Hr5Session Session { get; }

        public List<Hr5MotheringCattle> Motherings { get; private set; }

        internal static void AddButton(UltraPanel toolbar, Image normal, Image hot, Action click)
        {
            var button = new ImageButton { Dock = DockStyle.Left, Size = new Size(32, 32), ImageSize = new Size(24, 24), StyleSetName = "Toolbar" };
            button.LoadImages(normal, hot);
            button.Click += (sender, e) => click();
            toolbar.ClientArea.Controls.Add(button);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!loadWorker.IsBusy) loadWorker.RunWorkerAsync();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.Control && e.KeyCode == Keys.A) gridAnimals.SelectAll();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The form cannot close while the offspring records load.
            if (loadWorker.IsBusy) e.Cancel = true;
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            for (int index = 1; index < 5; index++)
            {
                band.Columns.Add("AddChild" + index, string.Empty).StaticWidth(24);
                UltraGridColumn childEartagColumn = band.Columns["Child" + index + "Eartag"];
                childEartagColumn.Header.Caption = "Calf " + index;
                childEartagColumn.StaticWidth(130);
            }

            band.ColumnsShowInOrder("DamEartag", "DamManagementTag", "Child1Eartag", "AddChild1", "Child2Eartag", "AddChild2", "Child3Eartag", "AddChild3", "Child4Eartag", "AddChild4");
            band.Columns["DamEartag"].Header.Caption = "Dam Eartag";
            band.Columns["DamManagementTag"].Header.Caption = "MTag";
            band.Columns["DamEartag"].StaticWidth(130);
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var offspring = (Hr5MotheringCattle)e.Row.ListObject;
            var appearances = gridAnimals.DisplayLayout.Appearances;

            // Dam cells turn red when the dam is not a known animal.
            e.Row.Cells["DamEartag"].Appearance = offspring.Dam.CattleAnimal == null ? appearances["UnknownDam"] : null;
            e.Row.Cells["DamManagementTag"].Appearance = offspring.Dam.CattleAnimal == null ? appearances["UnknownDam"] : null;

            // A calf with a birth record is green; the add cell shows the add icon only for a calf
            // without one whose dam is known.
            for (int index = 0; index < 4; index++)
            {
                bool hasChild = offspring.Children[index] != null, hasBirth = offspring.HasChildBirth(index);
                e.Row.Cells["Child" + (index + 1) + "Eartag"].Appearance = hasChild && hasBirth ? appearances["BirthExists"] : null;
                e.Row.Cells["AddChild" + (index + 1)].Appearance = !hasChild ? null : hasBirth ? appearances["BirthExists"] : offspring.Dam.CattleAnimal == null ? null : appearances["AddBirth"];
            }
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (!e.Cell.Column.Key.StartsWith("AddChild")) return;

            // "AddChild3" gives index 2 into Children.
            int childIndex = Convert.ToInt32(ExtensionMethods.LastCharacters(e.Cell.Column.Key, 1)) - 1;
            var offspring = (Hr5MotheringCattle)e.Cell.Row.ListObject;
            if (offspring.Dam.CattleAnimal == null || offspring.Children[childIndex] == null) return;

            if (offspring.HasChildBirth(childIndex) && CyvirenMessageDialog.Show("Add Birth", "A birth record already exists for\n" + offspring.Children[childIndex].Eartag + "\n\nAre you sure you want to continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            Hr5Row child = offspring.Children[childIndex];
            using (var frm = new frmAddBirth(offspring.Dam.CattleAnimal, Session, child))
            {
                // The calf counts as born only when the saved calf keeps the reader's eartag.
                if (frm.ShowDialog() == DialogResult.OK && child.Eartag == frm.Calf.Eartag)
                {
                    offspring.SetChildBirth(childIndex, true);
                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }
    }
}
