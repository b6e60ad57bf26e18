/*
 * Answers the context-controls-values query by passing its method oid, context XPath and context
 * identity to the controls values service, then returning that service's view model.
 */
using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Services;
using Microsoft.AspNetCore.Http.Features;

namespace Brabenia.Application.Method.Queries
{
    internal class GetContextControlsValuesQueryHandler :
        IRequestHandler<GetContextControlsValuesQuery, ControlsContextValueVm>
    {
        private readonly IControlsValuesService _controlsValuesService;

        public GetContextControlsValuesQueryHandler(IControlsValuesService controlsValuesService)
        {
            _controlsValuesService = controlsValuesService;
        }

        public async Task<ControlsContextValueVm> Handle(GetContextControlsValuesQuery request, CancellationToken cancellationToken)
        {
            // Awaits the service and returns its result as is, with no mapping or checks in this
            // handler.
            return await _controlsValuesService.GetContextControlsValue(request.methodOid, request.contextXPath, request.contextIdentity);
        }
    }
}
