namespace Brabenia.WebUI.Shared.MyTasks;

/// <summary>
/// Information shown on the tasks page.
/// </summary>
public class TasksSystemInfoVM
{
    public TasksInfoDto TasksInfo { get; set; }
}
