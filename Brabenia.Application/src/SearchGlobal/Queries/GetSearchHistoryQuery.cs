/*
 * Parameterless MediatR request whose handler answers with a NodesSearchHistoryVM.
 */
using MediatR;
using Brabenia.WebUI.Shared.SearchGlobal;

namespace Brabenia.Application.SearchGlobal.Queries;

public record GetSearchHistoryQuery : IRequest<NodesSearchHistoryVM>;
