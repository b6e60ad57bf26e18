namespace Brabenia.WebUI.Shared.Welcome;

/// <summary>
/// An item the user left and can pick up again.
/// </summary>
public class WelcomePickupDto
{
    public int QueueOid { get; set; }
    public int Oid { get; set; }
    public string Name { get; set; }
    public string TypeName { get; set; }
    public DateTime ModifiedUtc { get; set; }
    public DateTime ModifiedTimeZone { get; set; }
    public string UriPath { get; set; }
}
