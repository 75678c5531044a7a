/*
 * A user control that lets the user pick a crop type by id from a combo bound to the shared global
 * crop type list, or through a find dialog. Rows are hidden unless the crop is flagged to show in
 * the drop-down. The one exception is the crop whose id is passed to the filter, which stays
 * visible so a set value can still display. The filter is rerun on construction, when TypeId is
 * set, after Find and whenever the global list changes. The control subscribes to that list's
 * ListChanged event and unsubscribes when disposed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Controls.Buttons;
using System.Drawing;

namespace RalveLia.Common.Land.CropTypeItems
{
    public class CropTypeDropDown : UserControl
    {
        #region Fields

        private readonly BindingListView<RalveLia.Data.Land.CropType> cropTypes;
        private bool findHidden;

        #endregion

        #region Constructor

        public CropTypeDropDown()
        {
            InitializeComponent();
            this.findHidden = false;
            // At design time the constructor stops here, so cropTypes stays null and every later
            // FilterCropTypes call returns at once.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            Data.Globals.CropTypes.ListChanged += Contacts_ListChanged;
            cropTypes = new BindingListView<Data.Land.CropType>(Data.Globals.CropTypes);
            dropDown.ValueMember = "TypeId";
            dropDown.DisplayMember = "CropName";
            dropDown.DataSource = cropTypes;
            // With no selection passed, only crops with ShowInDropDown set are visible at first.
            FilterCropTypes(null);
        }

        #endregion

        #region Public Events

        public event EventHandler ValueChanged;

        #endregion

        #region Public Properties

        public bool Empty => dropDown.Value == null;

        public string Text => dropDown.Text;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TypeId
        {
            // An empty combo reads as -1; any other value is cast straight to int.
            get => dropDown.Value == null ? -1 : (int)dropDown.Value;
            set
            {
                // Filtering before assigning unhides the row for this id first. For example,
                // setting 7 when crop 7 has ShowInDropDown false still leaves its row visible.
                FilterCropTypes(value);
                dropDown.Value = value;
            }
        }
        
        [DefaultValue("")]
        public string StyleSetName
        {
            get => dropDown.StyleSetName;
            set => dropDown.StyleSetName = value;
        }

        [DefaultValue(false)]
        public bool FindHidden
        {
            get => this.findHidden;
            set
            {
                this.btnFind.Visible = !value;
                this.findHidden = value;
            }
        }

        #endregion

        #region Public Methods

        public void Find()
        {
            using (var dlg = new frmFindCropType())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    TypeId = dlg.Selected;
                    // Raises the control's Validating event so handlers see the value chosen in
                    // the dialog.
                    OnValidating(new CancelEventArgs());
                }
            }
            // Runs even when the dialog is cancelled, refiltering around whatever TypeId now
            // holds.
            FilterCropTypes(this.TypeId);
        }

        #endregion

        #region Event Handling

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            dropDown.DropDownWidth = dropDown.Width;
        }

        private void dropDown_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = dropDown.DisplayLayout.Bands[0];
            band.ColHeadersVisible = false;
            // Hides every column and then unhides CropName, so only the name is shown.
            band.ColumnsHidden(true);
            band.Columns["CropName"].SortIndicator = SortIndicator.Ascending;
            band.Columns["CropName"].Hidden = false;
            dropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void dropDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete clears the selection through the setter, which refilters with -1 so no
                // extra row stays visible.
                TypeId = -1;
            }

            if (e.Control && e.KeyCode == Keys.F)
            {
                Find();
            }
            // Forwards the key to this control's own KeyUp subscribers.
            OnKeyUp(e);
        }

        private void dropDown_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find();
        }

        #endregion

        public Data.Land.CropType SelectedCrop()
        {
            // With no selection TypeId is -1, so this yields null unless a crop has id -1.
            return Data.Globals.CropTypes.FirstOrDefault(item => item.TypeId == TypeId);
        }

        private bool FilterCropType(UltraGridRow row, int? selected)
        {
            var crop = (Data.Land.CropType)row.ListObject;
            // The selected crop is never hidden, even when ShowInDropDown is false.
            if (selected != null && crop.TypeId == selected)
                return false;
            return !crop.ShowInDropDown;
        }

        private void FilterCropTypes(int? selected)
        {
            if (cropTypes == null)
                return;

            foreach (var row in dropDown.Rows)
                row.Hidden = FilterCropType(row, selected);

            cropTypes.UpdateView();
        }

        private void Contacts_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Refilters on any list change while keeping the current selection visible.
            FilterCropTypes(TypeId);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // The global list holds a reference to this handler, so it is removed here to stop
                // a disposed control from still being called.
                Data.Globals.CropTypes.ListChanged -= Contacts_ListChanged;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            this.dropDown = new UltraCombo();
            this.btnFind = new FindButton();
            ((ISupportInitialize)(this.dropDown)).BeginInit();
            this.SuspendLayout();

            // 
            // dropDown
            //
            this.dropDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dropDown.AutoSize = false;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.dropDown.DisplayLayout.Appearance = appearance1;
            this.dropDown.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.dropDown.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            this.dropDown.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            this.dropDown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.dropDown.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            this.dropDown.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.dropDown.DisplayLayout.MaxColScrollRegions = 1;
            this.dropDown.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            this.dropDown.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance8.BackColor = SystemColors.Highlight;
            appearance8.ForeColor = SystemColors.HighlightText;
            this.dropDown.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.dropDown.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.dropDown.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance9.BackColor = SystemColors.Window;
            this.dropDown.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance11.BorderColor = Color.Silver;
            appearance11.TextTrimming = TextTrimming.EllipsisCharacter;
            this.dropDown.DisplayLayout.Override.CellAppearance = appearance11;
            this.dropDown.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.dropDown.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = SystemColors.Control;
            appearance12.BackColor2 = SystemColors.ControlDark;
            appearance12.BackGradientAlignment = GradientAlignment.Element;
            appearance12.BackGradientStyle = GradientStyle.Horizontal;
            appearance12.BorderColor = SystemColors.Window;
            this.dropDown.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance16.TextHAlignAsString = "Left";
            this.dropDown.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.dropDown.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.dropDown.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = Color.Silver;
            this.dropDown.DisplayLayout.Override.RowAppearance = appearance14;
            this.dropDown.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance15.BackColor = SystemColors.ControlLight;
            this.dropDown.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.dropDown.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.dropDown.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.dropDown.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.dropDown.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.dropDown.DropDownStyle = UltraComboStyle.DropDownList;
            this.dropDown.Location = new System.Drawing.Point(0, 0);
            this.dropDown.MaxDropDownItems = 10;
            this.dropDown.Name = "dropDown";
            this.dropDown.Size = new System.Drawing.Size(64, 23);
            this.dropDown.TabIndex = 1;
            this.dropDown.InitializeLayout += new InitializeLayoutEventHandler(this.dropDown_InitializeLayout);
            this.dropDown.ValueChanged += new EventHandler(this.dropDown_ValueChanged);
            this.dropDown.KeyUp += new KeyEventHandler(dropDown_KeyUp);
            //
            // btnFind
            //
            this.btnFind.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFind.Location = new System.Drawing.Point(72, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(23, 23);
            this.btnFind.TabIndex = 649;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            //
            // CropTypeDropDown
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.dropDown);
            this.Name = "CropTypeDropDown";
            this.Size = new System.Drawing.Size(96, 23);
            ((ISupportInitialize)(this.dropDown)).EndInit();
            this.ResumeLayout(false);
        }

        #region Designer Generated Code

        private IContainer components;
        private FindButton btnFind;
        private UltraCombo dropDown;

        #endregion
    }
}
