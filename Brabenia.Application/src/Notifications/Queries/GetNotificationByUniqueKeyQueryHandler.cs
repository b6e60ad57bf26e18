/*
 * Looks up one notification by its smart key and turns it into a NotificationDto. It switches
 * security off on the shared context, loads the NOTIFICATION node together with its attributes,
 * and then follows the path "/VIRTUAL_INBOX/USER_PUBLIC" from that node to find the user who owns
 * it. It returns null when either the node or that user is missing.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Brabenia.WebUI.Shared.Notifications;
using System;

namespace Brabenia.Application.Notifications.Queries;

public class GetNotificationByUniqueKeyQueryHandler : IRequestHandler<GetNotificationByUniqueKeyQuery, NotificationDto>
{
    private readonly IBrabeniaDbContext _context;
    private readonly IMapper _mapper;
    private readonly ICurrentUser _currentUser;

    public GetNotificationByUniqueKeyQueryHandler(
     IBrabeniaDbContext context,
     ICurrentUser currentUser,  
     IMapper mapper)
    {
        _context = context;
        _mapper = mapper;
        _currentUser = currentUser;
    }

    public async Task<NotificationDto> Handle(GetNotificationByUniqueKeyQuery request, CancellationToken cancellationToken)
    {
        try
        {
            // Security is switched off before both lookups below, and nothing in this method
            // switches it back on.
            _context.UseSecurity = false;

            // includeAttributes is true because the DTO is filled from the TITLE, READ, METADATA,
            // PATH and NOTIFICATION_TYPE attributes.
            var notification = await _context.GetNodeByTypeSmartAsync("NOTIFICATION", request.NotificationUniqueKey, includeAttributes: true);
            if (notification is null)
            {
                return null;
            }
            // Only the first node on the path is used, and its Oid becomes OwnerOid.
            var user = await _context.PrepareXPathNodes(notification.Oid, "/VIRTUAL_INBOX/USER_PUBLIC").FirstOrDefaultAsync();
            if (user is null)
            {
                return null;
            }

            // TITLE and READ are read as a string and a bool, while the other three attributes use
            // the overload without a type argument.
            var notificationDto = new NotificationDto()
            {
                Oid = notification.Oid,
                Title = notification.GetAttributeValue<string>("TITLE"),
                IsRead = notification.GetAttributeValue<bool>("READ"),
                Metadata = notification.GetAttributeValue("METADATA"),
                Path = notification.GetAttributeValue("PATH"),
                Type = notification.GetAttributeValue("NOTIFICATION_TYPE"),
                OwnerOid = user.Oid
            };

            return notificationDto;
        }
        catch (Exception e)
        {
            throw e;
        }

    }
}
