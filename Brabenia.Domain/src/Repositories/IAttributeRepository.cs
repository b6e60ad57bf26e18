/*
 * Async repository for attribute entities, adding two node-scoped queries: the attributes on a
 * node, and definition values for chosen attribute keys.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IAttributeRepository : IRepositoryAsync<MAttribute>, IRepositoryAsync<MAttribute, int>
{
    /// <summary>
    /// Both the node oid and the external-user flag are nullable; the flag defaults to true.
    /// </summary>
    Task<List<mf_GetOnNodeAttributesResult>> GetOnNodeAttributes(int? nodeOid, bool? includeExternalUserInfo = true);
    Task<List<MvAttributesDefinitionsValue>> GetDefinitionsValues(int? nodeOid, string[] attrKeys);
}
