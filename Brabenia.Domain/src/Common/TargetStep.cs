/*
 * Describes a step that can be chosen as a target. In JSON, Name is written as Text and StepKey as
 * Value, next to a comment-required flag.
 */
using Newtonsoft.Json;

namespace Brabenia.Domain.Common;

public class TargetStep
{
    [JsonProperty("Text")]
    public string Name
    {
        get;
        set;
    }

    [JsonProperty("Value")]
    public string StepKey
    {
        get;
        set;
    }

    [JsonProperty("CommentRequired")]
    public bool CommentRequired
    {
        get;
        set;
    }
}
