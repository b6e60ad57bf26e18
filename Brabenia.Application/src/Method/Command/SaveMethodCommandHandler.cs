/*
 * Handles a save request for a method by first looking the method up by its Oid, then passing the
 * context path, identity and control values to the save service, and finally copying any
 * notification key from the request into the returned result.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using MediatR;

namespace Brabenia.Application.Method.Command;

public class SaveMethodCommandHandler : IRequestHandler<SaveMethodCommand, MWorkflowResult>
{
    private const string _coNotificationUniqueKey = "notificationUniqueKey";
    private readonly IMethodSaveService _service;
    private readonly IMethodRepository _methodRepository;

    public SaveMethodCommandHandler(IMethodSaveService service, IMethodRepository methodRepository)
    {
        _service = service;
        _methodRepository = methodRepository;
    }

    public async Task<MWorkflowResult> Handle(SaveMethodCommand request, CancellationToken cancellationToken)
    {
        MMethod? m = await _methodRepository.GetItemAsync(request.MethodOid);
        // An unknown Oid yields an access-denied result, and the save service is never called.
        if(m == null)
        {
            return MWorkflowResult.BuildAccessDeniedResult();
        }

        MWorkflowResult result = await _service.SaveAsync(request.MethodOid, request.ContextXPath, request.ContextIdentity, request.Controls);

        TryAddNotificationUniqueKey(request, result);

        return result;
    }

    private static void TryAddNotificationUniqueKey(SaveMethodCommand request, MWorkflowResult result)
    {
        // The key is echoed only when it is present with a non-null value. For example, controls
        // holding notificationUniqueKey = "n1" add a NOTIFICATION control-value message carrying
        // "n1".
        if (request.Controls.TryGetValue(_coNotificationUniqueKey, out string? notificationUniqueKey))
        {
            if(notificationUniqueKey != null)
            {
                result.AddControlValueMessage(_coNotificationUniqueKey, notificationUniqueKey, itemType: "NOTIFICATION");
            }
        }
    }
}
