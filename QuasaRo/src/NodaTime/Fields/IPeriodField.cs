/*
 * Adds a long amount to a LocalInstant, or returns the long difference between two of them.
 */
namespace NodaTime.Fields
{
    internal interface IPeriodField
    {
        LocalInstant Add(LocalInstant localInstant, long value);

        long Subtract(LocalInstant minuendInstant, LocalInstant subtrahendInstant);
    }
}
