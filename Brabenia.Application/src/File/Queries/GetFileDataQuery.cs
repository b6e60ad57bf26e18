/*
 * A MediatR request naming a control node oid, an index and an attribute key; it is answered with
 * a FileValueInfo.
 */
using MediatR;
using Brabenia.Domain.Common;

namespace Brabenia.Application.File.Queries;

public record GetFileDataQuery(int controlNodeOid, int index, string attrKey) : IRequest<FileValueInfo>;
