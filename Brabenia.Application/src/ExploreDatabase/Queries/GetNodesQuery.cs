/*
 * A MediatR request with no parameters; its handler answers with a NodesByTypesVM.
 */
using MediatR;
using Brabenia.WebUI.Shared.ExploreDatabase;

namespace Brabenia.Application.ExploreDatabase.Queries;

public record GetNodesQuery : IRequest<NodesByTypesVM>;
