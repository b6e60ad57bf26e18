/*
 * Answers a MediatR query by passing its identity, context, section, region, method region and
 * type fields unchanged to the injected views service, then returning that service's
 * ViewsMethodsVm.
 */
using MediatR;
using Brabenia.Domain.Services;
using Brabenia.WebUI.Shared.Common.Models;


namespace Brabenia.Application.Views.Queries
{
    public class GetFenixViewsQueryHandler : IRequestHandler<GetFenixViewsQuery, ViewsMethodsVm>
    {
        /// <summary>
        /// Set once by the constructor, so each call depends only on the request and this service.
        /// </summary>
        private readonly IViewsFenixService _service;

        public GetFenixViewsQueryHandler(IViewsFenixService viewsFenixService)
        {
            _service = viewsFenixService;
        }


        public async Task<ViewsMethodsVm> Handle(GetFenixViewsQuery request, CancellationToken cancellationToken)
        {
            // A null from the service is returned as null.
            return await _service.GetViewsOrMethodsAsync(request.identity,request.context,request.section,request.region,request.methodRegion,request.type);
        }
    }
}
