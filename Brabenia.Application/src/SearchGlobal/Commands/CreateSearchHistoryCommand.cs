using MediatR;
using Brabenia.Domain.Entities;

namespace Brabenia.Application.SearchGlobal.Commands;

/// <summary>
/// Records a search phrase, optionally within a category, and answers with the history node.
/// </summary>
public record CreateSearchHistoryCommand(string phrase, string category) : IRequest<MNode>;
