using MediatR;
using Brabenia.WebUI.Shared.Welcome;

namespace Brabenia.Application.Welcome.Queries;

/// <summary>
/// Carries no data; answered with the items the user can pick up again.
/// </summary>
public record GetWelcomePickupItemsQuery : IRequest<WelcomePickupVm>;
