namespace Brabenia.WebUI.Shared.Dashboard;

/// <summary>
/// One kind of dashboard or report.
/// </summary>
public class TypeReportDto
{
    public string Key { get; set; }
    public string Title { get; set; }
}
