// Stand-in for Infragistics.Win.UltraWinToolbars.UltraToolbarsManager: puts its toolbars on the form as
// Windows Forms menu and tool strips, gives controls its popup menus as context menus, and raises
// ToolClick with the clicked tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component, ISupportInitialize, IPopupItemProvider
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private bool initializing, hideToolbars;

        public UltraToolbarsManager() { Tools = new ToolsCollection(this); Toolbars = new UltraToolbarsCollection(this); }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public OptionSetCollection OptionSets { get; } = new OptionSetCollection();
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public bool MdiMergeable { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool HideToolbars { get { return hideToolbars; } set { hideToolbars = value; BuildToolbars(); } }

        /// <summary>The toolbar whose menu is open, or null.</summary>
        public UltraToolbar ActiveToolbar { get { return Toolbars.FirstOrDefault(t => t.IsDroppedDown); } }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        /// <summary>The items and tool of the last menu opened, which RefreshOpenLeafMenu fills again.</summary>
        internal KeyValuePair<ToolStripItemCollection, PopupMenuTool> OpenLeaf { get; set; }

        internal void OnToolClick(ToolBase tool)
        {
            (tool as StateButtonTool)?.Toggle(this);
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        internal void OnBeforeToolDropdown(BeforeToolDropdownEventArgs e) { BeforeToolDropdown?.Invoke(this, e); }

        /// <summary>A tool's settings changed: the toolbars show them again.</summary>
        internal void OnToolChanged() { if (!initializing) BuildToolbars(); }

        /// <summary>Fills the items from the popup menu's visible tools (emptied when the menu is null).</summary>
        internal void FillItems(ToolStripItemCollection items, PopupMenuTool menu)
        {
            items.Clear();
            // A menu found inside itself is left empty there.
            if (menu == null || !filling.Add(menu.Key)) return;
            try
            {
                foreach (var tool in menu.Tools)
                {
                    if (!tool.SharedProps.Visible) continue;
                    if (tool.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                    items.Add(tool.CreateItem(this, true));
                }
            }
            finally { filling.Remove(menu.Key); }
        }

        private readonly HashSet<string> filling = new HashSet<string>();

        /// <summary>Fills the open menu again, so that its items show the tools' current settings.</summary>
        public void RefreshOpenLeafMenu()
        {
            if (OpenLeaf.Key != null && OpenLeaf.Value != null) FillItems(OpenLeaf.Key, OpenLeaf.Value);
        }

        /// <summary>Gives the control the popup menu of that key as its context menu (none for a null key).
        /// The menu is found by its key when it opens, and filled again once the manager is initialised,
        /// so a designer may set it before it adds the menu's tool.</summary>
        public void SetContextMenuUltra(Control control, string key)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(key) || !initializing && !(Tools[key] is PopupMenuTool)) { control.ContextMenuStrip = null; return; }
            var strip = new ContextMenuStrip();
            FillItems(strip.Items, Tools[key] as PopupMenuTool);
            if (initializing) pendingMenus.Add(new KeyValuePair<ContextMenuStrip, string>(strip, key));
            strip.Opening += (s, e) =>
            {
                var menu = Tools[key] as PopupMenuTool;
                if (menu == null) { e.Cancel = true; return; }
                var args = new BeforeToolDropdownEventArgs(menu, strip.SourceControl ?? control);
                OnBeforeToolDropdown(args);
                FillItems(strip.Items, menu);
                OpenLeaf = new KeyValuePair<ToolStripItemCollection, PopupMenuTool>(strip.Items, menu);
                e.Cancel = args.Cancel || strip.Items.Count == 0;
            };
            control.ContextMenuStrip = strip;
        }

        private readonly List<KeyValuePair<ContextMenuStrip, string>> pendingMenus = new List<KeyValuePair<ContextMenuStrip, string>>();

        /// <summary>Shows the popup menu of that key at the mouse.</summary>
        public void ShowPopup(string key) { ShowPopup(key, DockWithinContainer, Cursor.Position); }

        public void ShowPopup(string key, Control owner, Point screenLocation)
        {
            if (!(Tools[key] is PopupMenuTool menu)) return;
            var args = new BeforeToolDropdownEventArgs(menu, owner);
            OnBeforeToolDropdown(args);
            if (args.Cancel) return;
            var strip = new ContextMenuStrip();
            FillItems(strip.Items, menu);
            if (strip.Items.Count == 0) { strip.Dispose(); return; }
            OpenLeaf = new KeyValuePair<ToolStripItemCollection, PopupMenuTool>(strip.Items, menu);
            strip.Closed += (s, e) => strip.BeginInvoke((Action)strip.Dispose);
            strip.Show(screenLocation);
        }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area)) dockAreas.Add(area);
            OnToolChanged();
        }

        internal void RemoveDockArea(UltraToolbarsDockArea area) { dockAreas.Remove(area); }

        /// <summary>Puts each toolbar in its dock area as a menu strip (the main menu bar) or a tool strip.</summary>
        private void BuildToolbars()
        {
            // A top area that shows no strip is 0 tall.
            var heights = dockAreas.Where(a => a.DockedPosition == DockedPosition.Top && !a.IsDisposed).ToDictionary(a => a, a => 0);
            foreach (var toolbar in Toolbars)
            {
                var area = dockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top && !a.IsDisposed);
                if (area == null) continue;
                if (toolbar.Strip == null)
                {
                    toolbar.Strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                    toolbar.Strip.Dock = DockStyle.Top;
                    toolbar.Strip.GripStyle = ToolStripGripStyle.Hidden;
                    area.Controls.Add(toolbar.Strip);
                    if (toolbar.IsMainMenuBar && area.FindForm() is Form form && form.MainMenuStrip == null) form.MainMenuStrip = (MenuStrip)toolbar.Strip;
                }
                var strip = toolbar.Strip;
                strip.SuspendLayout();
                if (toolbar.NonInheritedTools.SequenceEqual(toolbar.Built.Select(b => b.Key)))
                    // The same tools: their items are brought up to date in place, so that a menu
                    // being opened is not taken away.
                    foreach (var b in toolbar.Built) b.Key.UpdateItem(b.Value);
                else
                {
                    strip.Items.Clear();
                    toolbar.Built.Clear();
                    foreach (var tool in toolbar.NonInheritedTools)
                    {
                        if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                        var item = tool.CreateItem(this, toolbar.IsMainMenuBar);
                        strip.Items.Add(item);
                        toolbar.Built.Add(new KeyValuePair<ToolBase, ToolStripItem>(tool, item));
                    }
                }
                bool shown = toolbar.Visible && !hideToolbars;
                strip.Visible = shown;
                strip.ResumeLayout();
                int h;
                heights.TryGetValue(area, out h);
                heights[area] = h + (shown ? strip.GetPreferredSize(Size.Empty).Height : 0);
            }
            // Each area is as tall as the strips it shows.
            foreach (var pair in heights) pair.Key.Height = pair.Value;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            foreach (var pending in pendingMenus) FillItems(pending.Key.Items, Tools[pending.Value] as PopupMenuTool);
            pendingMenus.Clear();
            BuildToolbars();
        }
    }

    /// <summary>The strip along one edge of the form that holds the manager's toolbars.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition position;
        private UltraToolbarsManager manager;

        public UltraToolbarsDockArea() { Dock = DockStyle.Top; Height = 0; }

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager?.RemoveDockArea(this); manager = value; manager?.AddDockArea(this); }
        }
    }
}
