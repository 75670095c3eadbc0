/*
 * Contracts around time zones: sources that list ids and build zones, and delegates that choose a
 * ZonedDateTime when a local time is ambiguous or skipped. A reader and writer pair handles stored
 * zone data, with methods that mirror each other type by type, and TzdbStreamFieldId gives a byte
 * tag to each kind of field in that stream. ITzdbDataSource exposes the loaded version, id map,
 * Windows mapping and locations, and builds a zone from an id and its canonical id.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using NodaTime.TimeZones.Cldr;

namespace NodaTime.TimeZones
{
    /// <summary>
    /// Given the earlier and later of two matches for the same local time, returns the one to use.
    /// </summary>
    public delegate ZonedDateTime AmbiguousTimeResolver(ZonedDateTime earlier, ZonedDateTime later);

    public interface IDateTimeZoneSource
    {
        IEnumerable<string> GetIds();

        string VersionId { get; }

        DateTimeZone ForId([NotNull] string id);

        string MapTimeZoneId(TimeZoneInfo timeZone);
    }

    internal interface IZoneIntervalMap
    {
        ZoneInterval GetZoneInterval(Instant instant);
    }

    /// <summary>
    /// Receives the local time that falls in a gap, together with the intervals before and after
    /// it.
    /// </summary>
    public delegate ZonedDateTime SkippedTimeResolver(LocalDateTime localDateTime, DateTimeZone zone, ZoneInterval intervalBefore, ZoneInterval intervalAfter);

    internal enum TransitionMode
    {
        Utc = 0,
        Wall = 1,
        Standard = 2,
    }

    public delegate ZonedDateTime ZoneLocalMappingResolver(ZoneLocalMapping mapping);
}

namespace NodaTime.TimeZones.IO
{
    internal interface IDateTimeZoneReader
    {
        int ReadCount();

        int ReadSignedCount();

        string ReadString();

        byte ReadByte();

        Offset ReadOffset();

        Instant ReadZoneIntervalTransition(Instant? previous);

        IDictionary<string, string> ReadDictionary();
    }

    internal interface IDateTimeZoneWriter
    {
        void WriteCount(int count);

        void WriteSignedCount(int count);

        void WriteString([NotNull] string value);

        void WriteOffset(Offset offset);

        /// <summary>
        /// Takes the preceding transition, if any, just as ReadZoneIntervalTransition does.
        /// </summary>
        void WriteZoneIntervalTransition(Instant? previous, Instant value);

        void WriteDictionary([NotNull] IDictionary<string, string> dictionary);

        void WriteByte(byte value);
    }

    internal interface ITzdbDataSource
    {
        string TzdbVersion { get; }

        IDictionary<string, string> TzdbIdMap { get; }

        WindowsZones WindowsMapping { get; }

        IList<TzdbZoneLocation> ZoneLocations { get; }

        DateTimeZone CreateZone(string id, string canonicalId);

        IDictionary<string, string> WindowsAdditionalStandardNameToIdMapping { get; }
    }

    internal enum TzdbStreamFieldId : byte
    {
        StringPool = 0,
        TimeZone = 1,
        TzdbVersion = 2,
        TzdbIdMap = 3,
        CldrSupplementalWindowsZones = 4,
        WindowsAdditionalStandardNameToIdMapping = 5,
        ZoneLocations = 6,
    }
}
