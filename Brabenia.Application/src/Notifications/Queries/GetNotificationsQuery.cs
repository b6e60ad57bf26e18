using MediatR;
using Brabenia.WebUI.Shared.Notifications;

namespace Brabenia.Application.Notifications.Queries;

/// <summary>
/// Answered with the notifications of the user with key userKey.
/// </summary>
public record GetNotificationsQuery(string userKey) : IRequest<NotificationsVM>;
