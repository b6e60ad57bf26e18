/*
 * Parameterless MediatR request whose handler answers with an AppInfoDto.
 */
using MediatR;
using Brabenia.WebUI.Shared.Common;

namespace Brabenia.Application.SystemInfo.Queries;

public record GetSystemInfoQuery : IRequest<AppInfoDto>;
