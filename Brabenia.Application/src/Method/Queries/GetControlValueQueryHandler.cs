/*
 * Answers a control-value query by forwarding its method oid, control oid, filter, context XPath
 * and context identity to the method API service and returning its result.
 */
using AutoMapper;
using MediatR;
using Brabenia.Domain.Services;
using Brabenia.WebUI.Shared.Common;

namespace Brabenia.Application.Method.Queries
{
    public class GetControlValueQueryHandler : IRequestHandler<GetControlValueQuery, MControlValue>
    {
        private readonly IMethodApiService _methodService;

        public GetControlValueQueryHandler(IMethodApiService methodService, IMapper mapper)
        {
            _methodService = methodService;
        }
        public async Task<MControlValue> Handle(GetControlValueQuery request, CancellationToken cancellationToken)
        {
            // All five query fields pass through unchanged, in this order.
            return await _methodService.GetControlValueAsync(request.methodOid, request.controlOid, request.filter, request.contextXPath, request.contextIdentity);

        }
    }
}
