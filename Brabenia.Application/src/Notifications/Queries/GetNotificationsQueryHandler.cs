/*
 * Lists a user's notifications. It fetches them from the repository by the user key, maps each one
 * to a NotificationDto and wraps the list in a NotificationsVM.
 */
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Notifications;

namespace Brabenia.Application.Notifications.Queries
{

    public class GetNotificationsQueryHandler : IRequestHandler<GetNotificationsQuery, NotificationsVM>
    {
        private readonly INotificationRepository _repo;

        public GetNotificationsQueryHandler(INotificationRepository repo)
        {
            _repo = repo;
        }

        public async Task<NotificationsVM> Handle(GetNotificationsQuery req, CancellationToken ct)
        {

            var res = await _repo.Get(req.userKey);

            // Only Oid, IsRead, Title and Path are filled; Metadata, Type and OwnerOid keep their
            // defaults.
            var notificationDtos = res.Select(x => new NotificationDto()
            {
                Oid = x.Oid,
                IsRead = x.Read,
                Title = x.Title,
                Path = x.Path
            }).ToList();

            // Sorts by highest Oid first, so Oids 3, 9, 5 become 9, 5, 3, and the repository's own
            // order is dropped.
            notificationDtos = notificationDtos.OrderByDescending(x => x.Oid).ToList();

            return new NotificationsVM()
            {
                Items = notificationDtos
            };

        }
    }
}
