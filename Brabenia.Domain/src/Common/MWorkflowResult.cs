/*
 * Carries the outcome of a workflow action as JSON: a status string, an array of messages, refresh
 * and navigation flags, and ids. The static builders create a result whose single message has the
 * same status as the result. AddMessage appends processor messages one at a time.
 * HasAnAcceptableStatus treats success and warning as acceptable. GetAggregatedFailedStatusMessage
 * joins the descriptions of validation and error messages into one HTML string.
 */
using System;
using System.Linq;
using System.Net;
using Brabenia.Domain.Common.Extensions;
using Newtonsoft.Json;

namespace Brabenia.Domain.Common;

public class MWorkflowResult
{
    [JsonIgnore] public const string STATUS_WARNING = "Warning";

    [JsonIgnore] public const string STATUS_ERROR = "Error";

    [JsonIgnore] public const string STATUS_SUCCESS = "Success";

    [JsonIgnore] public const string STATUS_VALIDATION = "Validation";

    /// <summary>
    /// Messages starts as an empty array, so AddMessage and GetAggregatedFailedStatusMessage can
    /// enumerate it before any message is added.
    /// </summary>
    public MWorkflowResult() => Messages = Array.Empty<Message>();

    [JsonProperty("Name")]
    public string Name
    {
        get;
        set;
    }

    [JsonProperty("Status")]
    public string Status
    {
        get;
        set;
    }

    [JsonProperty("Messages")]
    public Message[] Messages
    {
        get;
        set;
    }

    [JsonProperty("RefreshContext")]
    public bool RefreshContext
    {
        get;
        set;
    }

    [JsonProperty("RefreshMyTasks")]
    public bool RefreshMyTasks
    {
        get;
        set;
    }

    [JsonProperty("Oid")]
    public int? Oid
    {
        get;
        set;
    }

    [JsonProperty("CanNavigateToAssignedTask")]
    public bool CanNavigateToAssignedTask { get; set; }

    [JsonProperty("QueueOid")]
    public int QueueOid { get; set; }

    /// <summary>
    /// Access-denied results use Error status, so HasAnAcceptableStatus returns false for them and
    /// their text appears in GetAggregatedFailedStatusMessage.
    /// </summary>
    public static MWorkflowResult BuildAccessDeniedResult() => BuildResult(STATUS_ERROR,
        "Access denied. Contact your administrator");

    public static MWorkflowResult BuildAccessDeniedResult(string deniedMessage) => BuildResult(STATUS_ERROR,
        deniedMessage);

    public static MWorkflowResult BuildErrorResult(string message) => BuildResult(STATUS_ERROR, message);

    public static MWorkflowResult BuildWarningResult(string message) => BuildResult(STATUS_WARNING, message);

    public static MWorkflowResult BuildSuccessResult(string message) => BuildResult(STATUS_SUCCESS, message);

    public Message AddControlValueMessage(string name, string value, string itemType = null) =>
        AddMessage(name, value, "ControlValue", STATUS_SUCCESS, itemType);

    /// <summary>
    /// Puts name into ProcessorName and value into ProcessorOid and leaves Description unset. It
    /// returns the new message so the caller can fill more fields.
    /// </summary>
    public Message AddMessage(string name, string value, string processorType, string status = STATUS_SUCCESS,
        string itemType = null)
    {
        var message = new Message
        {
            Status = status,
            ProcessorName = name,
            ProcessorOid = value,
            ProcessorType = processorType,
            ItemType = itemType
        };
        // The array is copied into a list and back on each call, so Messages becomes a new array
        // one element longer. A reference held to the old array will not show the new message.
        var temList = Messages.ToList();
        temList.Add(message);
        Messages = temList.ToArray();
        return message;
    }

    /// <summary>
    /// Status is set on both the result and its one message, so a result from BuildErrorResult
    /// contributes its text to GetAggregatedFailedStatusMessage.
    /// </summary>
    private static MWorkflowResult BuildResult(string status, string message) => new()
    {
        Status = status, Messages = new[] { new Message { Status = status, Description = message } }
    };

    /// <summary>
    /// Any other value, including Validation or null, counts as not acceptable.
    /// </summary>
    public bool HasAnAcceptableStatus() => Status is STATUS_SUCCESS or STATUS_WARNING;

    public string GetAggregatedFailedStatusMessage()
    {
        if (!Messages.HasElements())
        {
            return null;
        }

        string result = null;
        // Validation messages come before error messages, each group in its original order.
        // Success and warning messages are left out.
        var errors = Messages.Where(m => m.Status == STATUS_VALIDATION)
            .Concat(Messages.Where(m => m.Status == STATUS_ERROR));
        if (errors.HasElements())
        {
            // Every description is encoded once. For example, with ["a&b", "c"] the result is
            // "a&amp;b<br>c".
            result = errors
                .Select(m => WebUtility.HtmlEncode(m.Description))
                .Aggregate((c, n) => c + "<br>" + n);
        }

        return result;
    }
}

/// <summary>
/// One entry of a result. The builders fill Status and Description; AddMessage fills Status, the
/// processor fields and ItemType.
/// </summary>
public class Message
{
    [JsonProperty("Description")]
    public string Description
    {
        get;
        set;
    }

    [JsonProperty("Status")]
    public string Status
    {
        get;
        set;
    }

    [JsonProperty("ProcessorOid")]
    public string ProcessorOid
    {
        get;
        set;
    }

    [JsonProperty("ProcessorName")]
    public string ProcessorName
    {
        get;
        set;
    }

    [JsonProperty("ProcessorType")]
    public string ProcessorType
    {
        get;
        set;
    }

    [JsonProperty("ItemOid")]
    public string ItemOid
    {
        get;
        set;
    }

    [JsonProperty("ItemName")]
    public string ItemName
    {
        get;
        set;
    }

    [JsonProperty("ItemType")]
    public string ItemType
    {
        get;
        set;
    }
}
