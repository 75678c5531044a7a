using RalveLia.Common;

namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// The cattle screens that the home tiles open, by their menu codes.
    /// </summary>
    public static class FormKey
    {
        public const int EventBirth = MenuSections.Cattle_Births_Index;
        public const int EventPurchase = MenuSections.Cattle_Purchases_Index;
        public const int EventSale = MenuSections.Cattle_Sales_Index;
        public const int EventDeath = MenuSections.Cattle_Deaths_Index;
        public const int MedicineCourseList = MenuSections.Cattle_Treatments_Index;
    }

    /// <summary>
    /// The load types those screens take: a date range (from, to) on the births list and on the
    /// purchase, sale and death lists, and the treatment list's course views.
    /// </summary>
    public enum FormLoadArg
    {
        Date = 2,
        BirthDate = 3,
        CoursesStartedToday = 3,
        Courses = 4,
        CoursesFollowUpToday = 5,
        CoursesFollowUpTomorrow = 6
    }
}
