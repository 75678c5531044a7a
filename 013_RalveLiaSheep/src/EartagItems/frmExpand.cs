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

namespace RalveLia.Sheep.EartagItems;

public partial class frmExpand : Form
{
    private readonly int eventType;
    private readonly int modifier;

    public frmExpand(BindingSource source, int eventType, int modifier)
    {
        InitializeComponent();
        this.eventType = eventType;
        this.modifier = modifier;
        picClose.Image = ValraLin.Images.Size16x16.Normal.Close;
        gridQty.DataSource = new BindingSource { DataSource =  source};

        // These widths suit the column sets picked for each event type in
        // gridQty_InitializeLayout; keep the two switches in step.
        switch (eventType)
        {
            case (int)Core.SheepDataType.STOCK_UPGRADE:
                Width = 428;
                break;
            case (int)Core.SheepDataType.STOCK_SALES:
            case (int)Core.SheepDataType.STOCK_PURCHASE:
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
        // Leave edit mode before closing so a quantity still being typed is written to the row;
        // closing on focus loss otherwise drops it.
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
        // InitializeLayout can run again for the same band, so the column is only added when it is
        // not already there.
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

        var editor = band.CreateIntegerEditor(allowNull: false);
        // KeyUp fires on every key release, including keys that don't change the value, so
        // handlers of QtyChanged run once per keystroke.
        editor.EditingControl.KeyUp += (o, args) => QtyChanged?.Invoke(this, EventArgs.Empty);

        band.Columns[nameof(AnimalSummary.AnimalQty)].EditorComponent = editor;
        // Zero or a negative modifier uses the reduction bar; a positive one uses the increase
        // bar.
        if (modifier < 1)
        {
            band.Columns[nameof(AnimalSummary.Available)].EditorComponent = RalveLia.Sheep.Controls.QtyReductionBar.CreateEditor(true);
        }
        else
        {
            band.Columns[nameof(AnimalSummary.Available)].EditorComponent = RalveLia.Sheep.Controls.QtyIncreaseBar.CreateEditor();
        }


        switch (eventType)
        {
            case (int)Core.SheepDataType.STOCK_UPGRADE:
                band.ColumnsShowInOrder(nameof(AnimalSummary.TypeName), nameof(AnimalSummary.AnimalQty), nameof(AnimalSummary.Available), nameof(AnimalSummary.Breeders));
                break;
            case (int)Core.SheepDataType.STOCK_PURCHASE:
            case (int)Core.SheepDataType.STOCK_SALES:
                band.ColumnsShowInOrder(nameof(AnimalSummary.TypeName), nameof(AnimalSummary.AnimalQty), nameof(AnimalSummary.Available), nameof(AnimalSummary.Price), nameof(AnimalSummary.LotNumber));
                break;
            default:
                band.ColumnsShowInOrder(nameof(AnimalSummary.TypeName), nameof(AnimalSummary.AnimalQty), nameof(AnimalSummary.Available));
                break;
        }

        band.Columns[nameof(AnimalSummary.TypeName)].StaticWidth(135);
        band.Columns[nameof(AnimalSummary.AnimalQty)].StaticWidth(70);
        // Price, LotNumber and Breeders are set up for every event type, even when not shown, so
        // the bound data must always have them.
        band.Columns[nameof(AnimalSummary.Price)].StaticWidth(65);
        band.Columns[nameof(AnimalSummary.LotNumber)].StaticWidth(70);
        band.Columns[nameof(AnimalSummary.Breeders)].StaticWidth(70);

        // Price takes two decimals, from 0.00 up to 99999.
        band.Columns[nameof(AnimalSummary.Price)].EditorComponent = band.CreateDecimalEditor(false, 2, false, 0.00M, maxIntegerValue);
        band.Columns[nameof(AnimalSummary.TypeName)].Header.Caption = "Sheep Type";
        band.Columns[nameof(AnimalSummary.AnimalQty)].Header.Caption = "Qty";
        band.Columns[nameof(AnimalSummary.Available)].Header.Caption = "Available";
        band.Columns[nameof(AnimalSummary.LotNumber)].Header.Caption = "Lot";
        band.Columns[nameof(AnimalSummary.Breeders)].Header.Caption = "Ewes";

        band.CellAppearance(Settings.Application.EditColour, HAlign.Right, nameof(AnimalSummary.AnimalQty), nameof(AnimalSummary.Price), nameof(AnimalSummary.LotNumber), nameof(AnimalSummary.Breeders));
        band.ViewOnly(nameof(AnimalSummary.TypeName), nameof(AnimalSummary.Available));

        e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
        e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
        // The fixed widths set above are scaled together to fill the form width chosen in the
        // constructor.
        e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
    }
}
