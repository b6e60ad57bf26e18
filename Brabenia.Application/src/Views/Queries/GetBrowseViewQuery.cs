using MediatR;
using Brabenia.Domain.Entities;

namespace Brabenia.Application.Views.Queries;

/// <summary>
/// Carries no data; answered with the browse view.
/// </summary>
public record GetBrowseViewQuery : IRequest<MView>;
