namespace Brabenia.WebUI.Shared.Notifications;

/// <summary>
/// The notifications of a user.
/// </summary>
public class NotificationsVM
{
    public List<NotificationDto> Items { get; set; }
}
