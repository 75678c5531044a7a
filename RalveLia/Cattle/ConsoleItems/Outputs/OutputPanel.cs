using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using Infragistics.Win.Misc;
using ValraLin.Controls.Labels;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// Base shell for an output panel: a vertical title strip, a left divider and a bottom divider.
    /// Subclasses override the Require flags and the On hooks.
    /// </summary>
    public class OutputPanel : UserControl
    {
        protected ConsoleItem activeAnimal;
        private bool hasSettings;
        protected List<ConsoleItem> animals;

        public OutputPanel()
        {
            InitializeComponent();
            
            hasSettings = false;
        }

        public event EventHandler DraftPointsChanged;

        public virtual bool RequiresWeight => false;

        public virtual bool RequiresPd => false;

        public virtual bool RequireTbTest => false;

        public virtual bool RequireDraftPoints => false;

        public virtual bool RequireTreatment => false;

        public int Index { get; set; }

        /// <summary>
        /// The setters are write-only and call OnDataChanged every time, even when the value is the
        /// same, so subclasses should refresh cheaply.
        /// </summary>
        public ConsoleItem ActiveAnimal
        {
            set
            {
                activeAnimal = value;
                OnDataChanged();
            }
        }

        public List<ConsoleItem> Animals
        {
            set
            {
                animals = value;
                OnDataChanged();
            }
        }

        [DefaultValue("Title")]
        public string Title
        {
            get => lblTitle.Text;
            set => lblTitle.Text = value;
        }

        [DefaultValue(false)]
        public bool HasSettings
        {
            get => hasSettings;
            // The hand cursor shows that the title is clickable. Clicks only reach
            // OnSettingsClicked while this is true.
            set
            {
                hasSettings = value;

                lblTitle.Cursor = hasSettings ? Cursors.Hand : Cursors.Default;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Gives subclasses a layout pass once the handle and size exist, which is not yet the
            // case in the constructor.
            OnLayoutChanged();
        }
        
        /// <summary>
        /// Only the active animal is dropped here. The animals list is kept.
        /// </summary>
        public virtual void Clear()
        {
            activeAnimal = null;
        }

        public virtual void OnDataChanged()
        {
            
        }
        
        public virtual void OnLayoutChanged()
        {
        }

        public virtual void OnSettingsClicked()
        {
        }

        private UltraPanel pnlDetailRows;
        private int detailRowCount;

        /// <summary>
        /// Adds a caption and value row under the previous one and returns the value label; the
        /// detail panels (animal, calving, treatment, flags) build their content with it.
        /// </summary>
        protected UltraLabel AddDetailRow(string caption)
        {
            if (pnlDetailRows == null)
            {
                pnlDetailRows = new UltraPanel { Dock = DockStyle.Fill };
                Controls.Add(pnlDetailRows);
                Controls.SetChildIndex(pnlDetailRows, 0);
            }

            int y = 8 + 24 * detailRowCount++;
            pnlDetailRows.ClientArea.Controls.Add(new UltraLabel { Text = caption, Location = new Point(8, y), Size = new Size(120, 20), StyleSetName = "DialogPanelCustom" });
            var value = new UltraLabel { Location = new Point(128, y), Size = new Size(150, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, StyleSetName = "DialogPanelCustom" };
            pnlDetailRows.ClientArea.Controls.Add(value);
            Height = y + 32;
            return value;
        }

        /// <summary>A date as short text; the blank dates show as "-".</summary>
        protected static string DateText(DateTime date) => date == ValraLin.Data.Constants.BLANK_DATE || date == ValraLin.Data.Constants.BLANK_FUTURE_DATE ? "-" : date.ToShortDateString();

        protected void OnDraftPointsChanged()
        {
            DraftPointsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {
            if (hasSettings)
            {
                OnSettingsClicked();
            }
        }

        public virtual void OnDispose(bool disposing)
        {
            this.activeAnimal = null;
        }

        protected override void Dispose(bool disposing)
        {
            // OnDispose runs only when components is non-null, and InitializeComponent never
            // assigns components, so this hook is not reached from here.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
                this.OnDispose(disposing);
            }
            
            base.Dispose(disposing);
        }

        #region Designer

        private IContainer components;
        private UltraLabel lblLeftDivider;
        private VerticalLabel lblTitle;
        private UltraLabel lblBottom;

        private void InitializeComponent()
        {
            this.lblLeftDivider = new UltraLabel();
            this.lblTitle = new VerticalLabel();
            this.lblBottom = new UltraLabel();
            this.SuspendLayout();
            // 
            // lblLeftDivider
            // 
            this.lblLeftDivider.Dock = DockStyle.Left;
            this.lblLeftDivider.Location = new Point(16, 0);
            this.lblLeftDivider.Name = "lblLeftDivider";
            this.lblLeftDivider.Size = new Size(1, 149);
            this.lblLeftDivider.StyleSetName = "CustomControlDivider";
            this.lblLeftDivider.TabIndex = 18;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.FromArgb(236, 239, 245);
            this.lblTitle.Dock = DockStyle.Left;
            this.lblTitle.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.DarkGray;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(16, 149);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = @"Title";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTitle.Click += new EventHandler(this.lblTitle_Click);
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = DockStyle.Bottom;
            this.lblBottom.Location = new Point(0, 149);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new Size(295, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 19;
            // 
            // DisplayPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblLeftDivider);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBottom);
            this.Name = "DisplayPanel";
            this.Size = new Size(295, 150);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
