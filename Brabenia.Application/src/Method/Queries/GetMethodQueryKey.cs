/*
 * Asks for one MethodVM, located by key, node oid, context, section and region.
 */
using MediatR;
using Brabenia.WebUI.Shared.Method;

namespace Brabenia.Application.Method.Queries;

public record GetMethodQueryKey(string Key, int NodeOid, string ContextXpath, string ContextIdentity, string SectionKey, string RegionKey) : IRequest<MethodVM>;
