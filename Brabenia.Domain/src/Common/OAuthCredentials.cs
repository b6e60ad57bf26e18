/*
 * Holds the client id, client secret and grant type fields of an OAuth token request, with names
 * spelled as OAuth spells them.
 */
namespace Brabenia.Domain.Common;

public class OAuthCredentials
{
    public OAuthCredentials(string type)
    {
        switch (type)
        {
            case "client_credentials":
                break;
        }
    }

    public string client_id
    {
        get;
        set;
    }

    public string client_secret
    {
        get;
        set;
    }

    public string grant_type
    {
        get;
        set;
    }
}
