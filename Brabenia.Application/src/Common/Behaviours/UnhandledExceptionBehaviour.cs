/*
 * Wraps the rest of the MediatR pipeline so that any exception thrown by later behaviours or the
 * handler is logged with the request type and request, then rethrown.
 */
using MediatR;
using Microsoft.Extensions.Logging;

namespace Brabenia.Application.Common.Behaviours;
public class UnhandledExceptionBehaviour<TRequest, TResponse> : IPipelineBehavior<TRequest, TResponse> where TRequest : IRequest<TResponse>
{
    private readonly ILogger<TRequest> _logger;

    public UnhandledExceptionBehaviour(ILogger<TRequest> logger)
    {
        _logger = logger;
    }

    public async Task<TResponse> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResponse> next)
    {
        try
        {
            return await next();
        }
        catch (Exception ex)
        {
            var requestName = typeof(TRequest).Name;

            _logger.LogError(ex, "ErgoBPM Request: Unhandled Exception for Request {Name} {@Request}", requestName, request);
            // A bare throw keeps the original exception and stack trace for callers further up.
            throw;
        }
    }
}
