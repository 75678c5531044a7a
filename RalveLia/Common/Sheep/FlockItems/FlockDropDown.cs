/*
 * Wraps a grid-style combo as a single flock picker. It is bound to Globals.SheepFlocks through a
 * BindingListView, with FlockId as the value and FlockName as the text. Properties pass through to
 * the inner combo, and its ValueChanged and KeyUp are re-raised from this control. Delete clears
 * the selection and Ctrl+F raises Find.
 */
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data.Binding;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Common.Sheep.FlockItems
{
    public partial class FlockDropDown : UserControl
    {
        private readonly BindingListView<Flock> flocks;

        public FlockDropDown()
        {
            InitializeComponent();

            // At design time the binding is skipped and flocks stays null, so FlockCount returns 0
            // and Flocks returns null.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            dropDown.ValueMember = "FlockId";
            dropDown.DisplayMember = "FlockName";

            dropDown.DataSource = flocks = new BindingListView<Flock>(Globals.SheepFlocks);
        }

        public event EventHandler Find;
        public event EventHandler ValueChanged;

        [DefaultValue(-1)]
        public int FlockId
        {
            // A null Value (no selection) maps to -1; any other value is cast as an int FlockId.
            get => (int?)dropDown.Value ?? -1;
            set => dropDown.Value = value;
        }
        [DefaultValue("")]
        public string StyleSetName
        {
            get => dropDown.StyleSetName;
            set => dropDown.StyleSetName = value;
        }
        [DefaultValue("")]
        public new string Text
        {
            get => dropDown.Text;
            set => dropDown.Text = value;
        }
        [DefaultValue("")]
        public string NullText
        {
            get => dropDown.NullText;
            set => dropDown.NullText = value;
        }
        [DefaultValue(ButtonDisplayStyle.OnMouseEnter)]
        public ButtonDisplayStyle DropDownButtonDisplayStyle
        {
            get => dropDown.DropDownButtonDisplayStyle;
            set => dropDown.DropDownButtonDisplayStyle = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Empty => dropDown.Value == null;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FlockCount => flocks?.Count ?? 0;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingListView<Flock> Flocks => flocks;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list width is matched to the control's width once, when the control loads.
            dropDown.DropDownWidth = Width;
        }

        /// <summary>
        /// The flock list has one band. Headers are hidden, rows are sorted ascending by FlockName,
        /// only FlockName is shown, and it is stretched to fill the list.
        /// </summary>
        private void dropDown_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.ColHeadersVisible = false;
            band.Columns["FlockName"].SortIndicator = SortIndicator.Ascending;
            band.ColumnsShowInOrder("FlockName");
            dropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        private void dropDown_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the value, so the getter reports -1 and Empty reports true.
            if (e.KeyCode == Keys.Delete)
                dropDown.Value = null;
            // Find is raised only for Ctrl+F with subscribers. OnKeyUp then passes every key to
            // this control's own KeyUp subscribers.
            if (Find != null && e.Control && e.KeyCode == Keys.F)
                Find(this, EventArgs.Empty);
            OnKeyUp(e);
        }
        private void dropDown_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Returns the Flock bound to the selected row, or null when no row is selected.
        /// </summary>
        public Flock SelectedFlock() => (Flock)dropDown.SelectedRow?.ListObject;
    }
}
