using MediatR;
using Brabenia.WebUI.Shared.TopBar;

namespace Brabenia.Application.SystemInfo.Queries;

/// <summary>
/// Carries no data; answered with the system configuration.
/// </summary>
public record GetSystemConfigQuery : IRequest<AppConfigurationInfo>;
