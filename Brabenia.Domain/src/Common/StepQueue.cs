/*
 * Identifies a queue entry by queue key, user name and queue id, serialized under JSON names equal
 * to the property names.
 */
using Newtonsoft.Json;

namespace Brabenia.Domain.Common;

public class StepQueue
{
    [JsonProperty("QueueKey")]
    public string QueueKey
    {
        get;
        set;
    }

    [JsonProperty("UserName")]
    public string UserName
    {
        get;
        set;
    }

    [JsonProperty("QueueOid")]
    public int QueueOid
    {
        get;
        set;
    }
}
