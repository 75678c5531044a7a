using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Cattle.MovementItems;
using RalveLia.Common.Membership;
using RalveLia.Data.Hardware.Allflex;
using RalveLia.Data.Sheep.Interfaces;

namespace RalveLia.Allflex.Rs420Items.TabPanels
{
    /// <summary>
    /// Base panel of the RS420 screen, as pnlRenvalia: raises the download and counter requests, and
    /// holds the events the read animals can be given (the siblings' Cattle and Sheep menus).
    /// </summary>
    public class pnlAllflex : UserControl
    {
        internal static readonly string[] CattleTools = { "AddCattlePurchase", "AddCattleMovement", "AddCattleSale", "AddCattleDeath", "AddCattleTreatment", "AddCattleService", "AddCattleWeight", "AddCattleNourish", "AddCattleWeaning", "AddCattleTemperature", "AddCattleCastration", "AddCattleTbTest", "AddCattleLactation", "AddCattleBodyCondition" };

        internal static readonly string[] SheepTools = { "AddSheepBirth", "AddSheepPurchase", "AddSheepSale", "AddSheepDeath", "AddSheepMovement", "AddSheepMissing", "AddSheepFound", "AddSheepTagging", "AddSheepTreatment", "AddSheepWeight", "AddSheepScan", "AddSheepBcs", "AddSheepBatch" };

        public event EventHandler RefreshCounters;

        public event EventHandler RequestDataDownload;

        protected virtual void OnRefreshCounters(EventArgs e) => RefreshCounters?.Invoke(this, e);

        protected virtual void OnRequestDataDownload(EventArgs e) => RequestDataDownload?.Invoke(this, e);

        public virtual void Print() { }

        public virtual void ExcelExport() { }

        public virtual void SelectAll() { }

        public virtual void UpdateView() { }

        /// <summary>
        /// Gives the grid a right-click menu: the given tools first (keys with their captions), then
        /// the Cattle and Sheep event menus, each tool raising ToolClick with its key.
        /// </summary>
        internal static UltraToolbarsManager CreateMenu(Control owner, Control grid, ToolClickEventHandler toolClick, params string[] keysAndCaptions)
        {
            var manager = new UltraToolbarsManager { DockWithinContainer = owner };
            var menu = new PopupMenuTool("GridMenu");
            manager.Tools.Add(menu);
            void Add(ToolsCollection tools, string key, string caption)
            {
                var tool = new ButtonTool(key);
                tool.SharedProps.Caption = caption;
                if (!manager.Tools.Exists(key)) manager.Tools.Add(tool);
                tools.AddTool(key);
            }

            for (var i = 0; i < keysAndCaptions.Length; i += 2)
                Add(menu.Tools, keysAndCaptions[i], keysAndCaptions[i + 1]);
            foreach (var (name, keys) in new[] { ("Cattle", CattleTools), ("Sheep", SheepTools) })
            {
                var sub = new PopupMenuTool(name);
                sub.SharedProps.Caption = name;
                manager.Tools.Add(sub);
                menu.Tools.AddTool(name);
                foreach (var key in keys)
                    Add(sub.Tools, key, Regex.Replace(key.Substring(3 + name.Length), "\\B([A-Z])", " $1"));
            }

            manager.ToolClick += toolClick;
            manager.SetContextMenuUltra(grid, "GridMenu");
            return manager;
        }

        /// <summary>
        /// Records the event of a Cattle or Sheep tool for the read rows, as the siblings do: cattle
        /// are checked against the herd first (purchases and on-farm movements need not exist).
        /// Returns true when the event was saved; other keys return false.
        /// </summary>
        internal static bool PerformEvent(string key, List<AllflexRs420Row> rows, ISession session)
        {
            if (rows == null || rows.Count == 0) return false;
            List<AllflexRs420Row> Cattle(bool mustExist) => frmCheckCattle.Check(rows, mustExist);
            switch (key)
            {
                case "AddCattlePurchase": return EventPerformer.AddCattlePurchase(Cattle(false), session);
                case "AddCattleMovement":
                    if (Authentication.IsReadOnly()) return false;
                    using (var dialog = new frmMovementType(-1))
                        return dialog.ShowDialog() == DialogResult.OK &&
                               EventPerformer.AddCattleMovement(Cattle(dialog.MovementType != Data.Cattle.Enums.EventType.MovementOn), session, dialog.MovementType, dialog.Transit);
                case "AddCattleSale": return EventPerformer.AddCattleSale(Cattle(true), session);
                case "AddCattleDeath": return EventPerformer.AddCattleDeath(Cattle(true), session);
                case "AddCattleTreatment": return EventPerformer.AddCattleTreatment(Cattle(true), session);
                case "AddCattleService": return EventPerformer.AddCattleService(Cattle(true), session);
                case "AddCattleWeight": return EventPerformer.AddCattleWeight(Cattle(true), session);
                case "AddCattleNourish": return EventPerformer.AddCattleNourish(Cattle(true), session);
                case "AddCattleWeaning": return EventPerformer.AddCattleWeaning(Cattle(true), session);
                case "AddCattleTemperature": return EventPerformer.AddCattleTemperature(Cattle(true), session);
                case "AddCattleCastration": return EventPerformer.AddCattleCastration(Cattle(true), session);
                case "AddCattleTbTest": return EventPerformer.AddCattleTbTest(Cattle(true), session);
                case "AddCattleLactation": return EventPerformer.AddCattleLactation(Cattle(true), session);
                case "AddCattleBodyCondition": return EventPerformer.AddCattleBodyCondition(Cattle(true), session);
                case "AddSheepBirth": return EventPerformer.AddSheepBirth(rows);
                case "AddSheepPurchase": return EventPerformer.AddSheepPurchase(rows);
                case "AddSheepSale": return EventPerformer.AddSheepSale(rows);
                case "AddSheepDeath": return EventPerformer.AddSheepDeath(rows);
                case "AddSheepMovement": return EventPerformer.AddSheepMovement(rows);
                case "AddSheepMissing": return EventPerformer.AddSheepMissing(rows);
                case "AddSheepFound": return EventPerformer.AddSheepFound(rows);
                case "AddSheepTagging": return EventPerformer.AddSheepTagging(rows);
                case "AddSheepTreatment": return EventPerformer.AddSheepTreatment(rows);
                case "AddSheepWeight": return EventPerformer.AddSheepWeight(session, rows);
                case "AddSheepScan": return EventPerformer.AddSheepScan(rows);
                case "AddSheepBcs": return EventPerformer.AddSheepBcs(session, rows);
                // A batch is not counted as an action.
                case "AddSheepBatch": EventPerformer.AddSheepBatch(rows); return false;
                default: return false;
            }
        }

        /// <summary>
        /// A right-click on a row the menu acts on: an unselected row becomes the only selection, a
        /// selected row keeps the current multi-selection.
        /// </summary>
        internal static void SelectRowUnderMouse(object sender, MouseEventArgs e)
        {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            if (e.Button != MouseButtons.Right) return;
            var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            if (row == null) return;
            if (!row.Selected) grid.Selected.Rows.Clear();
            row.Selected = true;
            grid.ActiveRow = row;
        }

        /// <summary>Prints a tag for each eartag, as the siblings' Print Tags.</summary>
        internal static void PrintTags(IEnumerable<AllflexRs420Row> rows)
        {
            var tags = rows.Select(item => new RalveLia.Data.Sheep.IndividualTag(item.Eartag)).ToList();
            if (tags.Count > 0) RalveLia.Sheep.Reports.Create.Tags(new RalveLia.Data.Sheep.TagBundle { IndividualTags = new ValraLin.Data.EntityList.BatchableList<RalveLia.Data.Sheep.IndividualTag>(tags) });
        }
    }
}
