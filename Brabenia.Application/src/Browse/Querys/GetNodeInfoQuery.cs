/*
 * Parameterless MediatR request answered with a NodeVM; it carries no input data.
 */
using MediatR;
using Brabenia.WebUI.Shared.Common;

namespace Brabenia.Application.Browse.Querys;

public record GetNodeInfoQuery(): IRequest<NodeVM>;
