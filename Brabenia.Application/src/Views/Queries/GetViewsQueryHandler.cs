/*
 * Fetches the views for the request's section, region and XPath context with security on, sorts
 * them by Sequence and maps each one to a light View.
 */
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common.Models;
using Brabenia.WebUI.Shared.Views;
using MediatR;

namespace Brabenia.Application.Views.Queries;

/// <summary>
/// The views of a section, region and context the user may read, sorted by sequence.
/// </summary>
public class GetViewsQueryHandler : IRequestHandler<GetViewsQuery, ViewsVm>
{
    private readonly IViewRepository _repository;

    public GetViewsQueryHandler(IViewRepository repository)
    {
        _repository = repository;
    }

    public async Task<ViewsVm> Handle(GetViewsQuery request, CancellationToken cancellationToken)
    {
        // Set before the fetch; it stays set on this repository instance afterwards.
        _repository.UseSecurity = true;
        var views = await _repository.GetItemsFilteredAsync(request.Section, request.Region, request.XpathContext, true);
        // The sort is stable, so views with the same Sequence keep repository order. ClassKey is
        // null when Display is.
        return new ViewsVm
        {
            Views = views.OrderBy(v => v.Sequence).Select(v => new View
            {
                Oid = v.Oid, Name = v.Name, DisplayKey = v.DisplayKey, ClassKey = v.Display?.DisplayClassKey
            }).ToList()
        };
    }
}
