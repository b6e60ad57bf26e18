/*
 * Holds one task row of the user. SentAt is a DateTime, so a task whose SentAt was never set shows
 * DateTime.MinValue rather than no date.
 */
namespace Brabenia.WebUI.Shared.MyTasks;

/// <summary>
/// One task of the user.
/// </summary>
public class TaskDto
{
    public int Oid { get; set; }
    public string Title { get; set; }
    public string TypeName { get; set; }
    public string ProcessName { get; set; }
    public string StepName { get; set; }
    public string SentBy { get; set; }
    public DateTime SentAt { get; set; }
    public int QueueOid { get; set; }
    public string StepKey { get; set; }
    public string TypeKey { get; set; }
}
