using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Cattle.EartagItems;
using ValraLin.Cattle.EartagItems.EditorPanels;
using ValraLin.Data.Eartag.Cattle;
using ValraLin.Validation;

namespace RalveLia.Common.Cattle.EartagItems
{
    /// <summary>
    /// Cattle eartag editor: hosts one format panel at a time and keeps the text typed in each
    /// format, so switching back to a format restores what was typed there.
    /// </summary>
    public class EartagEditor : UserControl
    {
        /// <summary>
        /// Passed to the panels as their blank severity: 0 a blank tag is an error, 1 a blank tag
        /// is prompted for, 2 a blank tag is accepted.
        /// </summary>
        public enum BlankSeverityLevel
        {
            Error = 0, High = 0, InfoOnly = 1, Blank = 2, None = 2
        }

        public enum Gender
        {
            Unknown, Male, Female
        }

        public EartagEditor()
        {
            picFind = new ValraLin.Controls.Buttons.FindButton { Location = new Point(208, 0), Name = "picFind", Size = new Size(23, 23), TabIndex = 597 };
            picFind.Click += (sender, e) => OnFindClicked(e);
            popMode = new Infragistics.Win.Misc.UltraPopupControlContainer();
            Controls.Add(picFind);
            Size = new Size(234, 23);

            tagMemory = new Dictionary<int, string>();
            disabled = new HashSet<int>();
            activePanel = CreatePanel(EartagType.British);
            BlankSeverity = BlankSeverityLevel.None;
            EartagName = "Eartag";
            Sex = Gender.Unknown;
        }

        public event EventHandler ValueChanged;

        public event EventHandler FindClicked;

        [DefaultValue(BlankSeverityLevel.None)]
        public BlankSeverityLevel BlankSeverity { get; set; }

        [DefaultValue("Eartag")]
        public string EartagName { get; set; }

        [DefaultValue(true)]
        public bool ShowFindButton
        {
            get => picFind.Visible;
            set => picFind.Visible = value;
        }

        [DefaultValue(0)]
        public Gender Sex { get; set; }

        [DefaultValue("")]
        public string StyleSetName
        {
            get => activePanel.StyleSetName;
            set => activePanel.StyleSetName = value;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Eartag
        {
            get => activePanel.Eartag;
            set
            {
                int type = string.IsNullOrEmpty(value) ? EartagType.British : EartagType.FromEartag(value);
                if (type != activePanel.Format)
                    ChangeMode(type);
                activePanel.Eartag = value ?? string.Empty;
            }
        }

        public int Format => activePanel.Format;

        public bool Empty => activePanel.Empty;

        public void ChangeMode(int eartagType)
        {
            tagMemory[activePanel.Format] = activePanel.Eartag;
            activePanel.Dispose();
            activePanel = CreatePanel(eartagType);
            if (tagMemory.TryGetValue(eartagType, out string text))
                activePanel.Eartag = text;
        }

        public void Clear()
        {
            foreach (int key in tagMemory.Keys.ToList())
                tagMemory[key] = string.Empty;
            activePanel.Clear();
        }

        public string GetIdentifier() => activePanel.GetIdentifier();

        public void ClearIdentifier() => activePanel.ClearIdentifier();

        public List<ValidationItem> Validation() => activePanel.Validation((int)BlankSeverity, EartagName);

        public void EnableFormats(params int[] formats)
        {
            foreach (int format in formats)
                disabled.Remove(format);
            mode?.DisableFormats(disabled);
        }

        public void DisableFormats(params int[] formats)
        {
            foreach (int format in formats)
                disabled.Add(format);
            mode?.DisableFormats(disabled);
        }

        protected virtual void OnFindClicked(EventArgs e)
        {
            using (var frm = new AnimalItems.frmFindAnimal((int)Sex))
                if (frm.ShowDialog() == DialogResult.OK) Eartag = frm.Selected.Eartag;
            FindClicked?.Invoke(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        /// <summary>
        /// British and Northern Irish UK tags share the British panel; the two Irish formats get
        /// the Irish panel with their country code; anything else is free text.
        /// </summary>
        private FormatPanel CreatePanel(int eartagStyle)
        {
            switch (eartagStyle)
            {
                case EartagType.British:
                case EartagType.NorthernIrishUk: activePanel = new BritishPanel(); break;
                case EartagType.EireIe: activePanel = new EirePanel("IE"); break;
                case EartagType.Eire372: activePanel = new EirePanel("372"); break;
                case EartagType.NorthernIrishXi: activePanel = new NorthernIrishXiPanel(); break;
                default: activePanel = new FreeTextPanel(); break;
            }
            activePanel.Location = new Point(0, 0);
            activePanel.Size = new Size(200, 23);
            activePanel.KeyUp += (sender, args) => OnKeyUp(args);
            activePanel.ValueChanged += (sender, args) => OnValueChanged(args);
            activePanel.ModeClick += (sender, args) => ShowModes();
            Controls.Add(activePanel);
            return activePanel;
        }

        private void ShowModes()
        {
            if (mode == null)
            {
                mode = new Sheep.EartagItems.EartagMode(EartagType.LongValuePairs()) { BorderStyle = BorderStyle.FixedSingle, Size = new Size(176, 204), Visible = false };
                mode.DisableFormats(disabled);
                mode.ModeChanged += (sender, e) => { ChangeMode(e.TagStyle); popMode.Close(); };
                popMode.PopupControl = mode;
                Controls.Add(mode);
            }
            popMode.Show(PointToScreen(new Point(0, Height)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                popMode.Dispose();
                mode?.Dispose();
            }
            base.Dispose(disposing);
        }

        private readonly Dictionary<int, string> tagMemory;
        private readonly HashSet<int> disabled;
        private FormatPanel activePanel;
        private Sheep.EartagItems.EartagMode mode;
        private readonly Infragistics.Win.Misc.UltraPopupControlContainer popMode;
        private readonly ValraLin.Controls.Buttons.FindButton picFind;
    }
}
