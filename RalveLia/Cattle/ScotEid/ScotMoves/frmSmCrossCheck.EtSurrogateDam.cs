namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinTabControl;
    using ValraLin.Context;
    using ValraLin.Data.Binding;
    using ValraLin.Filter;
    using ValraLin.Grid;
    using ValraLin.Workspace;
    using RalveLia.Data;
    using RalveLia.Data.WebServices.ScotEid.ScotMoves;
    using Db = RalveLia.Data.Db;


    public partial class frmSmCrossCheck
    {

        private void gridEtSurrogateDam_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Copy")
            {
                using (var conn = Db.Farm.Connection.DbConnection)
                {
                    conn.Open();

                    var parent = (SmCrossCheckParent) e.Cell.Row.ListObject;
                    parent.RalveLiaAnimal.EtSurrogateDam = parent.ScotMovesAnimal.DamID;
                    parent.RalveLiaAnimal.Update();
                    parent.RalveLiaAnimal.UpdateChildren();

                    this.crossCheck.EtSurrogateDamDifferences.Remove(parent);
                    this.viewEtSurrogateDam.UpdateView();
                    this.hdrEtSurrogateDam.Title = $"Et Surrogate Dam Differences ({Convert.ToString(this.crossCheck.EtSurrogateDamDifferences.Count)})";
                    this.pnlEtSurrogateDam.Qty = this.crossCheck.EtSurrogateDamDifferences.Count;
                }
            }
        }


        private void ftrEtSurrogateDam_FilterChanged(object sender, FilterChangeEventArgs e) => this.viewEtSurrogateDam.Filter = e.FilterString;

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (ValraLin.Grid.PhsGrid)sender;
            if (e.Button != MouseButtons.Right) return;
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row == null) return;
            if (!row.Selected) grid.Selected.Rows.Clear();
            row.Selected = true;
            grid.ActiveRow = row;
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "AddBirth":
                    AddBirth();
                    break;
                case "AddPurchase":
                    AddPurchase();
                    break;
                case "AddSale":
                    AddSale();
                    break;
                case "AddDeath":
                    AddDeath();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }
    }

}
