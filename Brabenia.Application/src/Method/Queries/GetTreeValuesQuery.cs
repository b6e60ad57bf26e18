/*
 * Asks MediatR for MTreeNodes, passing a method OID, control key, filter, context XPath and
 * identity, and a procedure string to the handler.
 */
using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Entities.Tree;

namespace Brabenia.Application.Method.Queries
{
    public record GetTreeValuesQuery(
        int methodOid,
        string controlKey,
        string filter,
        string contextXpath,
        string contextIdentity,
        string procedure
        ) : IRequest<MTreeNodes>;
}
