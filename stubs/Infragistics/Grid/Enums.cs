// Stand-in for Infragistics.Win.UltraWinGrid: the grid's enumerations, with the values the program names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill, Scroll }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ViewStyle { SingleBand, MultiBand, Standard = MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum UltraGridAction
    {
        AboveCell, BelowCell, CommitRow, DeactivateCell, EnterEditMode, ExitCurrentCell, ExitCurrentRow,
        ExitEditMode, ExitEditModeWithChange, FirstRowInBlock, NextCell, NextCellByTab, NextRowCell,
        PrevCellByTab, SelectAll, Update
    }
    public enum RefreshRow { RefreshDisplay, FireInitializeRow, ReloadData }
    public enum FixedHeaderIndicator { Default, Button, None }
    public enum ColumnStyle { Default, Edit, CheckBox, Date, DateWithSpin, DropDown, DropDownList, DropDownValidate, Button }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum RowScrollAction { LineUp, LineDown, PageUp, PageDown, Top, Bottom, LastRow = Bottom }
    public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum FilterLogicalOperator { And, Or }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Contains }
    public enum GridExportFileFormat { PDF, XPS }
    public enum SummaryType { Sum, Average, Count, Minimum, Maximum, Custom }
    public enum SummaryDisplayAreas { None = 0, Top = 1, Bottom = 2, GroupByRowsFooter = 4, GrandTotal = 8, PageTotal = 16, SubTotal = 32 }
    public enum TipStyle { Default, Show, Hide }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree }
    public enum PropertyIds { Layout, Band, Width, ColSizingPolicyDefault }
}
