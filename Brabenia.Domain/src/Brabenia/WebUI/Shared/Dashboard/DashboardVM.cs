namespace Brabenia.WebUI.Shared.Dashboard;

/// <summary>
/// A page of dashboards. TotalPage holds the number of items on the page.
/// </summary>
public class DashboardVM
{
    public List<DashboardDto> Dashboards { get; set; }
    public int TotalItems { get; set; }
    public int TotalPage { get; set; }
}
