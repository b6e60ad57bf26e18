/*
 * Holds a routing request: a target queue key, the ids of the items to move, a comment and a
 * validate-only flag.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Common;

public class WfRouteContent
{
    public WfRouteContent()
    {
    }

    public bool ValidateOnly { get; set; }
    public string TargetQueueKey { get; set; }
    public List<int> Identities { get; set; }
    public string Comment { get; set; }
}
