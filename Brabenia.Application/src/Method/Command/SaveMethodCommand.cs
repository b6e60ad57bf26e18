/*
 * Sends a method OID, context XPath and identity, and string control values through MediatR,
 * expecting an MWorkflowResult back.
 */
using MediatR;
using Brabenia.Domain.Common;
using System.Collections.Generic;

namespace Brabenia.Application.Method.Command
{
    public record SaveMethodCommand(
        int MethodOid,
        string ContextXPath,
        string ContextIdentity,
        Dictionary<string, string> Controls) : IRequest<MWorkflowResult>;
}
