/*
 * MediatR request that holds an Oid and is answered with a single MNodeDto.
 */
using MediatR;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.Node.Queries;
public record GetNodeQuery(int Oid) : IRequest<MNodeDto>;
