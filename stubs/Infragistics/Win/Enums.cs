// Stand-in for Infragistics.Win: the enums that the program names, with the values it uses.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, DiagonalLeft, VerticalBump, GlassTop50, PlatformVertical }
    public enum GradientAlignment { Default, Element, Client, Form }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Etched, Inset, Raised, RaisedSoft, Rounded4, RoundedRaised }
    public enum UIElementButtonStyle { Default, Flat, FlatBorderless, Borderless, WindowsXPCommandButton, Office2010Button }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnFocus, OnMouseEnterOrFocus, OnMouseEnterAndFocus, OnCellActivate, OnMouseEnterElementOrParent, OnMouseEnterElseWhenSelected, OnMouseHover }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter }
    public enum ScaleImage { Never, OnlyWhenNeeded, Always }
    public enum ValueListSortStyle { None, Ascending, Descending, AscendingByValue }
    public enum ValueListDisplayStyle { Default, DisplayText, DataValueAndPicture }
    public enum ConversionDirection { OwnerToEditor, EditorToOwner, EditorToDisplay, DisplayToEditor }
    public enum ToolTipImage { Default, None, Info, Warning, Error, Custom }
    public enum TextRenderingMode { Default, GDI, GDIPlus }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    [System.Flags]
    public enum DrawPhase { None = 0, BeforeDrawElement = 1, AfterDrawElement = 2, BeforeDrawBackColor = 4, BeforeDrawFocus = 8 }
    public enum DropDownListAlignment { Default, Left, Center, Right }
    [System.Flags]
    public enum AppearancePropFlags { BackColor = 1, ForeColor = 2, BorderColor = 4, Image = 8, FontData = 16 }
}
