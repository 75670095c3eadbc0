/*
 * Declares a clock giving the current Instant, a provider that finds DateTimeZone values by id,
 * and enums for ISO weekdays and period-unit flags.
 */
using System;
using System.Collections.ObjectModel;
using JetBrains.Annotations;

namespace NodaTime
{
    public interface IClock
    {
        Instant Now { get; }
    }

    public interface IDateTimeZoneProvider
    {
        string VersionId { get; }

        ReadOnlyCollection<string> Ids { get; }

        DateTimeZone GetSystemDefault();

        DateTimeZone GetZoneOrNull([NotNull] string id);

        DateTimeZone this[[NotNull] string id] { get; }
    }

    /// <summary>
    /// None (0) is the default value; Monday to Sunday are 1 to 7.
    /// </summary>
    public enum IsoDayOfWeek
    {
        None = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Sunday = 7,
    }

    /// <summary>
    /// Each unit is a single bit: AllUnits = 15 | 496 = 511, while DateAndTime is 507 because it
    /// leaves out Weeks (4).
    /// </summary>
    [Flags]
    public enum PeriodUnits
    {
        None = 0,
        Years = 1,
        Months = 2,
        Weeks = 4,
        Days = 8,
        AllDateUnits = Years | Months | Weeks | Days,
        YearMonthDay = Years | Months | Days,
        Hours = 16,
        Minutes = 32,
        Seconds = 64,
        Milliseconds = 128,
        Ticks = 256,
        HourMinuteSecond = Hours | Minutes | Seconds,
        AllTimeUnits = Hours | Minutes | Seconds | Milliseconds | Ticks,
        DateAndTime = YearMonthDay | AllTimeUnits,
        AllUnits = AllDateUnits | AllTimeUnits,
    }
}
