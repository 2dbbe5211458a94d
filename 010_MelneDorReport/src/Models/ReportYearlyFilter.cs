/*
 * Yearly report periods: four quarters, two semesters or the whole year, numbered from zero.
 */
namespace MelneDor.Report.Models
{
    public enum ReportYearlyFilter
    {
        Quarter_1,
        Quarter_2,
        Quarter_3,
        Quarter_4,
        Semester_1,
        Semester_2,
        Yearly
    }
}
