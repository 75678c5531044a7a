// Stand-in for Infragistics.Win.UltraWinTabControl. The designer files add the tab pages with
// Controls.Add and name them from UltraTab objects, which a Windows Forms TabControl refuses (it takes
// only TabPage children), so the tab controls here are plain controls that draw their own tab headers:
// a click on a header selects its tab and shows its page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabLayoutStyle { SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, SingleRowTabsPerRow, MultiRowAutoSize, MultiRowFixed, MultiRowScrollButtons, MultiRowSizeToFit }
    public enum MultiRowSelectionStyle { Default, MoveSelectedRowToBottom, Average }
}

namespace Infragistics.Win
{
    /// <summary>An integer setting that may be left at its default.</summary>
    public struct DefaultableInteger
    {
        public DefaultableInteger(int value) { Value = value; }
        public int Value { get; }
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Office2007RibbonFresh, Office2010, VisualStudio, Wizard }

    public class UltraTab
    {
        private bool visible = true;
        private string text;

        public UltraTab() { }
        public UltraTab(string key) { Key = key; }
        public UltraTab(bool isInitializing) { }

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.Invalidate(); } }
        public object Tag { get; set; }
        public int FixedWidth { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public UltraTabPageControl TabPage { get; set; }
        internal UltraTabControlBase Owner { get; set; }
        public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner?.TabVisibilityChanged(this); }
        }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        private readonly UltraTabControlBase owner;

        internal UltraTabsCollection(UltraTabControlBase owner) { this.owner = owner; }

        public UltraTab this[string key] { get { return Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string key) { return this[key] != null; }
        public new UltraTab Add(UltraTab tab) { tab.Owner = owner; base.Add(tab); owner.TabsChanged(); return tab; }
        /// <summary>A tab added in code gets its own page on a tab control (a tab strip shares one).</summary>
        public UltraTab Add(string key, string text)
        {
            var tab = new UltraTab(key) { Text = text };
            if (owner is UltraTabControl control && !(owner is UltraTabStripControl))
                control.Controls.Add(tab.TabPage = new UltraTabPageControl());
            return Add(tab);
        }
        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) { t.Owner = owner; base.Add(t); } owner.TabsChanged(); }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public class TabPageMargins
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>The tab headers, drawn along the top, and the choice of tab.</summary>
    public class UltraTabControlBase : UltraControlBase
    {
        private UltraTab selected;

        public UltraTabControlBase()
        {
            Tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.Selectable, true);
        }

        public UltraTabsCollection Tabs { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance TabHeaderAreaAppearance { get; set; } = new Appearance();
        public UltraTabControlStyle Style { get { return style; } set { style = value; PerformLayout(); Invalidate(); } }
        private UltraTabControlStyle style;
        public TabLayoutStyle TabLayoutStyle { get; set; }
        public MultiRowSelectionStyle MultiRowSelectionStyle { get; set; }
        public Size TabSize { get; set; }
        public Size TabPadding { get; set; }
        public int MinTabWidth { get; set; }
        public DefaultableInteger InterTabSpacing { get; set; }

        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>Choosing a tab raises SelectedTabChanging, which may refuse it, then SelectedTabChanged.</summary>
        [Browsable(false)]
        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                if (value != null)
                {
                    var changing = new SelectedTabChangingEventArgs(value);
                    SelectedTabChanging?.Invoke(this, changing);
                    if (changing.Cancel) return;
                }
                var previous = selected;
                selected = value;
                ShowSelectedPage();
                Invalidate();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, value));
            }
        }

        protected virtual void ShowSelectedPage() { }

        internal void TabsChanged()
        {
            if (selected != null && !Tabs.Contains(selected)) selected = null;
            // The first tab shows at first, without the change events of a user's choice.
            if (selected == null) { selected = Tabs.FirstOrDefault(t => t.Visible); ShowSelectedPage(); }
            PerformLayout();
            Invalidate();
        }

        internal void TabVisibilityChanged(UltraTab tab)
        {
            if (!tab.Visible && tab == selected) SelectedTab = Tabs.FirstOrDefault(t => t.Visible && t != tab);
            Invalidate();
        }

        /// <summary>The height of the header row; a wizard shows no headers.</summary>
        protected int HeaderHeight
        {
            get
            {
                if (style == UltraTabControlStyle.Wizard) return 0;
                return TabSize.Height > 0 ? TabSize.Height : Font.Height + 8 + 2 * TabPadding.Height;
            }
        }

        /// <summary>The header rectangle of each visible tab, a row wider than the control shrunk to fit it unless the style is fixed.</summary>
        protected List<KeyValuePair<UltraTab, Rectangle>> HeaderRects()
        {
            var list = new List<KeyValuePair<UltraTab, Rectangle>>();
            int h = HeaderHeight;
            if (h == 0) return list;
            int x = 0, spacing = InterTabSpacing.Value;
            using (var g = CreateGraphics())
                foreach (var tab in Tabs.Where(t => t.Visible))
                {
                    int w = tab.FixedWidth > 0 ? tab.FixedWidth : TabLayoutStyle == TabLayoutStyle.SingleRowFixed && TabSize.Width > 0 ? TabSize.Width
                        : TextRenderer.MeasureText(g, tab.Text ?? tab.Key ?? string.Empty, Font).Width + 12 + 2 * TabPadding.Width + (AppearanceDraw.Image(tab.Appearance)?.Width + 5 ?? 0);
                    w = Math.Max(w, MinTabWidth);
                    list.Add(new KeyValuePair<UltraTab, Rectangle>(tab, new Rectangle(x, 0, w, h)));
                    x += w + spacing;
                }
            int n = list.Count, sum = x - n * spacing, room = Width - (n - 1) * spacing;
            if (sum > room && TabLayoutStyle != TabLayoutStyle.SingleRowFixed && TabLayoutStyle != TabLayoutStyle.MultiRowFixed)
                for (int i = 0; i < n; i++)
                {
                    int left = list[i].Value.X - i * spacing, right = list[i].Value.Right - i * spacing;
                    list[i] = new KeyValuePair<UltraTab, Rectangle>(list[i].Key, Rectangle.FromLTRB(i * spacing + left * room / sum, 0, i * spacing + right * room / sum, h));
                }
            return list;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (var pair in HeaderRects())
                if (pair.Value.Contains(e.Location)) { Focus(); SelectedTab = pair.Key; break; }
        }

        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right) return;
            var shown = Tabs.Where(t => t.Visible).ToList();
            int i = shown.IndexOf(selected) + (e.KeyCode == Keys.Right ? 1 : -1);
            if (i >= 0 && i < shown.Count) SelectedTab = shown[i];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            int h = HeaderHeight;
            if (h > 0)
            {
                using (var b = new SolidBrush(AppearanceDraw.Back(TabHeaderAreaAppearance, BackColor))) g.FillRectangle(b, 0, 0, Width, h);
                foreach (var pair in HeaderRects())
                {
                    var tab = pair.Key;
                    var r = pair.Value;
                    bool sel = tab == selected;
                    var back = AppearanceDraw.Back(tab.Appearance, sel ? SystemColors.Window : SystemColors.Control);
                    using (var b = new SolidBrush(back)) g.FillRectangle(b, r.X, sel ? r.Y : r.Y + 2, r.Width, sel ? r.Height : r.Height - 2);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, sel ? r.Y : r.Y + 2, r.Width - 1, (sel ? r.Height : r.Height - 2) - 1);
                    var img = AppearanceDraw.DrawImage(g, tab.Appearance, Rectangle.Inflate(r, -3, -3), Size.Empty, Enabled);
                    var tr = img.IsEmpty ? r : Rectangle.FromLTRB(img.Right + 2, r.Top, r.Right, r.Bottom);
                    var font = sel ? new Font(Font, FontStyle.Bold) : Font;
                    TextRenderer.DrawText(g, tab.Text ?? string.Empty, font, tr, AppearanceDraw.Fore(tab.Appearance, ForeColor), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                    if (sel && Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
                    if (font != Font) font.Dispose();
                }
            }
            base.OnPaint(e);
        }

        public override void EndInit() { TabsChanged(); }
    }

    /// <summary>Tabs with a page each: the selected tab's page fills the area under the headers.</summary>
    public class UltraTabControl : UltraTabControlBase
    {
        private UltraTabSharedControlsPage sharedPage;

        public TabPageMargins TabPageMargins { get; } = new TabPageMargins();

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedPage; }
            set { sharedPage = value; PerformLayout(); }
        }

        protected override void ShowSelectedPage()
        {
            foreach (var tab in Tabs)
                if (tab.TabPage != null) tab.TabPage.Visible = tab == SelectedTab;
            SelectedTab?.TabPage?.BringToFront();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl page && !(page is UltraTabSharedControlsPage)) page.Visible = SelectedTab?.TabPage == page;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var area = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
            foreach (Control c in Controls)
                if (c is UltraTabPageControl || c is UltraTabSharedControlsPage) c.Bounds = area;
            sharedPage?.SendToBack();
        }
    }

    /// <summary>Tab headers only; the program shows what each tab stands for itself.</summary>
    public class UltraTabStripControl : UltraTabControl { }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get { return (Parent as UltraTabControlBase)?.Tabs.FirstOrDefault(t => t.TabPage == this); } }
    }

    public class UltraTabSharedControlsPage : UltraTabPageControl { }
}
