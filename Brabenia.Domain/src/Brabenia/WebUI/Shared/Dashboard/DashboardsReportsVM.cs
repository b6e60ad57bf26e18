namespace Brabenia.WebUI.Shared.Dashboard;

/// <summary>
/// The kinds of dashboards and reports.
/// </summary>
public class DashboardsReportsVM
{
    public List<TypeReportDto> TypeReportDtos { get; set; }
}
