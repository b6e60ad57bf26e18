namespace Brabenia.WebUI.Shared.MyTasks;

/// <summary>
/// Title and subtitle of the tasks page.
/// </summary>
public class TasksInfoDto
{
    public string Title { get; set; }
    public string SubTitle { get; set; }
}
