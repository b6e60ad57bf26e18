/*
 * Carries the system settings a client needs as plain properties; SearchCategories is null until
 * set.
 */
namespace Brabenia.WebUI.Shared.TopBar;

/// <summary>
/// The system configuration a client needs.
/// </summary>
public class AppConfigurationInfo
{
    public string Culture { get; set; }
    public string Environment { get; set; }
    public string Alias { get; set; }
    public string ClientCompanyName { get; set; }
    /// <summary>
    /// If passed as tziId to MMTimeZone.GetTimeZone, a zone id the system doesn't know falls back
    /// to UTC.
    /// </summary>
    public string TimeZoneDate { get; set; }
    public string OwnerCompanyAlias { get; set; }
    public int SysMaxLengthFile { get; set; }
    public string ListKindDefault { get; set; }
    public string SysAllowedExtensions { get; set; }
    public int DecimalDigits { get; set; }
    public SearchCategoriesVm SearchCategories { get; set; }
    public bool AutoSaveEnabled { get; set; }
}
