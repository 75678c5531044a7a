using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Cattle.EartagItems.EditorPanels;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Eartag.Cattle;
using ValraLin.Validation;

namespace ValraLin.Cattle.EartagItems
{
    /// <summary>
    /// Cattle eartag editor: hosts the format panel of one eartag format at a time (British, Irish,
    /// Northern Irish or free text), chosen by clicking the panel's country code, and keeps the
    /// text typed in each format so switching back restores it. The find button finds an animal
    /// of the editor's sex and puts its eartag in the editor.
    /// </summary>
    public class EartagEditor : UserControl
    {
        public enum BlankSeverityLevel
        {
            Error, Warning, None
        }

        public enum Gender
        {
            Unknown, Male, Female
        }

        /// <summary>The formats offered in the mode menu, each with a panel of its own.</summary>
        private static readonly int[] modes = { EartagType.British, EartagType.EireIe, EartagType.NorthernIrishXi, EartagType.FreeText };

        private readonly Dictionary<int, string> tagMemory = new Dictionary<int, string>();
        private readonly ContextMenuStrip modeMenu = new ContextMenuStrip();
        private readonly FindButton picFind = new FindButton { Location = new Point(208, 0), Size = new Size(23, 23), Name = "picFind", TabStop = false };
        private FormatPanel activePanel;
        private string styleSetName = string.Empty;

        public EartagEditor()
        {
            picFind.Click += (sender, e) => OnFindClicked(e);
            Controls.Add(picFind);
            foreach (int format in modes)
            {
                modeMenu.Items.Add(EartagType.ToLongString(format), null, (sender, e) => ChangeMode(format));
            }

            Size = new Size(234, 23);
            activePanel = CreatePanel(EartagType.British);
        }

        public event EventHandler ValueChanged;

        public event EventHandler FindClicked;

        /// <summary>How a blank eartag is reported by Validation.</summary>
        [DefaultValue(BlankSeverityLevel.None)]
        public BlankSeverityLevel BlankSeverity { get; set; } = BlankSeverityLevel.None;

        /// <summary>The name of the eartag in validation messages, e.g. "Dam eartag".</summary>
        [DefaultValue("Eartag")]
        public string EartagName { get; set; } = "Eartag";

        [DefaultValue(true)]
        public bool ShowFindButton
        {
            get => picFind.Visible;
            set => picFind.Visible = value;
        }

        /// <summary>The sex of the animal the eartag is for, the sex the find button looks up.</summary>
        [DefaultValue(Gender.Unknown)]
        public Gender Sex { get; set; }

        [DefaultValue("")]
        public string StyleSetName
        {
            get => styleSetName;
            set => activePanel.StyleSetName = styleSetName = value;
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Eartag
        {
            get => activePanel.Eartag;
            set
            {
                value = value ?? string.Empty;
                // An empty eartag keeps the British format without asking EartagType.
                int type = value.Length == 0 ? EartagType.British : EartagType.FromEartag(value);
                if (type != activePanel.Format)
                {
                    ChangeMode(type);
                }

                activePanel.Eartag = value;
            }
        }

        /// <summary>The EartagType of the shown panel.</summary>
        public int Format => activePanel.Format;

        public bool Empty => activePanel.Empty;

        /// <summary>Shows the panel of another format, with the text last typed in that format.</summary>
        public void ChangeMode(int eartagType)
        {
            tagMemory[activePanel.Format] = activePanel.Eartag;
            activePanel.Dispose();
            activePanel = CreatePanel(eartagType);
            activePanel.Eartag = tagMemory.TryGetValue(activePanel.Format, out var text) ? text : string.Empty;
            OnValueChanged(EventArgs.Empty);
        }

        /// <summary>Clears the shown panel and the text remembered for the other formats.</summary>
        public void Clear()
        {
            tagMemory.Clear();
            activePanel.Clear();
        }

        public string GetIdentifier() => activePanel.GetIdentifier();

        public void ClearIdentifier() => activePanel.ClearIdentifier();

        public List<ValidationItem> Validation()
        {
            // BlankSeverity passes as its ordinal, the Severity it stands for: Error 0, Warning 1, None 2.
            return activePanel.Validation((int)BlankSeverity, EartagName);
        }

        protected virtual void OnFindClicked(EventArgs e)
        {
            using (var frm = new RalveLia.Common.Cattle.AnimalItems.frmFindAnimal((int)Sex))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Eartag = frm.Selected.Eartag;
                }
            }

            FindClicked?.Invoke(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Types 12 and 13 share the Irish panel, with IE or 372 as its country code; a type without a
        /// panel of its own (11) gets free text.
        /// </summary>
        private FormatPanel CreatePanel(int eartagType)
        {
            FormatPanel panel;
            switch (eartagType)
            {
                case EartagType.British: panel = new BritishPanel(); break;
                case EartagType.EireIe: panel = new EirePanel("IE"); break;
                case EartagType.Eire372: panel = new EirePanel("372"); break;
                case EartagType.NorthernIrishXi: panel = new NorthernIrishXiPanel(); break;
                default: panel = new FreeTextPanel(); break;
            }

            panel.Location = new Point(0, 0);
            panel.Size = new Size(200, 23);
            panel.StyleSetName = styleSetName;
            // The panel's events are raised again with the editor as sender, since the panel is
            // replaced on each change of format.
            panel.KeyUp += (sender, e) => OnKeyUp(e);
            panel.ValueChanged += (sender, e) => OnValueChanged(e);
            panel.ModeClick += (sender, e) => modeMenu.Show(this, new Point(0, Height));
            Controls.Add(panel);
            return panel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                modeMenu.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
