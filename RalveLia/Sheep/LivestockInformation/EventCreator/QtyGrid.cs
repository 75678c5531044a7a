/*
 * Shows one grid row per sheep type for an event and keeps a counter label of entered total
 * against required total, green when they match and red otherwise. Preparation must run first: it
 * builds QtyList, which the counter and the id setters read. Setting HoldingId or FlockId then
 * fills earlier quantities through FlockFactory. Typing in the quantity editor and confirmed edits
 * from the Edit column both re-run the counter.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Sheep;
using RalveLia.Data;
using ValraLin;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.EartagItems;
using ValraLin.Controls;
using ValraLin.Grid;

namespace RalveLia.Sheep.LivestockInformation.EventCreator
{
    public partial class QtyGrid : UserControl
    {
        #region Declarations

        /// <summary>
        /// Right-hand side of the counter text; the label turns green only when the summed
        /// AnimalQty equals it exactly.
        /// </summary>
        int qtyRequired;
        /// <summary>
        /// Handed to every EventQty; -1 also makes the Available column use the reduction bar
        /// instead of the increase bar.
        /// </summary>
        int multiplier;
        int eventType;

        /// <summary>
        /// -1 marks an unset id; loading earlier quantities needs both ids set.
        /// </summary>
        int holdingId;
        int flockId;

        #endregion Declarations

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoldingId
        {
            get { return holdingId; }
            set
            {
                holdingId = value;
                // Each setter reloads at once, so setting both ids runs LoadBeforeQty twice, once
                // per assignment.
                LoadBeforeQty();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FlockId
        {
            get { return flockId; }
            set
            {
                flockId = value;
                LoadBeforeQty();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventQtyList QtyList { get; private set; }

        #endregion Properties

        #region Constructor

        public QtyGrid()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Public Methods

        public void Preparation(int required, int eventMultiplier, int evntType)
        {
            qtyRequired = required;
            multiplier = eventMultiplier;
            eventType = evntType;

            // QtyList is assigned inside the initializer, so the grid's binding and the public
            // property share one list holding one EventQty per entry in Globals.SheepTypes.
            gridTypes.DataSource = new BindingSource
            {
                DataSource = QtyList = new EventQtyList(Globals.SheepTypes
                    .Select(sType => new EventQty(sType, multiplier))
                    .ToList())
            };

            TagCounter();
        }

        #endregion Public Methods

        #region Private Methods

        void LoadBeforeQty()
        {
            // With either id at -1 the populate step is skipped, but the counter is still
            // refreshed.
            if (holdingId != -1 && flockId != -1)
            {
                FlockFactory.PopulateBefore(QtyList, holdingId, flockId, false);
            }
            TagCounter();
        }

        void TagCounter()
        {
            // E.g. rows holding 3 and 5 with 8 required give "8/8" in green; 3 and 4 give "7/8" in
            // red.
            var actQty = QtyList.Sum(item => item.AnimalQty);
            var reQty = qtyRequired;

            // Show as A/R
            lblQtyCounter.Text = $@"{actQty}/{reQty}";

            // Set colour
            if (actQty == reQty)
            {
                lblQtyCounter.Appearance.ForeColor = Color.Green;
            }
            else
            {
                lblQtyCounter.Appearance.ForeColor = Color.Red;
            }
        }

        #endregion Private Methods

        #region Event Handlers

        void gridTypes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.AddColumnEdit();

            var qtyEditor = band.CreateIntegerEditor(false, true);

            // Recounts on every key release in the quantity editor, so the label follows typing
            // rather than waiting for a row change.
            qtyEditor.EditingControl.KeyUp += (o, args) => TagCounter();

            band.Columns["AnimalQty"].EditorComponent = qtyEditor;

            // Only a multiplier of exactly -1 selects the reduction bar; any other value gets the
            // increase bar.
            band.Columns["Available"].EditorComponent = multiplier == -1
                ? QtyReductionBar.CreateEditor(true)
                : QtyIncreaseBar.CreateEditor();

            band.ColumnsShowInOrder("TypeName", "AnimalQty", "Available", "Edit");

            band.Columns["AnimalQty"].StaticWidth(45);
            band.Columns["Available"].StaticWidth(140);

            band.Columns["TypeName"].Header.Caption = @"Sheep Type";
            band.Columns["AnimalQty"].Header.Caption = @"Qty";
            band.Columns["Available"].Header.Caption = @"Available";

            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "AnimalQty");
            band.ViewOnly("TypeName", "Available");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        void gridTypes_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
            {
                // The dialog works on the row's own EventQty object; only an OK result redraws the
                // row and recounts the total.
                using (var frmEditEventQty = new frmEditEventQty((EventQty)e.Cell.Row.ListObject, eventType))
                {
                    if (frmEditEventQty.ShowDialog() == DialogResult.OK)
                    {
                        e.Cell.Row.Refresh();
                        TagCounter();
                    }
                }
            }
        }

        #endregion Event Handlers
    }
}
