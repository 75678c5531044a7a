// Stand-in for Infragistics.Win.UltraWinStatusBar.UltraStatusBar: a status strip with one item per panel;
// date, time and key-state panels show the current date, time and key state.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle { Text, AutoStatusText, Button, StateButton, ControlContainer, Date, Time, KeyState, Progress, ProgressBar, MDIList, Marquee }
    public enum PanelSizingMode { Fixed, Automatic, Adjustable, Spring }
    public enum KeyState { CapsLock, NumLock, ScrollLock, InsertMode }

    public class KeyStateInfo
    {
        public KeyState Key { get; set; }
    }

    public class ProgressBarInfo
    {
        internal Action Changed;
        private int value, maximum = 100, minimum;
        public int Value { get { return value; } set { this.value = value; Changed?.Invoke(); } }
        public int Maximum { get { return maximum; } set { maximum = value; Changed?.Invoke(); } }
        public int Minimum { get { return minimum; } set { minimum = value; Changed?.Invoke(); } }
    }

    public class UltraStatusPanel
    {
        private string text = string.Empty;
        private bool visible = true;
        private int width = 100;
        internal Action Changed;

        public UltraStatusPanel() { ProgressBarInfo.Changed = () => Changed?.Invoke(); }

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value ?? string.Empty; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
        public int Width { get { return width; } set { width = value; Changed?.Invoke(); } }
        public PanelStyle Style { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public KeyStateInfo KeyStateInfo { get; } = new KeyStateInfo();
        public ProgressBarInfo ProgressBarInfo { get; } = new ProgressBarInfo();
        /// <summary>True once the status bar that showed the panel is gone.</summary>
        public bool Disposed { get; internal set; }
        internal ToolStripItem Item { get; set; }
    }

    public class UltraStatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;

        internal UltraStatusPanelsCollection(UltraStatusBar owner) { this.owner = owner; }

        public UltraStatusPanel this[string key] { get { return Find(p => p.Key == key); } }
        public new void Add(UltraStatusPanel panel) { base.Add(panel); owner.Build(); }
        public void AddRange(UltraStatusPanel[] panels) { base.AddRange(panels); owner.Build(); }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly Timer clock = new Timer { Interval = 1000 };

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            clock.Tick += (s, e) => Refresh(false);
        }

        public UltraStatusPanelsCollection Panels { get; }
        public DefaultableBoolean SizeGripVisible { get { return SizingGrip ? DefaultableBoolean.True : DefaultableBoolean.False; } set { SizingGrip = value != DefaultableBoolean.False; } }

        /// <summary>One status label (or progress bar) for each panel.</summary>
        internal void Build()
        {
            SuspendLayout();
            Items.Clear();
            foreach (var panel in Panels)
            {
                var p = panel;
                ToolStripItem item = p.Style == PanelStyle.ProgressBar || p.Style == PanelStyle.Progress ? (ToolStripItem)new ToolStripProgressBar() : new ToolStripStatusLabel { BorderSides = ToolStripStatusLabelBorderSides.Left, TextAlign = ContentAlignment.MiddleLeft };
                p.Item = item;
                p.Changed = () => Update(p);
                Items.Add(item);
                Update(p);
            }
            clock.Enabled = Panels.Exists(p => p.Style == PanelStyle.Date || p.Style == PanelStyle.Time || p.Style == PanelStyle.KeyState);
            ResumeLayout();
        }

        private void Refresh(bool all)
        {
            foreach (var p in Panels)
                if (all || p.Style == PanelStyle.Date || p.Style == PanelStyle.Time || p.Style == PanelStyle.KeyState) Update(p);
        }

        private static void Update(UltraStatusPanel p)
        {
            var item = p.Item;
            if (item == null || item.IsDisposed) return;
            item.Visible = p.Visible;
            if (item is ToolStripProgressBar bar)
            {
                bar.Size = new Size(p.Width, bar.Height);
                bar.Minimum = p.ProgressBarInfo.Minimum;
                bar.Maximum = Math.Max(p.ProgressBarInfo.Minimum, p.ProgressBarInfo.Maximum);
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, p.ProgressBarInfo.Value));
                return;
            }
            var label = (ToolStripStatusLabel)item;
            label.Spring = p.SizingMode == PanelSizingMode.Spring;
            label.AutoSize = p.SizingMode == PanelSizingMode.Automatic;
            if (!label.Spring && !label.AutoSize) label.Width = p.Width;
            label.Image = p.Appearance?.Image as Image;
            switch (p.Style)
            {
                case PanelStyle.Date: label.Text = DateTime.Now.ToShortDateString(); break;
                case PanelStyle.Time: label.Text = DateTime.Now.ToShortTimeString(); break;
                case PanelStyle.KeyState:
                    var key = p.KeyStateInfo.Key == KeyState.CapsLock ? Keys.CapsLock : p.KeyStateInfo.Key == KeyState.NumLock ? Keys.NumLock : p.KeyStateInfo.Key == KeyState.ScrollLock ? Keys.Scroll : Keys.Insert;
                    bool on;
                    try { on = Control.IsKeyLocked(key); } catch (NotSupportedException) { on = false; } catch (NotImplementedException) { on = false; }
                    label.Text = p.KeyStateInfo.Key == KeyState.CapsLock ? "CAPS" : p.KeyStateInfo.Key == KeyState.NumLock ? "NUM" : p.KeyStateInfo.Key == KeyState.ScrollLock ? "SCRL" : "INS";
                    label.ForeColor = on ? SystemColors.ControlText : SystemColors.GrayText;
                    break;
                default: label.Text = p.Text; break;
            }
        }

        public void BeginInit() { }
        public void EndInit() { Build(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { clock.Dispose(); foreach (var p in Panels) p.Disposed = true; }
            base.Dispose(disposing);
        }
    }
}
