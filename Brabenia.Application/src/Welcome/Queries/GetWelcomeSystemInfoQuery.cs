using MediatR;
using Brabenia.WebUI.Shared.Welcome;

namespace Brabenia.Application.Welcome.Queries;

/// <summary>
/// Carries no data; answered with the welcome system information.
/// </summary>
public record GetWelcomeSystemInfoQuery : IRequest<WelcomeSystemInfoVM>;
