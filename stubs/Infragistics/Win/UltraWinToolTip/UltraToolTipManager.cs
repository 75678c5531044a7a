// Stand-in for Infragistics.Win.UltraWinToolTip: gives controls tool tips with a title and an icon,
// shown by Windows Forms ToolTip windows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo : IDisposable
    {
        private string text, title, formatted;
        private ToolTipImage image;
        private DefaultableBoolean enabled;

        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            text = toolTipText; image = toolTipImage; title = toolTipTitle; this.enabled = enabled;
        }

        public string ToolTipText { get { return text; } set { text = value; Changed?.Invoke(); } }
        public string ToolTipTitle { get { return title; } set { title = value; Changed?.Invoke(); } }
        /// <summary>Formatted text; where set, it is shown (as plain text) in place of ToolTipText.</summary>
        public string ToolTipTextFormatted { get { return formatted; } set { formatted = value; Changed?.Invoke(); } }
        public ToolTipImage ToolTipImage { get { return image; } set { image = value; Changed?.Invoke(); } }
        public DefaultableBoolean Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(); } }
        public Appearance Appearance { get; set; } = new Appearance();
        public object Tag { get; set; }

        internal Action Changed;

        /// <summary>Parts the settings from the control they were given to.</summary>
        public void Dispose() { Changed = null; }

        internal string ShownText { get { return string.IsNullOrEmpty(formatted) ? text : FormattedText.Plain(formatted); } }
    }

    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        private readonly Dictionary<Control, ToolTip> tips = new Dictionary<Control, ToolTip>();
        private readonly HashSet<Control> shown = new HashSet<Control>();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }
        public int InitialDelay { get; set; } = 500;
        public int AutoPopDelay { get; set; } = 5000;

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (control == null) return;
            infos[control] = info;
            if (info != null) info.Changed = () => Apply(control);
            Apply(control);
        }

        /// <summary>The control's tool tip settings, made empty for it when it has none.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info) || info == null) SetUltraToolTip(control, info = new UltraToolTipInfo());
            return info;
        }

        /// <summary>Shows the control's tool tip at once, below the mouse.</summary>
        public void ShowToolTip(Control control)
        {
            ToolTip tip;
            UltraToolTipInfo info;
            if (control == null || !tips.TryGetValue(control, out tip) || !infos.TryGetValue(control, out info) || string.IsNullOrEmpty(info?.ShownText)) return;
            var p = control.PointToClient(Cursor.Position);
            tip.Show(info.ShownText, control, p.X, p.Y + 20, AutoPopDelay);
        }

        /// <summary>Whether the control's tool tip has popped up and the mouse has not left the control since.</summary>
        public bool IsToolTipVisible(Control control) { return control != null && shown.Contains(control); }

        private void Apply(Control control)
        {
            ToolTip tip;
            if (!tips.TryGetValue(control, out tip))
            {
                tip = new ToolTip();
                tip.Popup += (s, e) => { shown.Clear(); shown.Add(control); };
                control.MouseLeave += (s, e) => shown.Remove(control);
                tips[control] = tip;
                control.Disposed += (s, e) => { tips.Remove(control); infos.Remove(control); tip.Dispose(); };
            }
            UltraToolTipInfo info;
            infos.TryGetValue(control, out info);
            tip.InitialDelay = InitialDelay;
            tip.AutoPopDelay = AutoPopDelay;
            tip.ToolTipTitle = info?.ToolTipTitle ?? string.Empty;
            var image = info?.ToolTipImage ?? ToolTipImage.None;
            tip.ToolTipIcon = image == ToolTipImage.Info ? ToolTipIcon.Info : image == ToolTipImage.Warning ? ToolTipIcon.Warning : image == ToolTipImage.Error ? ToolTipIcon.Error : ToolTipIcon.None;
            tip.Active = info != null && info.Enabled != DefaultableBoolean.False;
            tip.SetToolTip(control, info?.ShownText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { foreach (var t in tips.Values) t.Dispose(); tips.Clear(); infos.Clear(); }
            base.Dispose(disposing);
        }
    }
}
