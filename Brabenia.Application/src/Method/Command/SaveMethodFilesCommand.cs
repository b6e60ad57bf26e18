/*
 * MediatR request carrying an uploaded IFormFile and FviStoreFullName; its handler returns a
 * string.
 */
using MediatR;
using Microsoft.AspNetCore.Http;

namespace Brabenia.Application.Method.Command
{
    public record SaveMethodFilesCommand(IFormFile File,string FviStoreFullName) : IRequest<string>;
}
