/*
 * Shows a borderless popup in which the caller's list of event quantity rows is edited in a grid.
 * The popup closes itself when it loses focus or when the close picture is clicked. The
 * constructor wraps the caller's binding source and sets the form width from the event type. The
 * grid's layout handler then uses the same event type, together with the sign of the modifier, to
 * choose the column set, editors and widths. Each key release in the quantity editor raises
 * QtyChanged, so subscribers hear of edits while the popup is still open.
 */
#nullable disable
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Grid.Layout;
using RalveLia.Data;
using static RalveLia.Data.Database;
using ValraLin;
using RalveLia.Common;
using ValraLin.Data;
using EventQty = RalveLia.Data.Sheep.EventQty;
using EventType = RalveLia.Data.Sheep.Enums.EventType;

namespace RalveLia.Sheep.EartagItems;

public partial class frmExpand : Form
{
    private readonly int eventType;
    private readonly int modifier;

    public frmExpand(BindingSource source, int eventType, int modifier)
    {
        InitializeComponent();
        // Both fields are assigned before the DataSource assignment below, which raises the grid's
        // InitializeLayout; that handler reads both fields.
        this.eventType = eventType;
        this.modifier = modifier;
        picClose.Image = ValraLin.Images.Size16x16.Normal.Close;
        gridQty.DataSource = new BindingSource { DataSource =  source};

        // Widths match the column sets built in gridQty_InitializeLayout: 493 for sale or purchase
        // (five columns), 428 for retainment (four) and 358 for any other type (three).
        switch (eventType)
        {
            case EventType.Retainment:
                Width = 428;
                break;
            case EventType.Sale:
            case EventType.Purchase:
                Width = 493;
                break;
            default:
                Width = 358;
                break;
        }
    }

    public event EventHandler QtyChanged;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        CenterToParent();
    }

    protected override void OnDeactivate(EventArgs e)
    {
        base.OnDeactivate(e);
        // Leaves any open cell edit before closing, so the value being typed is applied to the
        // bound row rather than discarded with the form.
        gridQty.PerformAction(UltraGridAction.ExitEditMode);
        Close();
    }

    private void picClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void gridQty_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        var maxIntegerValue = 99999;
        //Set up manual columns
        var band = e.Layout.Bands[0];
        // The existence check stops a repeated InitializeLayout from adding the image column a
        // second time.
        if (!band.Columns.Exists("ImportTags"))
        {
            var col_Import = band.Columns.Add("ImportTags", "");
            col_Import.DataType = typeof(EmptyType);
            col_Import.StaticWidth(24);
            col_Import.CellActivation = Activation.NoEdit;
            col_Import.TabStop = false;
            col_Import.CellAppearance.Image = RalveLia.Common.Images.Size16x16.Normal.TagYellow;
            col_Import.CellAppearance.ImageHAlign = HAlign.Center;
            col_Import.CellAppearance.Cursor = Cursors.Hand;
        }
        band.AddColumnRemove();

        var editor = band.CreateIntegerEditor();
        // Fires on every key release in the editing control, so QtyChanged can be raised several
        // times for one cell edit.
        editor.EditingControl.KeyUp += (o, args) => QtyChanged?.Invoke(this, EventArgs.Empty);

        band.Columns[nameof(EventQty.AnimalQty)].EditorComponent = editor;
        // A modifier of zero or below gets the reduction bar; a modifier of 1 or more gets the
        // increase bar.
        if (modifier < 1)
        {
            band.Columns[nameof(EventQty.Available)].EditorComponent = RalveLia.Sheep.Controls.QtyReductionBar.CreateEditor(true);
        }
        else
        {
            band.Columns[nameof(EventQty.Available)].EditorComponent = RalveLia.Sheep.Controls.QtyIncreaseBar.CreateEditor();
        }


        switch (eventType)
        {
            case EventType.Retainment:
                band.ColumnsShowInOrder(nameof(EventQty.TypeName), nameof(EventQty.AnimalQty), nameof(EventQty.Available), nameof(EventQty.Breeders));
                break;
            case EventType.Purchase:
            case EventType.Sale:
                band.ColumnsShowInOrder(nameof(EventQty.TypeName), nameof(EventQty.AnimalQty), nameof(EventQty.Available), nameof(EventQty.Price), nameof(EventQty.LotNumber));
                break;
            default:
                band.ColumnsShowInOrder(nameof(EventQty.TypeName), nameof(EventQty.AnimalQty), nameof(EventQty.Available));
                break;
        }

        // Widths are set for Price, LotNumber and Breeders even when the chosen column set leaves
        // them out.
        band.Columns[nameof(EventQty.TypeName)].StaticWidth(135);
        band.Columns[nameof(EventQty.AnimalQty)].StaticWidth(70);
        band.Columns[nameof(EventQty.Price)].StaticWidth(65);
        band.Columns[nameof(EventQty.LotNumber)].StaticWidth(70);
        band.Columns[nameof(EventQty.Breeders)].StaticWidth(70);

        band.Columns[nameof(EventQty.Price)].EditorComponent = band.CreateDecimalEditor(false, 2, false, 0.00M, maxIntegerValue);
        band.Columns[nameof(EventQty.TypeName)].Header.Caption = "Sheep Type";
        band.Columns[nameof(EventQty.AnimalQty)].Header.Caption = "Qty";
        band.Columns[nameof(EventQty.Available)].Header.Caption = "Available";
        band.Columns[nameof(EventQty.LotNumber)].Header.Caption = "Lot";
        band.Columns[nameof(EventQty.Breeders)].Header.Caption = "Ewes";

        band.CellAppearance(Settings.Application.EditColour, HAlign.Right, nameof(EventQty.AnimalQty), nameof(EventQty.Price), nameof(EventQty.LotNumber), nameof(EventQty.Breeders));
        band.ViewOnly(nameof(EventQty.TypeName), nameof(EventQty.Available));

        // Column moving and swapping are disabled so that users cannot change the order fixed by
        // ColumnsShowInOrder above.
        e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
        e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
        e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }
}
