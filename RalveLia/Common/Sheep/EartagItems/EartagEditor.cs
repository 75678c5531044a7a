/*
 * Hosts one swappable entry panel for an eartag, a find button and a popup for choosing the entry
 * format, and forwards the panel's value, key and format-choice events as its own. The panel's
 * format decides which panel class is built, and each switch first stores the outgoing panel's
 * text in tagMemory and then restores the incoming format's text. Formats marked as disabled are
 * kept in a set and are applied to the format popup whenever it exists or is first built. Value,
 * validation and identifier calls are all delegated to whichever panel is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Sheep.EartagItems.EditorPanels;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Eartag.Sheep;
using ValraLin.Validation;
using ValraLin.Cattle.EartagItems;

namespace RalveLia.Common.Sheep.EartagItems
{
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

        public EartagEditor()
        {
            InitializeComponent();

            // InitializeComponent must run first so that Controls exists before the panel is added
            // to it; StyleSetName and every other panel-backed member need activePanel to be set.
            activePanel = CreatePanel(10);
            BlankSeverity = BlankSeverityLevel.None;
            EartagName = "Eartag";
            // This sets the field rather than the property, so picFind keeps its designer
            // visibility here.
            showFindButton = true;
            Sex = Gender.Unknown;
            // Holds the last text entered for each format; only these two keys exist, so
            // ChangeMode can only switch between 10 and 99.
            tagMemory = new Dictionary<int, string> {{10, string.Empty}, {99, string.Empty}};
            disabled = new HashSet<int>();
        }

        /// <summary>
        /// Event that is fired when the eartag value changes
        /// </summary>
        public event EventHandler ValueChanged;
        
        /// <summary>
        /// Event that is fired when Find button has been pressed.
        /// </summary>
        public event EventHandler FindClicked;
        
        /// <summary>
        /// The minimum requirement for an eartag
        /// </summary>
        [DefaultValue(BlankSeverityLevel.None)]
        public BlankSeverityLevel BlankSeverity
        { 
            get; 
            set; 
        }
        
        /// <summary>
        /// The name used for the eartag in validation
        /// </summary>
        [DefaultValue("Eartag")]
        public string EartagName
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Whether to show the Find button
        /// </summary>
        [DefaultValue(true)]
        public bool ShowFindButton
        {
            get => showFindButton;
            set
            {
                showFindButton = value;
                picFind.Visible = value;
            }
        }
        private bool showFindButton;

        [DefaultValue(0)]
        public Gender Sex
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            get => activePanel.StyleSetName;
            set => activePanel.StyleSetName = value;
        }

        /// <summary>
        /// The eartag the editor contains
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Eartag
        {
            get => activePanel.Eartag;
            set
            {
                // An empty string is treated as format 10; any other value takes the format
                // EartagType reports for it, and the panel is rebuilt only when that differs from
                // the current one.
                int type = value == string.Empty ? 10 : EartagType.FromEartag(value);
                if (type != activePanel.Format)
                {
                    ChangeMode(type);
                }
                activePanel.Eartag = value;

            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FlockMark => activePanel.FlockMark;

        public int Format => activePanel.Format;

        public bool Empty => activePanel.Empty;

        /// <summary>
        /// Choose another way to enter tags, e.g. type tag, barcode.
        /// </summary>
        /// <param name="eartagType">type of tag</param>
        public void ChangeMode(int eartagType)
        {
            // Saving before disposing lets a later switch back restore what was typed, e.g.
            // switching 10 to 99 and back returns the 10 text.
            tagMemory[activePanel.Format] = activePanel.Eartag;
            activePanel.Dispose();
            activePanel = CreatePanel(eartagType);
            // eartagType must be a key of tagMemory, or this lookup throws KeyNotFoundException.
            activePanel.Eartag = tagMemory[eartagType];
        }

        /// <summary>
        /// Clears the values of all the panels
        /// </summary>
        public void Clear()
        {
            // Copying the keys first keeps the loop from enumerating the dictionary it is writing
            // to.
            foreach (int key in tagMemory.Keys.ToList())
            {
                tagMemory[key] = string.Empty;
            }
            activePanel.Clear();
        }

        /// <summary>
        /// Returns the value of the identifier
        /// </summary>
        /// <returns></returns>
        public string GetIdentifier()
        {
            return activePanel.GetIdentifier();
        }

        public void ClearIdentifier()
        {
            activePanel.ClearIdentifier();
        }

        public List<ValidationItem> Validation()
        {
            // The enum is passed as its position: Error is 0, Warning 1 and None 2.
            return activePanel.Validation((int) BlankSeverity, EartagName);
        }

        public void EnableFormats(params int[] formats)
        {
            foreach (int format in formats)
            {
                // Removing a format that was never disabled does nothing; the popup is only
                // updated if it has been created.
                disabled.Remove(format);
            }
            mode?.DisableFormats(disabled);
        }

        public void DisableFormats(params int[] formats)
        {
            foreach (int format in formats)
            {
                // Adding a format twice has no effect because disabled is a set.
                disabled.Add(format);
            }
            mode?.DisableFormats(disabled);
        }

        protected virtual void OnFindClicked(EventArgs e)
        {
            FindClicked?.Invoke(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Creates a panel based on the eartag style
        /// </summary>
        /// <param name="eartagStyle"></param>
        /// <returns></returns>
        private FormatPanel CreatePanel(int eartagStyle)
        {
            // Only 10 gets a BritishPanel; every other value, including 99, gets a FreeTextPanel.
            if (eartagStyle == 10)
            {
                // The field is assigned here as well as returned, so callers see the new panel
                // either way.
                activePanel = new BritishPanel();
            }
            else
            {
                activePanel = new FreeTextPanel();
            }
            activePanel.Location = new Point(0, 0);
            activePanel.Size = new Size(200, 23);
            // Re-raising the panel's events from the editor means subscribers to this control keep
            // working when the panel is replaced.
            activePanel.KeyUp += (sender, args) => { OnKeyUp(args); };
            activePanel.ValueChanged += (sender, args) => { OnValueChanged(args); };
            activePanel.ModeClick += (sender, args) => { ShowModes(); };
            Controls.Add(activePanel);
            return activePanel;
        }

        private void mode_ModeChanged(object sender, ModeChangedEventArgs e)
        {
            // Switch first, then close, so the new panel is in place when the popup disappears.
            ChangeMode(e.TagStyle);
            popMode.Close();
        }

        private void picFind_Click(object sender, EventArgs e)
        {
            OnFindClicked(e);
        }

        private void ShowModes()
        {
            // The popup content is built once, on first use, and then reused.
            if (mode == null)
            {
                mode = new EartagMode
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(248, 56),
                    Name = "tagMode",
                    Size = new Size(349, 263),
                    Visible = false
                };
                // Formats disabled before the popup existed are applied here.
                mode.DisableFormats(disabled);
                mode.ModeChanged += mode_ModeChanged;
                popMode.PopupControl = mode;
                Controls.Add(mode);
            }
            // Opens the popup directly below the control, in screen coordinates.
            popMode.Show(PointToScreen(new Point(0, Height)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // mode is created outside components, so it is disposed here by hand.
                mode?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "CopyEartag")
            {
                // Copies whatever the active panel currently returns as its eartag.
                Clipboard.SetText(Eartag);
            }
        }

        private readonly Dictionary<int, string> tagMemory;
        private readonly HashSet<int> disabled;
        private FormatPanel activePanel;
        private EartagMode mode;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPopupControlContainer popMode;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private ValraLin.Controls.Buttons.FindButton picFind;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Top;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyEartag");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EartagMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyEartag");
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.popMode = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.picFind = new ValraLin.Controls.Buttons.FindButton();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EartagEditor_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EartagEditor_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EartagEditor_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EartagEditor_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // picFind
            // 
            this.picFind.Location = new System.Drawing.Point(208, 0);
            this.picFind.Name = "picFind";
            this.picFind.Size = new System.Drawing.Size(23, 23);
            this.picFind.TabIndex = 597;
            this.picFind.Click += new System.EventHandler(this.picFind_Click);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.HideToolbars = true;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            buttonTool1.SharedProps.Caption = "Copy Eartag...";
            popupMenuTool1.SharedProps.Caption = "EartagMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _EartagEditor_Toolbars_Dock_Area_Left
            // 
            this._EartagEditor_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._EartagEditor_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EartagEditor_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EartagEditor_Toolbars_Dock_Area_Left.Name = "_EartagEditor_Toolbars_Dock_Area_Left";
            this._EartagEditor_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 23);
            this._EartagEditor_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EartagEditor_Toolbars_Dock_Area_Right
            // 
            this._EartagEditor_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._EartagEditor_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EartagEditor_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(234, 0);
            this._EartagEditor_Toolbars_Dock_Area_Right.Name = "_EartagEditor_Toolbars_Dock_Area_Right";
            this._EartagEditor_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 23);
            this._EartagEditor_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EartagEditor_Toolbars_Dock_Area_Top
            // 
            this._EartagEditor_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._EartagEditor_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EartagEditor_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EartagEditor_Toolbars_Dock_Area_Top.Name = "_EartagEditor_Toolbars_Dock_Area_Top";
            this._EartagEditor_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(234, 0);
            this._EartagEditor_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EartagEditor_Toolbars_Dock_Area_Bottom
            // 
            this._EartagEditor_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._EartagEditor_Toolbars_Dock_Area_Bottom.Name = "_EartagEditor_Toolbars_Dock_Area_Bottom";
            this._EartagEditor_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(234, 0);
            this._EartagEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // EartagEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picFind);
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Top);
            this.Name = "EartagEditor";
            this.Size = new System.Drawing.Size(234, 23);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
