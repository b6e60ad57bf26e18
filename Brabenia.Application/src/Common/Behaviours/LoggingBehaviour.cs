/*
 * Runs before each request handler in the MediatR pipeline. It writes one information log entry
 * with the request type name, the current user's id and name, and the request itself.
 */
using Brabenia.Application.Common.Services.Identity;
using MediatR.Pipeline;
using Microsoft.Extensions.Logging;

namespace Brabenia.Application.Common.Behaviours;
public class LoggingBehaviour<TRequest> : IRequestPreProcessor<TRequest>
{
    private readonly ILogger _logger;
    private readonly ICurrentUser _currentUser;
    private readonly IIdentityService _identityService;

    public LoggingBehaviour(ILogger<TRequest> logger, ICurrentUser currentUser, IIdentityService identityService)
    {
        _logger = logger;
        _currentUser = currentUser;
        _identityService = identityService;
    }

    public async Task Process(TRequest request, CancellationToken cancellationToken)
    {
        var requestName = typeof(TRequest).Name;
        // A missing user id becomes an empty string, so requests without a user skip the name
        // lookup and log an empty id and name.
        var userId = _currentUser.UserId ?? string.Empty;
        var userName = string.Empty;

        if (!string.IsNullOrEmpty(userId))
        {
            userName = await _identityService.GetUserNameAsync(userId);
        }

        _logger.LogInformation("ErgoBpm Request: {Name} {@UserId} {@UserName} {@Request}",
            requestName, userId, userName, 
            request);
    }
}
