/*
 * Holds one dashboard or report entry as settable properties with no logic; unset strings stay
 * null, Oid stays 0 and FilterPaneEnabled stays false.
 */
namespace Brabenia.WebUI.Shared.Dashboard;

/// <summary>
/// One dashboard or report.
/// </summary>
public class DashboardDto
{
    public string Name { get; set; }
    public int Oid { get; set; }
    public string Description { get; set; }
    public string Url { get; set; }
    public string Type { get; set; }
    public string Key { get; set; }
    public string ReportId { get; set; }
    public string Table { get; set; }
    public string Column { get; set; }
    public bool FilterPaneEnabled { get; set; }
}
