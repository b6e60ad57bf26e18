namespace Brabenia.WebUI.Shared.Common;

/// <summary>
/// Converts times into the time zone configured for the system.
/// </summary>
public static class MMTimeZone
{
    /// <summary>
    /// Converts date into the zone with id tziId; an unknown id falls back to "UTC".
    /// </summary>
    public static DateTime GetTimeZone(DateTime date, string tziId)
    {
        TimeZoneInfo tz = null;
        try
        {
            tz = TimeZoneInfo.FindSystemTimeZoneById(tziId);
        }
        catch (TimeZoneNotFoundException)
        {
            tz = TimeZoneInfo.FindSystemTimeZoneById("UTC");
        }
        return TimeZoneInfo.ConvertTime(date, tz);
    }
}
