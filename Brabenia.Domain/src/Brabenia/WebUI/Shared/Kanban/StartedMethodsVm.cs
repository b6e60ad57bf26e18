namespace Brabenia.WebUI.Shared.Kanban;

/// <summary>
/// Keys of the methods already executed on an item; null when there are none.
/// </summary>
public class StartedMethodsVm
{
    public List<string> StartedMethods { get; set; }
}
