using MediatR;
using Brabenia.WebUI.Shared.Views;

namespace Brabenia.Application.Views.Queries;

/// <summary>
/// Answered with the detail views of view key viewkey for node oid.
/// </summary>
public record GetExploreDetailsQuery(int oid, string viewkey) : IRequest<ViewDetailVm>;
