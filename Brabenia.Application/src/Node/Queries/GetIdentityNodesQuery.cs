using MediatR;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.Node.Queries;

/// <summary>
/// Identity is a list of node oids joined by '_' (e.g. "12_34").
/// </summary>
public record GetIdentityNodesQuery(string Identity) : IRequest<List<MNodeDto>>;
