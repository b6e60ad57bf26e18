/*
 * Declares a MediatR request that carries only Tk and returns the same NodesVM type as
 * GetNodesByTypeQuery.
 */
using MediatR;
using Brabenia.WebUI.Shared.ExploreDatabase;

namespace Brabenia.Application.ExploreDatabase.Queries;
public record GetNodesTypesInfoQuery(string Tk) : IRequest<NodesVM>;
