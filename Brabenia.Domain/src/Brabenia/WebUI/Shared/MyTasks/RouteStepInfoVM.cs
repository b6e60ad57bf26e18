namespace Brabenia.WebUI.Shared.MyTasks;

/// <summary>
/// One step of a task's route.
/// </summary>
public class RouteStepInfoVM
{
    public string Name { get; set; }
    public string StepKey { get; set; }
    public bool IsCompleted { get; set; }
    public bool IsActive { get; set; }
}
