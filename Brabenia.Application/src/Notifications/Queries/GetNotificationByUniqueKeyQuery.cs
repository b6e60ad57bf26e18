using MediatR;
using Brabenia.WebUI.Shared.Notifications;

namespace Brabenia.Application.Notifications.Queries;

/// <summary>
/// Answered with the notification whose smart key is NotificationUniqueKey.
/// </summary>
public record GetNotificationByUniqueKeyQuery(string NotificationUniqueKey) : IRequest<NotificationDto>;
