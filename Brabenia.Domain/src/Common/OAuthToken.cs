/*
 * Holds an OAuth token response read by Newtonsoft.Json. Most properties bind by their own names,
 * while issued and expires map the JSON keys that begin with a dot.
 */
using Newtonsoft.Json;

namespace Brabenia.Domain.Common;

public class OAuthToken
{
    public string access_token
    {
        get;
        set;
    }

    public string token_type
    {
        get;
        set;
    }

    public string expires_in
    {
        get;
        set;
    }

    public string userName
    {
        get;
        set;
    }

    [JsonProperty(".issued")]
    public string issued
    {
        get;
        set;
    }

    [JsonProperty(".expires")]
    public string expires
    {
        get;
        set;
    }
}
