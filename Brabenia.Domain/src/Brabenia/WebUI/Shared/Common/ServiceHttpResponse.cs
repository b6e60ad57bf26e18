/*
 * Envelope types for a service reply: ServiceHttpResponse wraps one MControlValue, which holds an
 * isCatalog flag, a single ControlItem and a Catalog of selectable Values.
 */
using Newtonsoft.Json;

namespace Brabenia.WebUI.Shared.Common;

public class ServiceHttpResponse
{
    public ServiceHttpResponse()
    {
    }

    public MControlValue Data { get; set; } 
}

public class MControlValue
{
    public bool isCatalog { get; set; }

    public ControlItem item { get; set; }

    public Catalog catalog { get; set; }
    /// <summary>
    /// Newtonsoft.Json skips this property, so the error message is neither written to nor read
    /// from JSON.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public string ErrorMessage { get; set; }
}

public class ControlItem
{
    public string discriminator { get; set; }
    public bool replace { get; set; }
    public int sourceNodeOid { get; set; }
    public string value { get; set; }
}

public class Catalog
{
    public int index { get; set; }
    public List<Values> values { get; set; }
}

public class Values
{
    public bool Disabled { get; set; }
    public string Group { get; set; }
    public bool Selected { get; set; }
    public string Text { get; set; }
    public string Value { get; set; }
}
