using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.Method;

namespace Brabenia.Application.Method.Queries;

public record GetMethodQueryKey(string Key, int NodeOid, string ContextXpath, string ContextIdentity, string SectionKey, string RegionKey) : IRequest<MethodVM>;
/// <summary>
/// Callers must handle a null response, since the result type is nullable.
/// </summary>
public record GetMethodQueryByKey(string Key, string section, string region) : IRequest<MMethod?>;
