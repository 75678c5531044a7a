namespace ValraLin.Data.HuskForms
{
    /// <summary>
    /// What a menu entry opens its screen for, as the FormLoadArgs load type: Form lists all (0),
    /// Report the current or available items (1), ReportParams the items of the year given (2),
    /// ReportOption the plans of the year given (3); Grid lists all like Form, and Menu leaves the
    /// screen to its default (-1). Form301 to Form306 are the breed society pages 301 to 306.
    /// </summary>
    public static class HuskPurposeEnum
    {
        public const int Menu = -1;
        public const int Form = 0;
        public const int Grid = 0;
        public const int Report = 1;
        public const int ReportParams = 2;
        public const int ReportOption = 3;
        public const int Form301 = 301;
        public const int Form302 = 302;
        public const int Form303 = 303;
        public const int Form304 = 304;
        public const int Form305 = 305;
        public const int Form306 = 306;
    }
}
