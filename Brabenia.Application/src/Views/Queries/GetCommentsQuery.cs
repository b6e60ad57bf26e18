using MediatR;
using Brabenia.WebUI.Shared.Views;

namespace Brabenia.Application.Views.Queries;

/// <summary>
/// Answered with the comments of the context node contextoid.
/// </summary>
public record GetCommentsQuery(int contextoid) : IRequest<NodesAttributesVm>;
