/*
 * Takes the same three parameters as GetFileDataQuery, but its handler answers with a Stream.
 */
using System.IO;
using MediatR;
using Brabenia.Domain.Common;

namespace Brabenia.Application.File.Queries;

public record GetFileQuery(int controlNodeOid, int index, string attrKey) : IRequest<Stream>;
