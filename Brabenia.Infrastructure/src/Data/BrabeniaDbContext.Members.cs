/*
 * Members of the partial BrabeniaDbContext, each an expression body that throws
 * NotSupportedException as soon as it is called, whatever its arguments. None of them reads a
 * parameter, touches the database, the cache or the cancellation token, so defaults such as
 * "READ", "T" or "D" only fill arguments that are never used.
 */
using Brabenia.Application.Common.Services.Data;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;

namespace Brabenia.Infrastructure.Data;

/// <summary>
/// The members of IBrabeniaDbContext that no job reaches yet; they throw NotSupportedException.
/// </summary>
public partial class BrabeniaDbContext
{
    /// <summary>
    /// Throws, so no cache choice is recorded on the context; a caller that sets the cache mode
    /// through this or the two SetCache overloads stops at the exception.
    /// </summary>
    public void SetNoCache()
        => throw new NotSupportedException();

    public void SetCache(CacheDuration Duration)
        => throw new NotSupportedException();

    public void SetCache(CacheType Type, CacheDuration Duration)
        => throw new NotSupportedException();

    /// <summary>
    /// getData is never invoked. These methods are not marked async, so the exception leaves at the
    /// call itself before any Task exists: code that stores the returned task and wraps only its
    /// await in try/catch will not catch it.
    /// </summary>
    public Task<T> TryCachedDataAsync<T>(Func<Task<T>> getData, params object[] aditionalKeys)
        => throw new NotSupportedException();

    public Task<T> TryCachedDataAsync<T>(Func<Task<T>> getData, CacheDuration cacheDuration, params object[] aditionalKeys)
        => throw new NotSupportedException();

    public Task<T> TryCachedDataAsync<T>(Func<Task<T>> getData, CacheType cacheType, CacheDuration cacheDuration, params object[] aditionalKeys)
        => throw new NotSupportedException();

    /// <summary>
    /// Neither sql nor parameters is read, and cancellation is not checked; the exception comes
    /// from the call, not from awaiting the task.
    /// </summary>
    public Task<List<T>> GetQueryAsync<T>(string sql, object[] parameters = null, CancellationToken cancellationToken = default) where T : class
        => throw new NotSupportedException();

    public Task<int> ExecuteCommand(string sql, object[] parameters = null, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// The exception is raised when the method is called, not when the query is enumerated, so any
    /// Where, Take or ToListAsync composed on the result is never reached.
    /// </summary>
    public IQueryable<fn_selectSplitResult> fn_selectSplit(string inputstring, string delimiter)
        => throw new NotSupportedException();

    public IQueryable<fn_tableNodeTreeResult> fn_tableNodeTree(int? iNodeID, int? iPrimary)
        => throw new NotSupportedException();

    public IQueryable<fn_tableReverseXPathNodesResult> fn_tableReverseXPathNodes(int? iNodeID, string vchrReverseXPath)
        => throw new NotSupportedException();

    public IQueryable<fn_tableReverseXPathNodesByClassResult> fn_tableReverseXPathNodesByClass(int? iNodeID, string vchrReverseXPath)
        => throw new NotSupportedException();

    public IQueryable<fn_tableXPathNodesResult> fn_tableXPathNodes(int? iNodeID, string vchrXPath)
        => throw new NotSupportedException();

    public IQueryable<fn_tableXPathNodesByClassResult> fn_tableXPathNodesByClass(int? iNodeID, string vchrXPath)
        => throw new NotSupportedException();

    public IQueryable<fn_tableXPathNodesWithAccessControlResult> fn_tableXPathNodesWithAccessControl(int? iNodeID, string vchrXPath, string vchrSessionKey)
        => throw new NotSupportedException();

    public IQueryable<fn_tableXPathNodesWithRootResult> fn_tableXPathNodesWithRoot(int? iNodeID, string vchrXPath)
        => throw new NotSupportedException();

    public IQueryable<mf_CatalogLookupListResult> mf_CatalogLookupList(string LookupListKey, int? Top)
        => throw new NotSupportedException();

    /// <summary>
    /// SessionKey and UseSecurity have no effect; a call with UseSecurity false fails the same way
    /// as one with true.
    /// </summary>
    public IQueryable<mf_CatalogLookupListSecureResult> mf_CatalogLookupListSecure(string LookupListKey, int? Top, string SessionKey, bool? UseSecurity)
        => throw new NotSupportedException();

    public IQueryable<mf_CatalogNodeClassSecureResult> mf_CatalogNodeClassSecure(string ClassKey, int? Top, string SessionKey, bool? UseSecurity)
        => throw new NotSupportedException();

    public IQueryable<mf_CatalogNodeTypeSecureResult> mf_CatalogNodeTypeSecure(string TypeKey, int? Top, string SessionKey, bool? UseSecurity)
        => throw new NotSupportedException();

    public IQueryable<mf_CatalogXPathSecureResult> mf_CatalogXPathSecure(int? StartNodeOid, string XPath, string XPathKind, string XPathDirection, bool? LastLevelOnly, int? Top, string SessionKey, bool? UseSecurity)
        => throw new NotSupportedException();

    /// <summary>
    /// The PermissionKey default of "READ" here and in the two overloads below only fills the
    /// argument.
    /// </summary>
    public IQueryable<mf_GetAccessControlsFromSessionKeyResult> mf_GetAccessControlsFromSessionKey(string SessionKey, string PermissionKey = "READ")
        => throw new NotSupportedException();

    public IQueryable<mf_GetAccessControlsFromUserIDConfigResult> mf_GetAccessControlsFromUserIDConfig(int? UserID, string PermissionKey = "READ")
        => throw new NotSupportedException();

    public IQueryable<mf_GetAccessControlsFromUserKeyResult> mf_GetAccessControlsFromUserKey(string UserKey, string PermissionKey = "READ")
        => throw new NotSupportedException();

    public IQueryable<mf_GetAncestorByTypeKeyResult> mf_GetAncestorByTypeKey(int? StartNodeOid, string TypeKey)
        => throw new NotSupportedException();

    public IQueryable<mf_GetAncestorWorkflowFromStepKeyResult> mf_GetAncestorWorkflowFromStepKey(string StepKey)
        => throw new NotSupportedException();

    public IQueryable<mf_GetBranchesHierarchyResult> mf_GetBranchesHierarchy(int? DGAOid)
        => throw new NotSupportedException();

    public IQueryable<mf_GetCatalogByNameRelatedXPathResult> mf_GetCatalogByNameRelatedXPath(string SearchKeywords, string TypeKey, string XPath, string Kind, string Direction, bool? XPathExists, bool? XPathLastLevelOnly, int? Top)
        => throw new NotSupportedException();

    public IQueryable<mf_GetFilterInValueTableResult> mf_GetFilterInValueTable(string FilterInXml)
        => throw new NotSupportedException();

    public IQueryable<mf_GetNodesContainsTextResult> mf_GetNodesContainsText(string SearchKeywords, int? SearchOn, string TypesKeys, string AttributesKeys, int? XPathRootOid, string XPath, string XPathKind, string XPathDirection, bool? SearchablesOnly)
        => throw new NotSupportedException();

    public IQueryable<mf_GetQueueHistoryFlatResult> mf_GetQueueHistoryFlat(int? NodeOid, int? Top)
        => throw new NotSupportedException();

    public IQueryable<mf_GetQueueOwnerResult> mf_GetQueueOwner(string QueueOid)
        => throw new NotSupportedException();

    public IQueryable<mf_GetUserGroupsFromSessionResult> mf_GetUserGroupsFromSession(string SessionKey, int? ActiveThreeState)
        => throw new NotSupportedException();

    public IQueryable<mf_GetXPathAttributeValuesResult> mf_GetXPathAttributeValues(int? NodeOid, string AttributeKey, string XPath, string Kind, string Direction, bool? LastLevelOnly)
        => throw new NotSupportedException();

    public IQueryable<mf_GetXPathValueTableFromXmlResult> mf_GetXPathValueTableFromXml(string XPath, string FilterXml)
        => throw new NotSupportedException();

    public IQueryable<mf_SearchCatalogByNameRelatedXPathResult> mf_SearchCatalogByNameRelatedXPath(string SearchKeywords, string TypeKey, string XPath, string Kind, string Direction, bool? XPathExists, bool? XPathLastLevelOnly, int? Top)
        => throw new NotSupportedException();

    public IQueryable<mf_SearchNodesByNameRelatedXPathResult> mf_SearchNodesByNameRelatedXPath(string SearchKeywords, string TypeKey, string XPath, string Kind, string Direction, bool? XPathExists, bool? XPathLastLevelOnly, int? Top)
        => throw new NotSupportedException();

    public IQueryable<mf_SplitResult> mf_Split(string InputString, string Delimiter)
        => throw new NotSupportedException();

    public IQueryable<mf_XPathNodesResult> mf_XPathNodes(int? Oid, string XPath, string XPathKind, string XPathDirection, bool? OnlyLastLevel)
        => throw new NotSupportedException();

    public IQueryable<mf_XPathNodesAnyZigZagMultipleResult> mf_XPathNodesAnyZigZagMultiple(int? Oid, string XPathOne, string XPathTwo, string XPathOneKind, string XPathOneDirection, string XPathTwoKind, string XPathTwoDirection, bool? LastLevelOnly)
        => throw new NotSupportedException();

    public IQueryable<mf_XPathNodesClassAscendantResult> mf_XPathNodesClassAscendant(int? RootOid, string XPath)
        => throw new NotSupportedException();

    public IQueryable<mf_XPathNodesClassDescendantResult> mf_XPathNodesClassDescendant(int? RootOid, string XPath)
        => throw new NotSupportedException();

    public IQueryable<mf_XPathNodesTypeAscendantResult> mf_XPathNodesTypeAscendant(int? RootOid, string XPath)
        => throw new NotSupportedException();

    public IQueryable<mf_XPathNodesTypeDescendantResult> mf_XPathNodesTypeDescendant(int? RootOid, string XPath)
        => throw new NotSupportedException();

    /// <summary>
    /// includeAttributes does not change the outcome: the call throws before any node is looked up.
    /// </summary>
    public Task<MNode> GetNodeByIdAsync(int nodeOid, bool includeAttributes = false, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// Even an empty nodeOids array throws; no empty list is returned.
    /// </summary>
    public Task<List<MvNode>> GetNodesViewByIdsAsync(CancellationToken cancellationToken, params int[] nodeOids)
        => throw new NotSupportedException();

    public Task<MvNode> GetNodeViewByIdAsync(int nodeOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// The defaults "T", "D" and lastLevelOnly true are never read, and no query is built for the
    /// start node.
    /// </summary>
    public IQueryable<mf_XPathNodesAnyResult> PrepareXPathAnySecure(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", bool lastLevelOnly = true, bool includeAttributes = false, bool includeMetadata = false)
        => throw new NotSupportedException();

    /// <summary>
    /// No node is inserted and no Oid is returned; since the exception is thrown at the call,
    /// nothing is written to the database.
    /// </summary>
    public Task<int?> InsertNodeSmartAsync(int? parentNodeOid, string typeKey, string name, string smartKey = "", string attributesXml = null, string locationsXml = null, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// Nothing is copied under parentOid; the call throws before any work.
    /// </summary>
    public Task<int?> CopyNodeAsync(int childOid, int parentOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// No data type text is produced for attributeKey; the definition lookups below behave the
    /// same.
    /// </summary>
    public Task<string> GetAttributeDataTypeAsync(string attributeKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<MAttributeDefinition> GetAttributeDefinitionAsync(string attributeKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<MClass> GetClassDefinitionAsync(string classKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// includeAttributes and includeKeywords have no effect on the outcome.
    /// </summary>
    public Task<MType> GetTypeDefinitionAsync(string typeKey, bool includeAttributes = true, bool includeKeywords = false, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// attributesXml is not parsed, so malformed XML and valid XML fail identically.
    /// </summary>
    public Task SaveNodeAttributesValueAsync(int nodeOid, string attributesXml, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// verifyValueDataType and the "set" action are never read; the value is not checked or stored.
    /// </summary>
    public Task SaveNodeAttributeValueAsync(int nodeOid, string attributeKey, object value, bool verifyValueDataType = true, string action = "set", CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> ExistsXPathNodeAsync(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// defaultValue is not returned either; the exception takes the place of any result.
    /// </summary>
    public Task<T> GetAttributeValueAsync<T>(int nodeOid, string attributeKey, T defaultValue = default, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> ExistsTypeDefinitionsAsync(string typeKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// Gives neither true nor false for the session; callers see the exception instead.
    /// </summary>
    public Task<bool> UserSessionIsValidAsync(CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// No session is closed; the call throws like the rest.
    /// </summary>
    public Task CloseUserSessionAsync(CancellationToken cancellationToken = default)
        => throw new NotSupportedException();
}
