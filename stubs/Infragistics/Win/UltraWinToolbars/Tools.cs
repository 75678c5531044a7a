// Stand-in for Infragistics.Win.UltraWinToolbars tools. A tool added to the manager's Tools is the root
// tool of its key; tools of the same key placed in menus and toolbars are instances that share the
// root's settings (SharedProps) and keep only their own place (InstanceProps).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum GrabHandleStyle { Default, Hidden, Standard }
    public enum StateButtonMenuDisplayStyle { DisplayToolImage, DisplayCheckmark }
    public enum ToolDisplayStyle { DefaultForToolType, ImageAndText, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus }

    public class ToolAppearances
    {
        public AppearanceBase Appearance { get; set; }
    }

    /// <summary>The settings that every instance of a tool shares.</summary>
    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption;
        private bool enabled = true, visible = true;

        internal SharedProps(ToolBase tool) { this.tool = tool; }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Shortcut Shortcut { get; set; }
        public string ToolTipText { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public object Tag { get; set; }
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();

        private void Changed() { tool.Manager?.OnToolChanged(); }
    }

    /// <summary>The settings of one placing of a tool.</summary>
    public class ToolInstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps ownProps;

        protected ToolBase(string key)
        {
            Key = key;
            ownProps = new SharedProps(this);
        }

        public string Key { get; }
        public ToolInstanceProps InstanceProps { get; } = new ToolInstanceProps();
        internal ToolsCollection Owner { get; set; }
        internal UltraToolbarsManager Manager { get { return Owner?.Manager; } }

        /// <summary>The manager's root tool of this key, where this tool is one of its instances.</summary>
        internal ToolBase Root
        {
            get
            {
                var m = Manager;
                if (m == null || Owner == m.Tools) return null;
                var root = m.Tools[Key];
                return root != null && root != this && root.GetType() == GetType() ? root : null;
            }
        }

        public SharedProps SharedProps { get { return Root?.ownProps ?? ownProps; } }
        public SharedProps SharedPropsInternal { get { return SharedProps; } }

        /// <summary>A new instance of this tool, for placing it in another menu or toolbar.</summary>
        internal abstract ToolBase CreateInstance();

        /// <summary>Builds the menu or toolbar item that shows this tool.</summary>
        internal virtual ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            UpdateItem(item);
            item.Click += (s, e) => manager.OnToolClick(this);
            return item;
        }

        /// <summary>Shows the tool's current settings on its item.</summary>
        internal virtual void UpdateItem(ToolStripItem item)
        {
            var p = SharedProps;
            item.Text = p.Caption ?? Key;
            item.Enabled = p.Enabled;
            item.Visible = p.Visible;
            item.ToolTipText = p.ToolTipText;
            item.Image = p.AppearancesSmall.Appearance?.Image as System.Drawing.Image;
            if (item is ToolStripButton) item.DisplayStyle = item.Image == null || p.DisplayStyle == ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            if (item is ToolStripMenuItem mi && p.Shortcut != Shortcut.None) mi.ShortcutKeys = (Keys)p.Shortcut;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }

        internal override ToolBase CreateInstance() { return new ButtonTool(Key); }
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }

        public string OptionSetKey { get; set; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        /// <summary>Shared by every instance; checking a tool of an option set unchecks the others of that set.</summary>
        public bool Checked
        {
            get { return Root is StateButtonTool r ? r.Checked : isChecked; }
            set
            {
                if (Root is StateButtonTool r) { r.Checked = value; return; }
                isChecked = value;
                var m = Manager;
                if (value && m != null && !string.IsNullOrEmpty(OptionSetKey))
                    foreach (var other in m.Tools.OfType<StateButtonTool>())
                        if (other != this && other.OptionSetKey == OptionSetKey) other.isChecked = false;
                m?.OnToolChanged();
            }
        }

        internal override ToolBase CreateInstance() { return new StateButtonTool(Key, OptionSetKey) { MenuDisplayStyle = MenuDisplayStyle }; }

        internal override void UpdateItem(ToolStripItem item)
        {
            base.UpdateItem(item);
            if (item is ToolStripMenuItem mi) mi.Checked = Checked;
            else ((ToolStripButton)item).Checked = Checked;
        }

        /// <summary>A click turns the tool on, or off unless its option set keeps one tool on.</summary>
        internal void Toggle(UltraToolbarsManager manager)
        {
            var set = string.IsNullOrEmpty(OptionSetKey) ? null : manager.OptionSets[OptionSetKey];
            if (Checked && set != null && !set.AllowAllUp) return;
            Checked = !Checked;
        }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }

        /// <summary>The tools in the menu, shared by every instance of it.</summary>
        public ToolsCollection Tools { get { return Root is PopupMenuTool r ? r.tools : tools; } }

        internal override ToolBase CreateInstance() { return new PopupMenuTool(Key); }

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            var item = new ToolStripMenuItem();
            UpdateItem(item);
            manager.FillItems(item.DropDownItems, this);
            item.DropDownOpening += (s, e) =>
            {
                var args = new BeforeToolDropdownEventArgs(this, manager.DockWithinContainer);
                manager.OnBeforeToolDropdown(args);
                manager.FillItems(item.DropDownItems, args.Cancel ? null : this);
                manager.OpenLeaf = new KeyValuePair<ToolStripItemCollection, PopupMenuTool>(item.DropDownItems, this);
            };
            return item;
        }
    }

    public class ToolsCollection : List<ToolBase>
    {
        private readonly object owner;

        internal ToolsCollection(object owner) { this.owner = owner; }

        internal UltraToolbarsManager Manager
        {
            get
            {
                if (owner is UltraToolbarsManager m) return m;
                if (owner is ToolBase t) return t.Manager;
                return (owner as UltraToolbar)?.Manager;
            }
        }

        public ToolBase this[string key] { get { return Find(t => t.Key == key); } }
        public bool Exists(string key) { return this[key] != null; }

        public new void Add(ToolBase tool) { tool.Owner = this; base.Add(tool); Manager?.OnToolChanged(); }
        public void AddRange(ToolBase[] tools) { foreach (var t in tools) Add(t); }
        public new bool Remove(ToolBase tool) { bool r = base.Remove(tool); Manager?.OnToolChanged(); return r; }

        /// <summary>Places an instance of the manager's tool of that key here.</summary>
        public ToolBase AddTool(string key)
        {
            var root = Manager?.Tools[key];
            if (root == null) throw new ArgumentException("No tool has the key " + key + ".", nameof(key));
            var instance = root.CreateInstance();
            Add(instance);
            return instance;
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public GrabHandleStyle GrabHandleStyle { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; NonInheritedTools = new ToolsCollection(this); }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public bool IsMainMenuBar { get; set; }
        public bool Visible { get; set; } = true;
        public ToolsCollection NonInheritedTools { get; }
        public ToolsCollection Tools { get { return NonInheritedTools; } }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        internal UltraToolbarsManager Manager { get; set; }
        internal ToolStrip Strip { get; set; }
        /// <summary>The tools the strip's items were made from, and each tool's item.</summary>
        internal List<KeyValuePair<ToolBase, ToolStripItem>> Built { get; } = new List<KeyValuePair<ToolBase, ToolStripItem>>();

        /// <summary>Whether one of the toolbar's menus is open; set false to close it.</summary>
        public bool IsDroppedDown
        {
            get { return Strip != null && Strip.Items.OfType<ToolStripDropDownItem>().Any(i => i.DropDown.Visible); }
            set { if (!value && Strip != null) foreach (var i in Strip.Items.OfType<ToolStripDropDownItem>()) i.HideDropDown(); }
        }
    }

    public class UltraToolbarsCollection : List<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public UltraToolbar this[string key] { get { return Find(t => t.Key == key); } }
        public new void Add(UltraToolbar toolbar) { toolbar.Manager = manager; base.Add(toolbar); manager.OnToolChanged(); }
        public void AddRange(UltraToolbar[] toolbars) { foreach (var t in toolbars) Add(t); }
    }

    /// <summary>State buttons that share an option set; at most one of them is checked.</summary>
    public class OptionSet
    {
        public OptionSet(string key) { Key = key; }
        public string Key { get; }
        public bool AllowAllUp { get; set; } = true;
    }

    public class OptionSetCollection : List<OptionSet>
    {
        public OptionSet this[string key] { get { return Find(o => o.Key == key); } }
        public new OptionSet Add(OptionSet set) { base.Add(set); return set; }
        public void AddRange(OptionSet[] sets) { base.AddRange(sets); }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class BeforeToolDropdownEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool, Control sourceControl) { Tool = tool; SourceControl = sourceControl; }
        public ToolBase Tool { get; }
        /// <summary>The control whose context menu is opening.</summary>
        public Control SourceControl { get; }
    }

    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
}
