// Stand-in for ActiveReports: the enumerations that the program's reports name.
namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SummaryType { None, GrandTotal, PageTotal, SubTotal }
    public enum SummaryRunning { None, Group, All }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max }
    public enum NewPage { None, After }
    public enum RepeatStyle { None, OnPage }
    public enum GroupKeepTogether { None, All }
    public enum SizeModes { Clip, Zoom }
    public enum PictureAlignment { TopLeft, TopRight, Center }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public enum PageOrientation { Portrait, Landscape }
    public enum TextAlignment { Left, Right, Center }
    public enum VerticalTextAlignment { Top, Middle, Bottom }
    public enum WrapMode { WordWrap, NoWrap }
}

namespace GrapeCity.ActiveReports.Document
{
    public enum CompatibilityModes { GDI, CrossPlatform }
}

namespace GrapeCity.Viewer.Common.Model
{
    public enum ViewType { ContinuousScroll }
}
