/*
 * Parse and format contracts: IPattern works on whole strings, IPartialPattern on a ValueCursor or
 * StringBuilder, and IPatternParser builds an IPattern from a pattern string and NodaFormatInfo.
 */
using System.Text;
using NodaTime.Globalization;
using NodaTime.Text.Patterns;

namespace NodaTime.Text
{
    /// <summary>
    /// TBucket must derive from ParseBucket&lt;TResult&gt;, which ties the builder to that result
    /// type.
    /// </summary>
    internal delegate void CharacterHandler<TResult, TBucket>(PatternCursor patternCursor, SteppedPatternBuilder<TResult, TBucket> patternBuilder)
        where TBucket : ParseBucket<TResult>;

    internal interface IPartialPattern<T> : IPattern<T>
    {
        ParseResult<T> ParsePartial(ValueCursor cursor);

        void FormatPartial(T value, StringBuilder builder);
    }

    public interface IPattern<T>
    {
        ParseResult<T> Parse(string text);

        string Format(T value);
    }
}

namespace NodaTime.Text.Patterns
{
    internal interface IPatternParser<T>
    {
        IPattern<T> ParsePattern(string pattern, NodaFormatInfo formatInfo);
    }
}
