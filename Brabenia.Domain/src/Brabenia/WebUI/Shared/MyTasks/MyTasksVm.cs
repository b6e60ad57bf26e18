namespace Brabenia.WebUI.Shared.MyTasks;

/// <summary>
/// A page of the user's tasks with the total count.
/// </summary>
public class MyTasksVm
{
    public List<TaskDto> Tasks { get; set; }
    public int TotalItems { get; set; }
}
