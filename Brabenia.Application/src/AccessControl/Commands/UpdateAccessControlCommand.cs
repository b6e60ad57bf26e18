/*
 * MediatR request pairing a role id with Permissions; it returns no response.
 */
using MediatR;
using Brabenia.WebUI.Shared.Authorization;

namespace Brabenia.Application.AccessControl.Commands;

public record UpdateAccessControlCommand(string RoleId, Permissions Permissions) : IRequest; 
