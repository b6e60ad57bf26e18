/*
 * Parameterless MediatR request answered with an AccessControlVm view model.
 */
using MediatR;
using Brabenia.WebUI.Shared.AccessControl;
using Brabenia.WebUI.Shared.Authorization;

namespace Brabenia.Application.AccessControl.Queries;

public record GetAccessControlQuery():IRequest<AccessControlVm>;
