/*
 * Unit tests, run with no host or database, of two helpers: the text cleaning and hashing that key
 * the search history, and MMTimeZone's conversion of a UTC time into a named zone.
 */
using Brabenia.Domain.Common.Extensions;
using Xunit;

namespace Brabenia.Tests;

/// <summary>
/// Domain rules the jobs rest on: search history keys and the time zone conversion.
/// </summary>
public class DomainRulesTests
{
    [Fact]
    public void Search_history_key_is_stable_for_the_same_phrase()
    {
        // Cleaning drops case and doubled spaces: DOCSBudget  Plan and docsbudget plan hash to one
        // key, while Budget Report hashes to another.
        var first = ("DOCS" + "Budget  Plan").ToCleanText().ToHashKey();
        var again = ("docs" + "budget plan").ToCleanText().ToHashKey();
        var other = ("DOCS" + "Budget Report").ToCleanText().ToHashKey();

        Assert.Equal(first, again);
        Assert.NotEqual(first, other);
    }

    [Fact]
    public void Time_zone_conversion_uses_the_named_zone_and_falls_back_to_utc()
    {
        var noon = new DateTime(2024, 1, 15, 12, 0, 0, DateTimeKind.Utc);

        // At noon UTC in winter, New York is five hours behind, hence 7; an unknown zone name
        // leaves the hour at 12, as in UTC.
        Assert.Equal(7, Brabenia.WebUI.Shared.Common.MMTimeZone.GetTimeZone(noon, "America/New_York").Hour);
        Assert.Equal(12, Brabenia.WebUI.Shared.Common.MMTimeZone.GetTimeZone(noon, "No/Such_Zone").Hour);
    }
}
