/*
 * Holds one user notification; IsRead defaults to false, and Metadata and Path are text this type
 * never parses.
 */
namespace Brabenia.WebUI.Shared.Notifications;

/// <summary>
/// One notification of a user.
/// </summary>
public class NotificationDto
{
    public int Oid { get; set; }
    public string Title { get; set; }
    public bool IsRead { get; set; }
    public string Metadata { get; set; }
    public string Path { get; set; }
    public string Type { get; set; }
    public int OwnerOid { get; set; }
}
