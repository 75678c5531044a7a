/*
 * A modal picker that returns a carcass grade as text in Selected and closes with OK. The grade
 * comes from one of two tabs. The VIA tab is a grid filled by MeatViaGrade.CreateGrid, where
 * clicking any cell except those in "Conf" picks that cell. The EUROP tab is a matrix of buttons,
 * where each caption is the value picked, and Clear picks an empty string. The last tab shown is
 * saved to Settings.Sheep on closing and restored on opening.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Forms;

namespace RalveLia.Sheep.AnimalItems {
  public partial class frmFindCarcassGrade : EditForm {
    public frmFindCarcassGrade() {
      InitializeComponent();
      SetHeader("Meat Grade");
      // does not get set in desiger apparently
      gridMain.DataSource = MeatViaGrade.CreateGrid();
      tbcTabs.DrawFilter = new NoFocusRect(); // Eliminate white tab caption flash when selecting another tab
      // Falls back to "Via" when the saved key names no existing tab.
      tbcTabs.SelectedTab = tbcTabs.Tabs.Exists(Settings.Sheep.CarcassGradeTab) ? tbcTabs.Tabs[Settings.Sheep.CarcassGradeTab] : tbcTabs.Tabs["Via"];
    }

    /// <summary>
    /// Stays null until a pick is made, and Clear makes it an empty string.
    /// </summary>
    public string Selected { get; private set; }

    protected override void OnFormClosing(FormClosingEventArgs e) {
      base.OnFormClosing(e);
      // Runs on every close, including a cancel, so the next opening shows the tab that was last
      // visible.
      Settings.Sheep.CarcassGradeTab = tbcTabs.SelectedTab.Key;
      Settings.Sheep.Save();
    }


    /// <summary>
    /// All grade buttons share this handler, so each button's caption, such as "P4H", is the exact
    /// value returned.
    /// </summary>
    private void Mlc_Click(object sender, EventArgs e) {
      Selected = ((Control)sender).Text;
      DialogResult = DialogResult.OK;
    }

    private void btnClear_Click(object sender, EventArgs e) {
      Selected = string.Empty;
      DialogResult = DialogResult.OK;
    }

    private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
      UltraGridBand pBand = e.Layout.Bands[0];
      foreach (UltraGridColumn pCol in pBand.Columns) {
        pCol.CellAppearance.TextHAlign = HAlign.Center;
        pCol.CellAppearance.Cursor = Cursors.Hand;
      }

      // "Conf" is styled as a row label with an arrow cursor because clicking it picks nothing.
      pBand.Columns["Conf"].CellAppearance.BackColor = ColourCache.C5Background;
      pBand.Columns["Conf"].CellAppearance.ForeColor = Color.White;
      pBand.Columns["Conf"].CellAppearance.Cursor = Cursors.Arrow;
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
      e.Layout.Override.HeaderClickAction = HeaderClickAction.ExternalSortSingle;
    }

    private void gridMain_InitializeRow(object sender, InitializeRowEventArgs e) {
      // Colours each grade cell from its own text, while "Conf" keeps the colour set in
      // InitializeLayout.
      foreach (UltraGridColumn col in gridMain.DisplayLayout.Bands[0].Columns)
        if (col.Key != "Conf") e.Row.Cells[col.Key].Appearance.BackColor = MeatViaGrade.GetColour(e.Row.Cells[col.Key].Text);
    }

    private void gridMain_ClickCell(object sender, ClickCellEventArgs e) {
      if (e.Cell.Column.Key == "Conf") return;
      Selected = e.Cell.Text;
      DialogResult = DialogResult.OK;
    }
  }
}
