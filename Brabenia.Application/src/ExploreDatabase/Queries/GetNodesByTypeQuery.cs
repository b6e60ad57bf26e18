/*
 * Declares a MediatR request that pairs the Tk string with a NodesCriteriaDto; sending it yields a
 * NodesVM.
 */
using MediatR;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.ExploreDatabase;

namespace Brabenia.Application.ExploreDatabase.Queries;
public record GetNodesByTypeQuery(string Tk, NodesCriteriaDto criteria) : IRequest<NodesVM>;
