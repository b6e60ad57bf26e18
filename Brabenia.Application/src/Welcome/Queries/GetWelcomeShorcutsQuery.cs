using MediatR;
using Brabenia.WebUI.Shared.Welcome;

namespace Brabenia.Application.Welcome.Queries;

/// <summary>
/// Carries no data; answered with the welcome shortcut tiles.
/// </summary>
public record GetWelcomeShorcutsQuery : IRequest<List<WelcomeShorcutsVm>>;
