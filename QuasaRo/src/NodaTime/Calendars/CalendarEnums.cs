/*
 * Options for Hebrew month numbering, Islamic epoch and Islamic leap-year pattern, each numbered
 * from 1.
 */
namespace NodaTime.Calendars
{
    public enum HebrewMonthNumbering
    {
        Civil = 1,
        Scriptural = 2,
    }

    public enum IslamicEpoch
    {
        Astronomical = 1,
        Civil = 2,
    }

    public enum IslamicLeapYearPattern
    {
        Base15 = 1,
        Base16 = 2,
        Indian = 3,
        HabashAlHasib = 4,
    }
}
