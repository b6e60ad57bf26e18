using MediatR;
using Brabenia.WebUI.Shared.Views;

namespace Brabenia.Application.Views.Queries;

/// <summary>
/// The criteria carry the attributes asked for; the answer has the same shape.
/// </summary>
public record GetAttributesBrowseQuery(NodeAttributesVm criteria) : IRequest<NodeAttributesVm>;
