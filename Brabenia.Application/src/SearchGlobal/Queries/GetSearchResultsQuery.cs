/*
 * MediatR request carrying a search phrase, category and node criteria, answered with a NodesVM.
 */
using MediatR;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.ExploreDatabase;

namespace Brabenia.Application.SearchGlobal.Queries;

public record GetSearchResultsQuery(string Phrase, string Category, NodesCriteriaDto Criteria) : IRequest<NodesVM>;
