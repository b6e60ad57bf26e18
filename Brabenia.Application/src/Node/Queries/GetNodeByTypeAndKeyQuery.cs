/*
 * MediatR request that pairs a type string with a key and is answered with one MNodeDto.
 */
using MediatR;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.Node.Queries;
public record GetNodeByTypeAndKeyQuery(string type, string key) : IRequest<MNodeDto>;
